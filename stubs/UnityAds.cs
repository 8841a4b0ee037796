// Stand-in for the Unity Ads SDK (not the SDK): no network. Once initialized a placement is ready
// unless Advertisement.noFill is set; like the SDK, it loads the next ad itself after a show. A show
// prints "ad: Unity PLACEMENT" and ends finished.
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
        /// <summary>Stand-in only, set by tests: no placement is ever ready.</summary>
        public static bool noFill;
        static bool initialized;

        public static void Initialize(string gameId, bool testMode) { initialized = true; }

        public static bool IsReady(string placementId = "video") { return initialized && !noFill; }

        public static void Show(string placementId = "video", ShowOptions showOptions = null)
        {
            if (!IsReady(placementId))
            {
                showOptions?.resultCallback?.Invoke(ShowResult.Failed);
                return;
            }
            Console.WriteLine("ad: Unity " + placementId);
            showOptions?.resultCallback?.Invoke(ShowResult.Finished);
        }

        internal static void Reset() { noFill = initialized = false; }
    }
}
