// スタンドイン（stand-in）: Google Mobile Ads（AdMob）。ネットにつながっている時だけ広告が読み込める。
// インタースティシャルは表示したら、見た人が閉じたものとして OnAdClosed を出す
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class BannerView
    {
        readonly AdPosition position;
        bool loaded;

        /// <summary>
        /// adUnitId and adSize are ignored here; only the position is kept, for the printed line.
        /// </summary>
        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.position = position;
        }

        // 読み込めたらそのまま表示される
        public void LoadAd(AdRequest request)
        {
            loaded = Application.internetReachability != NetworkReachability.NotReachable;
            Show();
        }

        public void Show()
        {
            if (loaded)
            {
                Player.Print("[ad] " + position + " banner shown");
            }
        }

        public void Hide()
        {
            if (loaded)
            {
                Player.Print("[ad] " + position + " banner hidden");
            }
        }

        public void Destroy()
        {
            loaded = false;
        }
    }

    public class InterstitialAd
    {
        bool loaded;

        public InterstitialAd(string adUnitId)
        {
        }

        public event EventHandler<EventArgs> OnAdClosed;

        public void LoadAd(AdRequest request)
        {
            // Loading finishes at once here and raises no event, whereas the Google Mobile Ads
            // plugin completes later and reports through OnAdLoaded or OnAdFailedToLoad.
            loaded = Application.internetReachability != NetworkReachability.NotReachable;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Player.Print("[ad] interstitial shown, then closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            loaded = false;
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
