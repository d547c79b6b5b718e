using UnityEngine;

/// <summary>Each test starts from an empty scene, unpaid purchases, character 0 and no saved prefs.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        buy_text.cn = 0;
        ReloadOnStart.restart = false;
        ReloadOnStart.pausemenu = false;
        Purchaser.revive_int = Purchaser.bouquet_int = Purchaser.thousandcoins_int = Purchaser.doublescorecoin_int = 0;
        Purchaser.parrot_int = Purchaser.dragon_int = Purchaser.pumpkin_int = Purchaser.duck_int = 0;
    }
}
