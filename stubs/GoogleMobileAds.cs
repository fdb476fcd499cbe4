// Stand-in for the Google Mobile Ads plug-in, not the plug-in itself: no network. A load completes a second
// after LoadAd has returned; an ad is seen (written out with its unit id) once it is both loaded and shown.
using System;
using System.Threading;

namespace GoogleMobileAds.Api
{
    public static class MobileAds
    {
        public static void Initialize(string appId) => Console.WriteLine("Mobile Ads initialized: " + appId);
    }

    public class AdRequest
    {
        public class Builder { public AdRequest Build() => new AdRequest(); }
    }

    public enum AdSize { Banner }

    public enum AdPosition { Bottom }

    public class Ad
    {
        readonly string adUnitId;
        bool loaded, shown;
        public event EventHandler OnAdLoaded;

        protected Ad(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => new Thread(() =>
        {
            Thread.Sleep(1000);
            loaded = true;
            Seen();
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }).Start();

        public bool IsLoaded() => loaded;

        public void Show()
        {
            shown = true;
            Seen();
        }

        void Seen()
        {
            if (loaded && shown) Console.WriteLine(GetType().Name + " seen: " + adUnitId);
        }
    }

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId) { }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId) : base(adUnitId) { }
    }
}
