/*
 * Covers the menu scenes: the splash movie, character shop prices, character buttons, the
 * selection pager, the character manager and the back buttons. Shop choices act through the
 * statics `buy_text.cn`, `Purchaser.*_int` and the `fish_animation` unlock fields. Two tests first
 * play a level so that the unlocks saved in `PlayerPrefs` reach the shop after `Engine.Reset`. The
 * next level then reads the chosen character back. `Shop` and `Selection` build their scripts with
 * the audio and UI parts they use, and run one frame before returning.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ShopTests : SceneTest
{
    static Text Label(string price)
    {
        var label = Prop<Text>();
        label.text = price;
        return label;
    }

    /// <summary>
    /// The price label's text is what the shop compares and replaces with "Select".
    /// </summary>
    static buy_text Shop(string price)
    {
        var shop = Prop<buy_text>(typeof(AudioSource));
        shop.audiosouz = shop.GetComponent<AudioSource>();
        shop.character_text = Label(price);
        Engine.Step();
        return shop;
    }

    [Fact]
    public void SplashPlaysTheIntroMovieThenAsksForScene1()
    {
        Prop<playVideo>();
        Engine.Step();
        Assert.Equal("SlipSlip_vid.mp4", Handheld.playedMovie);
        Assert.Equal(1, SceneManager.lastLoaded);
    }

    [Fact]
    public void AfterARunOf2000PointsTheShopLetsThePlayerChooseTheParrot()
    {
        var level = new Level();
        Engine.Step();
        // 40 coins score 2000 points, which unlocks the parrot. The unlock is saved and read by
        // the shop after the reset.
        fish_animation.score_coin_number = 40;
        Engine.Run(2);

        Engine.Reset();
        var shop = Shop("0.99$");
        var parrot = Prop<char1>();
        Engine.Step();
        parrot.char_click1();
        shop.select_text_parrot();
        Assert.Equal(1, buy_text.cn);
        Assert.Equal("Select", shop.character_text.text);
    }

    [Fact]
    public void AfterARunOf4050PointsTheDogIsChosenAndTheNextLevelRunsWithItsLivesAndSpeed()
    {
        new Level();
        Engine.Step();
        // 81 coins score 4050 points, which unlocks the dog.
        fish_animation.score_coin_number = 81;
        Engine.Run(2);

        Engine.Reset();
        Shop("0.99$");
        var dog = Prop<char9>();
        var rat = Prop<char2>();
        Engine.Step();
        dog.char_click9();
        // The rat is not owned, so clicking it leaves the dog chosen.
        rat.char_click2();
        Assert.Equal(9, buy_text.cn);

        Engine.Reset();
        var level = new Level();
        Engine.Step();
        Assert.Equal(4, fish_animation.life);
        // The dog starts a run on 4 lives, at a base speed of 2.1 plus the 0.3 bonus.
        Assert.Equal(2.1f + 0.3f, level.fish.speed, 4);
    }

    static character_selection Selection()
    {
        var selection = Prop<character_selection>(typeof(AudioSource));
        selection.audioinc = selection.GetComponent<AudioSource>();
        selection.clipinc = new AudioClip();
        selection.main_menu = new[] { new GameObject("characters"), new GameObject("lives") };
        selection.characters = new[] { new GameObject("0"), new GameObject("1"), new GameObject("2") };
        Engine.Step();
        return selection;
    }

    [Fact]
    public void CharacterSelectionPagesThroughThreeAndSwitchesTabs()
    {
        var selection = Selection();
        Assert.False(selection.main_menu[1].activeSelf);
        // Each increment plays the increment clip and shows only the character at the new page.
        selection.character_sel_inc();
        Assert.Same(selection.clipinc, selection.audioinc.clip);
        Assert.True(selection.audioinc.isPlaying);
        Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(selection.characters, c => c.activeSelf));
        selection.character_sel_inc();
        selection.character_sel_inc();
        Engine.Step();
        // After three increments and a frame, `c` is 3. One decrement then shows the second
        // character, and two more with a frame leave `c` at 1.
        Assert.Equal(3, selection.c);
        selection.character_sel_dec();
        Assert.Equal(new[] { false, true, false }, System.Array.ConvertAll(selection.characters, c => c.activeSelf));
        selection.character_sel_dec();
        selection.character_sel_dec();
        Engine.Step();
        Assert.Equal(1, selection.c);

        // The two tab buttons show one of the two menu panels and hide the other.
        selection.live_sjop();
        Assert.True(selection.main_menu[1].activeSelf);
        Assert.False(selection.main_menu[0].activeSelf);
        selection.characters_shop();
        Assert.True(selection.main_menu[0].activeSelf);
        Assert.False(selection.main_menu[1].activeSelf);
    }

    [Fact]
    public void PriceTurnsToSelectOnlyOnceTheCharacterIsOwned()
    {
        var parrot = Shop("0.99$");
        // The parrot is not unlocked, so the price stays, though the click still plays its sound.
        parrot.select_text_parrot();
        Assert.Equal("0.99$", parrot.character_text.text);
        Assert.True(parrot.audiosouz.isPlaying);
        fish_animation.rabbitunlock = 1;
        var rabbit = Shop("0.99$");
        rabbit.select_text_rabbit();
        Assert.Equal("Select", rabbit.character_text.text);

        var dragon = Shop("0.99$");
        // A parrot unlock does not count for the dragon. The dragon turns to "Select" only once
        // bought, and only on a label priced 0.99$.
        fish_animation.parrotunlock = 1;
        dragon.select_text_dragon();
        Assert.Equal("0.99$", dragon.character_text.text);
        Purchaser.dragon_int = 1;
        var wrongPrice = Shop("1.99$");
        wrongPrice.select_text_dragon();
        Assert.Equal("1.99$", wrongPrice.character_text.text);
        dragon.select_text_dragon();
        Assert.Equal("Select", dragon.character_text.text);
    }

    [Fact]
    public void ExtrasTurnToSelectOnlyAtTheirPriceOnceBought()
    {
        var extras = Prop<buy_texttwo>();
        extras.character_text = Label("2.99$");
        Engine.Step();
        extras.select_text_coinbooster();
        Assert.Equal("2.99$", extras.character_text.text);
        // The coin booster turns to "Select" at 2.99$ once bought. The heart turns only when its
        // label reads 0.99$.
        Purchaser.doublescorecoin_int = Purchaser.revive_int = 1;
        extras.select_text_hear();
        Assert.Equal("2.99$", extras.character_text.text);
        extras.select_text_coinbooster();
        Assert.Equal("Select", extras.character_text.text);
        extras.character_text.text = "0.99$";
        extras.select_text_hear();
        Assert.Equal("Select", extras.character_text.text);
    }

    [Fact]
    public void CharacterButtonsChooseOnlyOwnedCharacters()
    {
        Shop("0.99$");
        var parrot = Prop<char1>();
        var dragon = Prop<char10>();
        var pumpkin = Prop<char11>();
        var duck = Prop<char12>();
        Engine.Step();
        // None of these four characters is owned, so the earlier choice of 5 survives all four
        // clicks.
        buy_text.cn = 5;
        parrot.char_click1();
        dragon.char_click10();
        pumpkin.char_click11();
        duck.char_click12();
        Assert.Equal(5, buy_text.cn);
        Purchaser.duck_int = 1;
        duck.char_click12();
        Assert.Equal(12, buy_text.cn);
        Purchaser.parrot_int = 1;
        parrot.char_click1();
        Assert.Equal(1, buy_text.cn);
        // Character 0 needs no purchase.
        Prop<char0>().char_click0();
        Assert.Equal(0, buy_text.cn);
    }

    [Fact]
    public void CharacterManagerShowsOnlyTheChosenCharacter()
    {
        var manager = Prop<Character_manager>();
        manager.characters = new GameObject[21];
        for (int i = 0; i < 21; i++) manager.characters[i] = new GameObject("character " + i);
        buy_text.cn = 7;
        // One frame is enough to show only the character at index `buy_text.cn` among all 21.
        Engine.Step();
        for (int i = 0; i < 21; i++) Assert.Equal(i == 7, manager.characters[i].activeSelf);
        buy_text.cn = 20;
        Engine.Step();
        for (int i = 0; i < 21; i++) Assert.Equal(i == 20, manager.characters[i].activeSelf);
    }

    [Fact]
    public void MenuButtonsLoadTheirScenes()
    {
        var tutorial = Prop<tutorial_button>(typeof(AudioSource));
        tutorial.audiotut = tutorial.GetComponent<AudioSource>();
        var facebookPage = Prop<facebook>();
        facebookPage.LoggedInUI = new GameObject("in");
        facebookPage.NotLoggedInUI = new GameObject("out");
        var leaderboard = Prop<google_Leaderboard>(typeof(AudioSource));
        leaderboard.audiolead = leaderboard.GetComponent<AudioSource>();
        Engine.Step();

        // Tutorial, leaderboard, character and page back buttons load scene 1, with sound where
        // the script has a source. The restart and Facebook panel buttons load scene 0.
        tutorial.tutorial_back();
        Assert.True(tutorial.audiotut.isPlaying);
        Assert.Equal(1, SceneManager.lastLoaded);
        Prop<restar>().resta();
        Assert.Equal(0, SceneManager.lastLoaded);
        leaderboard.Leader_back();
        Assert.True(leaderboard.audiolead.isPlaying);
        Assert.Equal(1, SceneManager.lastLoaded);
        facebookPage.facebook_backbutton();
        Assert.Equal(0, SceneManager.lastLoaded);
        var selection = Selection();
        selection.character_back();
        Assert.True(selection.audioinc.isPlaying);
        Assert.Equal(1, SceneManager.lastLoaded);
        // Scene 0 is loaded first, so that scene 1 being loaded after the page's back button comes
        // from that button.
        SceneManager.LoadScene(0);
        var page = ServiceTests.Page();
        page.facebook_back();
        Assert.True(page.audioface.isPlaying);
        Assert.Equal(1, SceneManager.lastLoaded);
    }
}
