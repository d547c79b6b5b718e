/*
 * Exercises one run of the level through the shared `Level` and `Engine` helpers: form taps, speed
 * and lives by character, scoring, obstacles, falls, game over and saved high scores. Each test
 * builds a `Level`, advances frames with `Engine.Step` or `Engine.Run`, then reads the game's
 * statics on `fish_animation`, `buy_text` and `Purchaser`. Because those statics are shared across
 * tests, parallel runs are turned off for the assembly. The last two tests also check what
 * `PlayerPrefs` carries into a later run, including a run in a separate child process.
 */
using System;
using System.Diagnostics;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LevelRunTests : SceneTest
{
    [Fact]
    public void TapsChangeTheFormScoreGrowsWithDistanceAndAnObstacleCostsALife()
    {
        var level = new Level();
        Engine.Run(121);
        // The range, not an exact value, is asserted because the score after 121 frames comes only
        // from distance travelled.
        Assert.InRange(fish_animation.TotalScore, 49, 50);

        level.Tap();
        Engine.Run(5);
        // After five frames the blend has finished, so the separate body object is hidden.
        Assert.True(fish_animation.connect_blend);
        Assert.False(level.body.activeSelf);

        level.Tap();
        Engine.Run(5);
        Assert.False(fish_animation.connect_blend);
        int lives = fish_animation.life;
        level.Hit("Ice_Obstacle");
        Assert.Equal(lives - 1, fish_animation.life);
    }

    [Fact]
    public void LivesFollowTheCharacterAndTheRevivePurchase()
    {
        // Each row is (character, revive purchase, expected lives): character 0 gives 777 unpaid
        // and 6 with revive, character 5 with revive gives 4, and character 8 gives 3.
        foreach (var (character, revive, lives) in new[] { (0, 0, 777), (0, 1, 6), (5, 1, 4), (8, 0, 3) })
        {
            // Statics such as `buy_text.cn` survive `Engine.Reset`, so each row sets them again
            // before building its level.
            Engine.Reset();
            buy_text.cn = character;
            Purchaser.revive_int = revive;
            new Level();
            Engine.Step();
            Assert.Equal(lives, fish_animation.life);
        }
    }

    [Fact]
    public void SpeedTierFollowsTheCharacterPlusTheDistanceBonus()
    {
        // Starting speeds per character; the final check below writes them as base plus distance
        // bonus, so 2.2 for character 0 matches 1.9 plus a 0.3 bonus at the start.
        foreach (var (character, speed) in new[] { (0, 2.2f), (1, 2.8f), (5, 2.4f) })
        {
            Engine.Reset();
            buy_text.cn = character;
            var level = new Level();
            Engine.Step();
            Assert.Equal(speed, level.fish.speed, 4);
        }
        buy_text.cn = 0;
        var far = new Level();
        Engine.Step();
        // At a run distance of 150 the bonus for character 0 rises to 0.6, giving 2.5.
        far.fish.score_run_value = 150f;
        Engine.Step();
        Assert.Equal(1.9f + 0.6f, far.fish.speed, 4);
    }

    [Fact]
    public void TapOrTouchFlipsTheFormInBlendStepsOf20()
    {
        var level = new Level();
        Engine.Step();
        level.Tap();
        // The tap itself takes the first blend step of 20 and swaps which collider is enabled,
        // before any frame runs.
        Assert.Equal(20, fish_animation.blend);
        Assert.False(level.player.GetComponent<BoxCollider>().enabled);
        Assert.True(level.body.GetComponent<BoxCollider>().enabled);
        Assert.Equal("switch", level.fish.audiosour.clip.name);
        // The body stays visible for three frames and is replaced by the solid form on the fourth.
        Engine.Run(3);
        Assert.True(level.body.activeSelf);
        Assert.False(fish_animation.connect_blend);
        Engine.Step();
        Assert.False(level.body.activeSelf);
        Assert.True(level.fish.solid.activeSelf);
        Assert.True(fish_animation.connect_blend);

        // A finished touch flips the form back just as a tap does, re-enabling the player's
        // collider.
        Input.AddTouch(TouchPhase.Ended, 1);
        Engine.Step();
        Assert.False(fish_animation.size);
        Assert.True(level.player.GetComponent<BoxCollider>().enabled);
        Assert.Equal("switch back", level.fish.audiosour.clip.name);
        Assert.True(fish_animation.connect_blend);

        // While the pause-menu flag is set, a tap must not change the form.
        ReloadOnStart.pausemenu = true;
        level.Tap();
        Assert.False(fish_animation.size);
    }

    [Fact]
    public void ScoreIsCoinsTimes50PlusDistanceTimes5PlusDiamonds()
    {
        var level = new Level();
        Engine.Step();
        var diamond = level.Hit("Diamond");
        Assert.False(diamond.activeSelf);
        Assert.Equal("diamond", level.fish.audiosour.clip.name);
        fish_animation.score_coin_number = 3;
        level.fish.score_run_value = 40.7f;
        Engine.Step();
        // Coins count 50 each and distance 5 per unit truncated, plus 100 for the diamond: 3 × 50
        // = 150, 40.7 × 5 = 203.5 becomes 203, and the total is 453.
        Assert.Equal(150 + 203 + 100, fish_animation.TotalScore);
    }

    [Fact]
    public void IceObstacleCostsALifeThenSparesTheNextHitForTwoSeconds()
    {
        var level = new Level();
        Engine.Step();
        int lives = fish_animation.life;
        level.Hit("Ice_Obstacle");
        Assert.True(level.fish.life_particles.activeSelf);
        Assert.Equal("hit", level.fish.audiosour.clip.name);
        // A second hit straight after the first falls inside the grace window and costs nothing.
        level.Hit("Ice_Obstacle");
        Assert.Equal(lives - 1, fish_animation.life);
        // 120 frames let the two-second window end, so the particles go out and the next hit
        // counts again.
        Engine.Run(120);
        Assert.False(level.fish.life_particles.activeSelf);
        level.Hit("Ice_Obstacle");
        Assert.Equal(lives - 2, fish_animation.life);
    }

    [Fact]
    public void ObstacleProofCharacterRemovesTheIceInstead()
    {
        buy_text.cn = 10;
        var level = new Level();
        Engine.Step();
        int lives = fish_animation.life;
        // For character 10 the ice object is switched off and no life is taken.
        Assert.False(level.Hit("Ice_Obstacle").activeSelf);
        Assert.Equal(lives, fish_animation.life);
    }

    [Fact]
    public void IceHoldsTheBlendedBodyStillUntilItLeaves()
    {
        var level = Blended();
        int lives = fish_animation.life;
        var ice = Collider("Ice_Obstacle");
        var body = level.player.GetComponent<Rigidbody>();
        // Trigger messages are sent directly to the player so that the enter and exit handlers can
        // be checked one at a time.
        level.player.SendMessage("OnTriggerEnter", ice);
        Assert.False(body.useGravity);
        Assert.True(body.isKinematic);
        level.player.SendMessage("OnTriggerExit", ice);
        Assert.True(body.useGravity);
        Assert.False(body.isKinematic);
        Assert.Equal(lives, fish_animation.life);
    }

    [Fact]
    public void WaterEndsTheBlendedRunAndWaterObstaclesCostALife()
    {
        var level = Blended();
        int lives = fish_animation.life;
        // The plural tag "Water_Obstacles" only costs a life, while the singular "Water_Obstacle"
        // ends the run.
        level.Hit("Water_Obstacles");
        Assert.Equal(lives - 1, fish_animation.life);
        Assert.False(level.game_over.activeSelf);
        level.Hit("Water_Obstacle");
        Assert.True(level.game_over.activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void LosingTheLastLifeEndsTheRunShowsTheAdAndGivesThreeLives()
    {
        var level = new Level();
        Engine.Step();
        int ads = UnityEngine.Advertisements.Advertisement.shown;
        // With no lives left, one more hit ends the run and shows an ad. Lives are then reset to
        // 3, but the on-screen counter still shows 0.
        fish_animation.life = 0;
        level.Hit("Ice_Obstacle");
        Assert.True(level.game_over.activeSelf);
        Assert.Equal(ads + 1, UnityEngine.Advertisements.Advertisement.shown);
        Assert.Equal(3, fish_animation.life);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("0", level.fish.livetext.text);
    }

    [Fact]
    public void FallingStopsForwardMotionAndAFallOf15EndsTheRun()
    {
        var level = new Level();
        Engine.Step();
        // A downward velocity stops forward speed on the next frame, but only `Fall` ends the run.
        level.player.GetComponent<Rigidbody>().velocity = new Vector3(0f, -2f, 0f);
        Engine.Step();
        Assert.Equal(0f, level.fish.speed);
        Assert.True(fish_animation.falling);
        Assert.False(level.game_over.activeSelf);
        level.Fall();
        Assert.True(level.game_over.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal("game over", level.fish.audiosour.clip.name);
    }

    [Fact]
    public void HighScoreAndUnlockBandsAreSavedAndReadByTheNextRun()
    {
        var level = new Level();
        Engine.Step();
        // 40 coins make 2000 points. Two frames let the unlock check run, which sets the parrot
        // band but not the dog band.
        fish_animation.score_coin_number = 40;
        Engine.Run(2);
        Assert.Equal(1, PlayerPrefs.GetInt("parrotcharacterunlock"));
        Assert.Equal(0, PlayerPrefs.GetInt("dogcharacterunlock"));
        level.Fall();
        Engine.Run(200);
        Assert.True(fish_animation.highscore > fish_animation.TotalScore);
        Assert.Equal(fish_animation.highscore, PlayerPrefs.GetInt("hiscore"));

        int saved = fish_animation.highscore;
        // The statics are zeroed so the next level can only get these values back by reading
        // `PlayerPrefs`.
        fish_animation.highscore = fish_animation.parrotunlock = 0;
        Engine.Reset();
        new Level();
        Engine.Step();
        Assert.Equal(saved, fish_animation.highscore);
        Assert.Equal(1, fish_animation.parrotunlock);
    }

    [Fact]
    public void ANewProcessStartsWithTheSavedHighScore()
    {
        string prefs = Path.GetTempFileName();
        // The child process reads one command per input line. The last line of its output is split
        // on ", ", and its third field is the high score.
        string[] run = Run(prefs, "hit Diamond\nfall\nframes 100\n").Trim().Split('\n');
        string high = run[run.Length - 1].Split(", ")[2];
        Assert.NotEqual("high score 0", high);
        // A second process with no commands must print that same high score on its second line,
        // read from the shared prefs file.
        Assert.Contains(high, Run(prefs, "").Split('\n')[1]);
        File.Delete(prefs);
    }

    static string Run(string prefs, string input)
    {
        // Runs the test assembly itself under `dotnet`, with the prefs file location passed
        // through the `PLAYERPREFS` environment variable.
        var start = new ProcessStartInfo("dotnet", typeof(Level).Assembly.Location)
        { RedirectStandardInput = true, RedirectStandardOutput = true };
        start.Environment["PLAYERPREFS"] = prefs;
        using var process = Process.Start(start);
        process.StandardInput.Write(input);
        // Closing stdin tells the child that its commands are finished.
        process.StandardInput.Close();
        // Output is read to the end before `WaitForExit`, so a full output pipe cannot block both
        // processes.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }

    [Fact]
    public void NewHighScoreBannerShowsOnceTheRestartFlagIsSet()
    {
        var level = new Level();
        Engine.Run(30);
        Assert.False(level.fish.text_highscore.activeSelf);
        // The banner appears only after the restart flag is set, not during the first 30 frames.
        ReloadOnStart.restart = true;
        Engine.Step();
        Assert.True(level.fish.text_highscore.activeSelf);
        // After 125 frames the banner hides, and `highscore_display` stays set so it does not
        // reappear.
        Engine.Run(125);
        Assert.False(level.fish.text_highscore.activeSelf);
        Assert.True(level.fish.highscore_display);
        Engine.Step();
        Assert.False(level.fish.text_highscore.activeSelf);
    }
}
