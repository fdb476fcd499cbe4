/*
 * Initializes the Mobile Ads SDK on start, then creates, loads and shows a banner at the bottom of
 * the screen.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class Addeco : MonoBehaviour {
    private BannerView bannerView;



    // Use this for initialization
    void Start ()
    {
        MobileAds.Initialize("YOUR_ADMOB_APP_ID_1");
        RequestBanner();


    }

    // Update is called once per frame
    void Update ()
    {
	}

    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest.Builder().Build());
        // Show is called right after LoadAd, without waiting for a loaded event.
        bannerView.Show();


    }
}
