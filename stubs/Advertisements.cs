// Stand-in for the Unity Ads service (UnityEngine.Advertisements): an ad is always ready, and showing
// one answers at once with the result set here (Finished, unless a test sets another).
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool isInitialized = true;
        public static ShowResult result = ShowResult.Finished;
        public static int shown;

        public static bool IsReady() => true;
        public static bool IsReady(string placementId) => true;

        public static void Show() => shown++;

        public static void Show(string placementId, ShowOptions options)
        {
            shown++;
            options.resultCallback?.Invoke(result);
        }
    }
}
