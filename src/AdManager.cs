/*
 * Requests a bottom banner and an interstitial as soon as the object starts. The banner is shown
 * from its loaded handler, while the interstitial waits in a field until show() is called and is
 * displayed only if loading has finished.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class AdManager : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
        RequestBanner();
        RequestInterstitial();
    }

    InterstitialAd interstitial;
    BannerView bannerView;

    public void RequestBanner()

    {
        
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);
        
     bannerView.OnAdLoaded += HandleOnAdLoaded;



    }

    void HandleOnAdLoaded(object sender, EventArgs args)
    {
        print("loaded");
        bannerView.Show();
    }


    public void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }

    public void show()
    {
       
        // interstitial is set by RequestInterstitial, which Start calls, so show() needs Start to
        // have run first.
        if (interstitial.IsLoaded())
        {
           
            interstitial.Show();
        }
    }
}
