/*
 * Each test sends the console to its own writer and then checks what the scripts and ad stubs
 * wrote there. Engine.WaitUntil covers work on background threads, such as ad loads that finish a
 * second after the request.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using Xunit;

// One class, so the tests run one at a time while they read the console.
public class ScriptTests
{
    readonly StringWriter output = new StringWriter();

    /// <summary>
    /// xUnit makes a new instance for each test, so output starts empty every time.
    /// </summary>
    public ScriptTests() => Console.SetOut(output);

    [Fact]
    public void KillShowsTheSearchThenTheNameEnteredAtThePress()
    {
        var game = new Game { ff = new InputField { text = "Ali" }, tex = new Text() };
        game.kill();
        Engine.WaitUntil(() => game.tex.text != null);
        Assert.Equal("Gary 2al ba7s", game.tex.text);
        game.ff.text = "Omar";
        // ff changes only after the press, yet the final text still uses "Ali", so the name is
        // taken at the press.
        Engine.WaitUntil(() => !game.tex.text.StartsWith("Gary"));
        Assert.Equal("2om Ali", game.tex.text);
    }

    [Fact]
    public void BothCreditButtonsLoadTheCreditScene()
    {
        var game = new Game();
        game.LoadIt();
        game.STARTCREDIT();
        Assert.Equal("Scene loaded: Credit\nScene loaded: Credit\n", output.ToString());
    }

    [Fact]
    public void AdManagerShowsItsBannerOnceLoadedAndItsInterstitialOnlyWhenLoaded()
    {
        var adManager = new AdManager();
        Engine.Start(adManager);
        // This first show comes before the one-second load ends, so the expected output below has
        // no interstitial line.
        adManager.show();
        Engine.WaitUntil(() => Engine.Field<InterstitialAd>(adManager, "interstitial").IsLoaded());
        Engine.WaitUntil(() => output.ToString().Contains("BannerView seen: YOUR_BANNER_AD_UNIT_ID"));
        Assert.Equal("loaded\nBannerView seen: YOUR_BANNER_AD_UNIT_ID\n", output.ToString());
        // The interstitial is loaded by now, so it is seen at once without waiting.
        adManager.show();
        Assert.EndsWith("InterstitialAd seen: YOUR_INTERSTITIAL_AD_UNIT_ID\n", output.ToString());
    }

    [Fact]
    public void AddecoShowsItsBannerAtStart()
    {
        Engine.Start(new Addeco());
        Engine.WaitUntil(() => output.ToString().Contains("seen"));
        Assert.Equal("Mobile Ads initialized: YOUR_ADMOB_APP_ID_1\nBannerView seen: YOUR_BANNER_AD_UNIT_ID\n", output.ToString());
    }

    [Fact]
    public void GameShowsItsInterstitialOnceLoaded()
    {
        new Game().RequestInterstitial();
        // Any output will do, because the seen line is the only one expected.
        Engine.WaitUntil(() => output.ToString() != "");
        Assert.Equal("InterstitialAd seen: YOUR_GAME_INTERSTITIAL_AD_UNIT_ID\n", output.ToString());
    }
}
