using UnityEngine;
using UnityEngine.Advertisements;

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
        buy_text.cn = 0;
        ReloadOnStart.restart = ReloadOnStart.pausemenu = false;
        fish_animation.conwaterspeed = fish_move.fall_down = false;
        fish_animation.highscore = fish_animation.parrotunlock = fish_animation.dogunlock = fish_animation.catunlock = 0;
        fish_animation.fishunlock = fish_animation.rabbitunlock = rewarded_video.rewarded = 0;
        Purchaser.revive_int = Purchaser.bouquet_int = Purchaser.thousandcoins_int = Purchaser.doublescorecoin_int = 0;
        Purchaser.parrot_int = Purchaser.dragon_int = Purchaser.pumpkin_int = Purchaser.duck_int = 0;
    }

    /// <summary>An object with a trigger collider and that tag, as the host part delivers it to a script.</summary>
    protected static BoxCollider Collider(string tag) => new GameObject(tag) { tag = tag }.AddComponent<BoxCollider>();
}
