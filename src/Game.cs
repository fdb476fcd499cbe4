/*
 * Backs a UI screen: kill() reads the typed name, runs a dotted text animation in a label, then
 * shows the prefix plus that name. Other public methods load the Credit scene or request an
 * interstitial that shows itself once loaded.
 */
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game : MonoBehaviour
{

    public InputField ff;
    string enteredName;
    string prefix;
    public Text tex;


    void Start ()
    {
        MobileAds.Initialize("YOUR_ADMOB_APP_ID_2");


    }
	
	// Update is called once per frame
	void Update () {
	}

    



    public void kill()
    {
        enteredName = ff.text;
        prefix = "2om ";
        StartCoroutine(ShowSearch());

    }

    IEnumerator ShowSearch()
    {
        // Three passes of three one-second waits, so the final text appears about nine seconds
        // after kill().
        for (int i = 0; i <= 2; i++)
        {
            tex.text = "Gary 2al ba7s";


            yield return new WaitForSeconds(1);

            tex.text = "Gary 2al ba7s.";

            yield return new WaitForSeconds(1);

            tex.text = "Gary 2al ba7s..";

            yield return new WaitForSeconds(1);

            tex.text = "Gary 2al ba7s..";
        }
        tex.text =prefix + enteredName;

    }

   public void LoadIt()
   {
        SceneManager.LoadScene("Credit");

    }

    public void RequestInterstitial()
    {
        string adUnitId = "YOUR_GAME_INTERSTITIAL_AD_UNIT_ID";
        // Kept only in this local; the lambda captures it so the loaded handler can show it.
        InterstitialAd interstitial = new InterstitialAd(adUnitId);
        interstitial.LoadAd(new AdRequest.Builder().Build());
        interstitial.OnAdLoaded += (sender, args) => interstitial.Show();
    }

    public void STARTCREDIT()
    {
        
        SceneManager.LoadScene("Credit");
    }
}
