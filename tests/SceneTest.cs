using System;
using Facebook.Unity;
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

/// <summary>
/// Each test starts as a new process would: an empty scene, no saved prefs, unpaid purchases,
/// character 0 and the game's statics at their first values.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        Advertisement.result = ShowResult.Finished;
        SceneManager.lastLoaded = -1;
        FB.LogOut();
        FB.Cancel = false;
        FB.Error = FB.AppLinkUrl = null;
        PlayGamesPlatform.signInSucceeds = true;
        buy_text.cn = 0;
        ReloadOnStart.restart = ReloadOnStart.pausemenu = false;
        fish_animation.falling = fish_move.fall_down = false;
        fish_animation.highscore = fish_animation.parrotunlock = fish_animation.dogunlock = fish_animation.catunlock = 0;
        fish_animation.fishunlock = fish_animation.rabbitunlock = rewarded_video.rewarded = 0;
        Purchaser.revive_int = Purchaser.bouquet_int = Purchaser.thousandcoins_int = Purchaser.doublescorecoin_int = 0;
        Purchaser.parrot_int = Purchaser.dragon_int = Purchaser.pumpkin_int = Purchaser.duck_int = 0;
    }

    /// <summary>A scene object with the script and the parts it asks for.</summary>
    protected static T Prop<T>(params Type[] parts) where T : Component, new()
    {
        var prop = new GameObject(typeof(T).Name);
        foreach (var part in parts) prop.AddComponent(part);
        return prop.AddComponent<T>();
    }

    /// <summary>A level whose player has tapped into the blended form.</summary>
    protected static Level Blended()
    {
        var level = new Level();
        level.Tap();
        Engine.Run(5);
        return level;
    }

    /// <summary>An object with a trigger collider and that tag, as the host part delivers it to a script.</summary>
    protected static BoxCollider Collider(string tag) => new GameObject(tag) { tag = tag }.AddComponent<BoxCollider>();
}
