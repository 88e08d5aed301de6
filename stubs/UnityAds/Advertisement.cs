// スタンドイン（stand-in）: Unity Ads。アプリと一緒に始まり、ネットにつながっている時だけ動画を出せる
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// Only network reachability decides readiness here; Unity Ads also needs an ad loaded.
        /// </summary>
        public static bool IsReady()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        public static void Show()
        {
            Player.Print("[ad] Unity Ads movie shown");
        }
    }
}
