// Stand-in for the game's ad manager; ad services are not rebuilt. It shows no ad: it records
// whether the banner would show and counts the full-screen ads asked for.
public class AdsManager
{
    public static AdsManager Instance = new AdsManager();

    public bool bannerShown;
    public int fullScreenAdsShown;

    public void showBanner()
    {
        bannerShown = true;
    }

    public void hideBanner()
    {
        bannerShown = false;
    }

    public void ShowInterstitail()
    {
        fullScreenAdsShown++;
    }

    public void showUnityHeyzapApplovin()
    {
        fullScreenAdsShown++;
    }
}
