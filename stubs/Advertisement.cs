// Stand-in for Unity's video-ad service, which is not rebuilt: no ad is fetched or played. It
// stands for a test ad that is always there and ends at once, and counts the ads shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// Not Unity's: what IsReady answers. A test may set it false for the not-ready paths.
        /// </summary>
        public static bool ready = true;
        /// <summary>
        /// Not Unity's: how many ads were shown.
        /// </summary>
        public static int shown;

        public static bool IsReady()
        {
            return ready;
        }

        public static void Show()
        {
            shown++;
        }
    }
}
