// The start: does the engine's part for one scene, then presses the player's buttons.
using System;
using System.Reflection;
using System.Threading;
using GoogleMobileAds.Api;
using UnityEngine.UI;

var game = new Game { ff = new InputField(), tex = new Text() };
var adManager = new AdManager();
var addeco = new Addeco();
// Engine.Start finds Start by reflection as a non-public instance method, so each script must
// declare one that way or the invoke fails.
foreach (object script in new object[] { game, adManager, addeco })
    Engine.Start(script);

// shown keeps the last text printed, so each change of game.tex is written out only once.
string name = string.Join(" ", args), shown = null;
game.ff.text = name;
game.kill();
Engine.WaitUntil(() =>
{
    if (game.tex.text != shown) Console.WriteLine(shown = game.tex.text);
    // The wait ends when the text becomes "2om " plus the joined arguments, or after thirty
    // seconds.
    return shown == "2om " + name;
});

game.RequestInterstitial();
// interstitial is read from adManager's private field, so the wait lasts until its one-second load
// completes.
Engine.WaitUntil(() => Engine.Field<InterstitialAd>(adManager, "interstitial").IsLoaded());
adManager.show();
game.STARTCREDIT();

public static class Engine
{
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Start(object script) => script.GetType().GetMethod("Start", Hidden).Invoke(script, null);

    public static T Field<T>(object script, string name) => (T)script.GetType().GetField(name, Hidden).GetValue(script);

    public static void WaitUntil(Func<bool> done)
    {
        // Polls every 20 ms; after thirty seconds it returns quietly even if done never became
        // true.
        for (var limit = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < limit;)
            Thread.Sleep(20);
    }
}
