/*
 * Plays the level selection screen from an empty save. The tests check the stars read from each
 * star<n> key, the coins read from coin, and level opening gated by the saved Level. They also
 * cover the rewarded video that adds coins. Opening a level and loading gameplay happen later,
 * through stage.Frame and stage.Pass.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class LevelSelectionTests : Play
{
    /// <summary>
    /// Reads the public field levelstar&lt;n&gt; by name, so one helper covers every level, and
    /// returns which of its three star images are active, in order.
    /// </summary>
    static bool[] Stars(levelSelectionis screen, int level)
    {
        GameObject[] images = (GameObject[])typeof(levelSelectionis).GetField("levelstar" + level).GetValue(screen);
        return new[] { images[0].activeSelf, images[1].activeSelf, images[2].activeSelf };
    }

    [Fact]
    public void Opening_shows_the_banner_the_saved_stars_and_the_coins()
    {
        // A saved count of n turns on the first n star images; a level with no key, like level 4,
        // shows none.
        PlayerPrefs.SetInt("star1", 1);
        PlayerPrefs.SetInt("star2", 2);
        PlayerPrefs.SetInt("star3", 3);
        PlayerPrefs.SetInt("coin", 1200);

        levelSelectionis screen = Open<levelSelectionis>(3);

        Assert.True(AdsManager.Instance.bannerShown);
        Assert.Equal(new[] { true, false, false }, Stars(screen, 1));
        Assert.Equal(new[] { true, true, false }, Stars(screen, 2));
        Assert.Equal(new[] { true, true, true }, Stars(screen, 3));
        Assert.Equal(new[] { false, false, false }, Stars(screen, 4));
        Assert.Equal("1200", screen.coins.text);
    }

    [Fact]
    public void Levels_51_to_60_show_their_stars()
    {
        PlayerPrefs.SetInt("star51", 1);
        PlayerPrefs.SetInt("star55", 2);
        PlayerPrefs.SetInt("star60", 3);

        levelSelectionis screen = Open<levelSelectionis>(3);

        Assert.Equal(new[] { true, false, false }, Stars(screen, 51));
        Assert.Equal(new[] { true, true, false }, Stars(screen, 55));
        Assert.Equal(new[] { true, true, true }, Stars(screen, 60));
    }

    [Fact]
    public void Opening_an_unlocked_level_loads_gameplay_after_3_s_and_a_locked_one_does_nothing()
    {
        PlayerPrefs.SetInt("Level", 1);
        levelSelectionis screen = Open<levelSelectionis>(3);

        // With Level at 1 only level 1 is open, so opening level 2 shows no ad, saves nothing and
        // shows no loading screen.
        screen.OpenLevel(2);
        stage.Frame();

        Assert.Equal(0, AdsManager.Instance.fullScreenAdsShown);
        Assert.False(PlayerPrefs.Snapshot().ContainsKey("levelConditions"));
        Assert.False(On("loadinitems"));

        screen.OpenLevel(1);
        stage.Frame();

        Assert.Equal(1, AdsManager.Instance.fullScreenAdsShown);
        Assert.Equal(1, PlayerPrefs.GetInt("levelConditions"));
        Assert.True(On("loadinitems") && On("camer1"));
        // The first page is scaled to zero, and rotate1 keeps turning while loading; the screen is
        // still level selection at 2.5 s and gameplay at 3 s.
        Assert.Equal(new Vector3(0, 0, 0), Part("firstlevelpage").transform.localScale);
        Quaternion turned = Part("rotate1").transform.rotation;
        Assert.NotEqual(Quaternion.identity, turned);
        stage.Pass(2.5f);
        Assert.NotEqual(turned, Part("rotate1").transform.rotation);
        Assert.Same(screen, stage.Script);
        stage.Pass(0.5f);
        Assert.IsType<gamecntroler>(stage.Script);
    }

    [Fact]
    public void A_new_save_opens_level_1_after_car_selection_was_shown_once()
    {
        // Going through car selection from an empty save lets level 1 open, although no Level key
        // was written beforehand.
        selectcar10 cars = Open<selectcar10>(2);
        cars.nextlevel();
        stage.Frame();
        levelSelectionis screen = (levelSelectionis)stage.Script;

        screen.OpenLevel(1);

        Assert.Equal(1, PlayerPrefs.GetInt("levelConditions"));
    }

    [Fact]
    public void A_video_ad_gives_500_saved_coins_and_with_none_ready_nothing()
    {
        PlayerPrefs.SetInt("coin", 1200);
        levelSelectionis screen = Open<levelSelectionis>(3);

        // A video adds 500 coins: 1200 becomes 1700, both saved and shown, after the frame.
        screen.adButton1();
        stage.Frame();

        Assert.Equal(1700, PlayerPrefs.GetInt("coin"));
        Assert.Equal("1700", screen.coins.text);

        // With no video ready nothing more is shown, so the coins stay at 1700 and the shown count
        // stays at 1.
        Advertisement.ready = false;
        screen.adButton1();

        Assert.Equal(1700, PlayerPrefs.GetInt("coin"));
        Assert.Equal(1, Advertisement.shown);
    }
}
