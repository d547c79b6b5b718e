/*
 * Exercises the level's props one at a time. Most tests build a Level, or a Blended one, add a
 * prop with the components it needs and step once. They then touch the prop with the player, or
 * tap to switch form, and check scores, animator flags, triggers and blend weights. A tap is
 * followed by five frames before the next touch. Scores and flags sit in static fields read
 * straight off the game classes.
 */
using UnityEngine;
using Xunit;

public class LevelPropTests : SceneTest
{
    [Fact]
    public void DiamondCountsOneCoinOnceAndPlays()
    {
        var level = new Level();
        var diamond = Prop<diamond_trigger>(typeof(Animator), typeof(AudioSource), typeof(BoxCollider));
        Engine.Step();
        Assert.False(diamond.ani_two.enabled);
        level.Touch(diamond.gameObject);
        Assert.Equal(1, fish_animation.score_coin_number);
        Assert.True(diamond.ani_two.enabled);
        Assert.True(diamond.audiosoureee.isPlaying);
        // The collider is off after the touch, so the same diamond cannot count again.
        Assert.False(diamond.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void DiamondCoinsFollowThePurchasesAndSetTheRestartFlagAt30()
    {
        var diamond = Prop<diamond_trigger>(typeof(Animator), typeof(AudioSource), typeof(BoxCollider));
        Engine.Step();
        var player = Collider("player");
        // Starting at 29 makes a single exit land exactly on 30, where the restart flag is set.
        fish_animation.score_coin_number = 29;
        diamond.gameObject.SendMessage("OnTriggerExit", player);
        Assert.Equal(30, fish_animation.score_coin_number);
        Assert.True(ReloadOnStart.restart);

        // The flag is cleared by hand so the next exit can show it stays false at 32; with
        // doublescorecoin_int at 1, a diamond gives 2.
        ReloadOnStart.restart = false;
        Purchaser.doublescorecoin_int = 1;
        diamond.gameObject.SendMessage("OnTriggerExit", player);
        Assert.Equal(32, fish_animation.score_coin_number);
        Assert.False(ReloadOnStart.restart);
        // doublescorecoin_int is still 1, so with bouquet_int also at 1, one diamond gives 4, from
        // 32 to 36.
        Purchaser.bouquet_int = 1;
        diamond.gameObject.SendMessage("OnTriggerExit", player);
        Assert.Equal(36, fish_animation.score_coin_number);
    }

    [Fact]
    public void PlatformAnimStartsOnceThePlayerLeaves()
    {
        var level = new Level();
        var platform = Prop<platform_anim>(typeof(Animator), typeof(BoxCollider));
        Engine.Step();
        // Entering alone must not start the animation; only the full touch, with its leave, does.
        platform.gameObject.SendMessage("OnTriggerEnter", Collider("player"));
        Assert.False(platform.ani.enabled);
        level.Touch(platform.gameObject);
        Assert.True(platform.ani.enabled);
    }

    [Fact]
    public void PlatformAnim2ScoresOnlyInTheBlendedForm()
    {
        var level = new Level();
        var platform = Prop<platform_anim2>(typeof(Animator), typeof(AudioSource), typeof(BoxCollider));
        Engine.Step();
        level.Touch(platform.gameObject);
        Assert.False(platform.ani_two.enabled);
        Assert.Equal(0, fish_animation.score_passive_value);
        // Before the tap, the touch leaves the animator off and the score at 0; after the tap and
        // five frames the same touch scores 100.
        level.Tap();
        Engine.Run(5);
        level.Touch(platform.gameObject);
        Assert.True(platform.ani_two.enabled);
        Assert.True(platform.audiosoureeez.isPlaying);
        Assert.Equal(100, fish_animation.score_passive_value);
    }

    [Fact]
    public void PlatformAnim3ScoresOnlyInTheUnblendedForm()
    {
        // Starts blended, the mirror of the previous test: the first touch scores nothing and the
        // one after the tap gives 100.
        var level = Blended();
        var platform = Prop<platform_anim3>(typeof(Animator), typeof(BoxCollider));
        Engine.Step();
        level.Touch(platform.gameObject);
        Assert.Equal(0, fish_animation.score_passive_value);
        level.Tap();
        Engine.Run(5);
        level.Touch(platform.gameObject);
        Assert.True(platform.ani_two.enabled);
        Assert.Equal(100, fish_animation.score_passive_value);
    }

    [Fact]
    public void WindmillGivesBonusPointsAndStartsTurningWithItsLights()
    {
        var level = Blended();
        var windmill = Prop<windmill>(typeof(BoxCollider));
        windmill.parent_windmill = new GameObject("mast");
        windmill.lightz = new[] { Prop<Animator>().gameObject };
        windmill.lightz[0].GetComponent<Animator>().enabled = false;
        Engine.Step();
        level.Touch(windmill.gameObject);
        Assert.Equal(100, fish_animation.score_passive_value);
        Assert.True(windmill.rotate_windmill);
        Assert.True(windmill.lightz[0].GetComponent<Animator>().enabled);
        Engine.Run(30);
        // 360 - 40*33/60 is a negative turn about z wrapped into 0..360 by eulerAngles, compared
        // to one decimal.
        Assert.Equal(360f - 40f * 33 / 60, windmill.parent_windmill.transform.eulerAngles.z, 1);
    }

    [Fact]
    public void WaterFreezesUnderTheUnblendedFormAndEndsTheBlendedRun()
    {
        var level = new Level();
        var water = Prop<water_freeze>(typeof(Renderer), typeof(AudioSource), typeof(BoxCollider));
        water.initial = new Material { color = new Color(0f, 0f, 1f) };
        water.change_mat = new Material { color = new Color(1f, 1f, 1f) };
        Engine.Step();
        // OnTriggerEnter alone swaps in change_mat, red 1; the full touch brings back initial, red
        // 0, and in this form ends nothing.
        water.gameObject.SendMessage("OnTriggerEnter", Collider("player"));
        Assert.Equal(1f, water.GetComponent<Renderer>().material.color.r);
        level.Touch(water.gameObject);
        Assert.Equal(0f, water.GetComponent<Renderer>().material.color.r);
        Assert.False(level.game_over.activeSelf);

        level.Tap();
        Engine.Run(5);
        level.Touch(water.gameObject);
        Assert.True(water.audiosoureee.isPlaying);
        Assert.True(level.game_over.activeSelf);
        // A blended touch plays the sound, shows game_over and stops time with timeScale 0.
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void WaterSparesAWaterCharacterButNotCharacter0InTheNextLevel()
    {
        foreach (var (character, spared) in new[] { (8, true), (0, false) })
        {
            // Each pass starts from Engine.Reset so the second character does not inherit the
            // first pass's scene. cn 8 is expected to survive with nolive false and timeScale 1,
            // while cn 0 gets both flipped.
            Engine.Reset();
            buy_text.cn = character;
            var level = Blended();
            var water = Prop<water_freeze>(typeof(Renderer), typeof(AudioSource), typeof(BoxCollider));
            Engine.Step();
            level.Touch(water.gameObject);
            Assert.Equal(!spared, water_freeze.nolive);
            Assert.Equal(spared ? 1f : 0f, Time.timeScale);
        }
    }

    [Fact]
    public void PiranhaJumpsAtTheUnblendedFormOnly()
    {
        var level = new Level();
        var piranha = Prop<pirana_code>(typeof(Animator), typeof(BoxCollider));
        Engine.Step();
        level.Touch(piranha.gameObject);
        // An unblended touch fires jump, jump and ideal; after the tap, a blended touch adds just
        // ideal.
        Assert.Equal(new[] { "jump", "jump", "ideal" }, piranha.pirana.triggers);
        level.Tap();
        Engine.Run(5);
        level.Touch(piranha.gameObject);
        Assert.Equal(new[] { "jump", "jump", "ideal", "ideal" }, piranha.pirana.triggers);
    }

    [Fact]
    public void HalloweenBlocksWhileThePlayerIsInsideAndEscapesAfter()
    {
        var level = new Level();
        var ghost = Prop<halloween>(typeof(Animator), typeof(BoxCollider));
        Engine.Step();
        // escape_num starts at 0 and is 1 once the player has been in and out.
        Assert.Equal(0, ghost.hallow.GetInteger("escape_num"));
        level.Touch(ghost.gameObject);
        Assert.Equal(new[] { "block", "block", "escape" }, ghost.hallow.triggers);
        Assert.Equal(1, ghost.hallow.GetInteger("escape_num"));
    }

    [Fact]
    public void CrusherAndSpikesRunOnlyInTheBlendedForm()
    {
        var level = new Level();
        var crusher = Prop<crasher>(typeof(Animator));
        var spikes = Prop<spike_freeze>();
        var spike = Prop<Animator>();
        spike.transform.SetParent(spikes.transform);
        Engine.Step();
        // Both the crusher's and the spikes' animators stay off in the starting form and come on
        // five frames after the tap.
        Assert.False(crusher.GetComponent<Animator>().enabled);
        Assert.False(spike.enabled);
        level.Tap();
        Engine.Run(5);
        Assert.True(crusher.GetComponent<Animator>().enabled);
        Assert.True(spike.enabled);
    }

    [Fact]
    public void MovingFreezeStopsItsThreePartsUnlessBlended()
    {
        // The level starts blended, and the three child animators run until the tap switches form.
        var level = Blended();
        var moving = Prop<moving_freeze>(typeof(BoxCollider));
        var parts = new Animator[3];
        for (int i = 0; i < 3; i++)
        {
            parts[i] = Prop<Animator>();
            parts[i].transform.SetParent(moving.transform);
        }
        Engine.Step();
        Assert.All(parts, p => Assert.True(p.enabled));
        level.Tap();
        Engine.Run(5);
        Assert.All(parts, p => Assert.False(p.enabled));
    }

    [Fact]
    public void FlowerClosesAStepAFrameOnceTheBlendedPlayerTouchesIt()
    {
        var level = Blended();
        var flower = Prop<flower_ani>(typeof(BoxCollider), typeof(SkinnedMeshRenderer));
        Engine.Step();
        level.Touch(flower.gameObject);
        Engine.Run(7);
        // Seven frames after the blended touch, shape 0 weighs 90, and a hundred frames later
        // blendsf is down to 0.
        Assert.Equal(90f, flower.smobjectsf.GetBlendShapeWeight(0));
        Engine.Run(100);
        Assert.Equal(0, flower.blendsf);
    }

    [Fact]
    public void SpiderWalksAlongItsOwnAxisAndTurnsAtItsMarks()
    {
        var spider = Prop<spider_walk>();
        Engine.Run(60);
        // Sixty frames lift the spider 0.5 along y; the spider1 and spider2 marks each turn it, so
        // later movement shows on z, and after spider2 on y as well.
        Assert.Equal(0.5f, spider.transform.position.y, 3);
        spider.gameObject.SendMessage("OnTriggerEnter", Collider("spider1"));
        Engine.Run(60);
        Assert.Equal(-0.49f, spider.transform.position.z, 2);
        spider.gameObject.SendMessage("OnTriggerEnter", Collider("spider2"));
        Engine.Run(60);
        Assert.Equal(-0.58f, spider.transform.position.z, 2);
        Assert.Equal(0.91f, spider.transform.position.y, 2);
    }

    [Fact]
    public void FishSwimsUntilAFallDownMarkWhichKeepsThePlayersFallCount()
    {
        var level = new Level();
        var fish = Prop<fish_move>();
        Engine.Run(60);
        Assert.Equal(1.2f, fish.transform.position.x, 2);
        var body = level.player.GetComponent<Rigidbody>();
        body.velocity = new Vector3(0f, -2f, 0f);
        Engine.Step();
        // One step with a downward velocity of 2 raises the player's fall count in level.fish.z to
        // 1.
        Assert.Equal(1, level.fish.z);

        fish.gameObject.SendMessage("OnTriggerEnter", Collider("fall_down"));
        float stopped = fish.transform.position.x;
        // Zeroing the velocity after the fall_down mark lets ten frames show that the fish stays
        // put and the count stays 1.
        body.velocity = new Vector3(0f, 0f, 0f);
        Engine.Run(10);
        Assert.Equal(stopped, fish.transform.position.x);
        Assert.Equal(1, level.fish.z);
    }

    [Fact]
    public void MovementFollowsItsMarksAndTheWindMillStartsTheTurbine()
    {
        var walker = Prop<movement>();
        var turbine = Prop<rotatiot_turbine>();
        Engine.Run(30);
        // The wind_mill mark starts the turbine, which then turns 20 degrees in 30 frames, while
        // back sends the walker to z -1.
        Assert.Equal(1f, walker.transform.position.x, 2);
        Assert.Equal(0f, turbine.transform.eulerAngles.z, 2);
        walker.gameObject.SendMessage("OnTriggerEnter", Collider("wind_mill"));
        walker.gameObject.SendMessage("OnTriggerEnter", Collider("back"));
        Engine.Run(30);
        Assert.Equal(-1f, walker.transform.position.z, 2);
        Assert.Equal(20f, turbine.transform.eulerAngles.z, 1);
        var forward = Collider("forward");
        walker.gameObject.SendMessage("OnTriggerEnter", forward);
        // The forward mark is switched off as soon as the walker enters it, and 30 frames later
        // the walker is back at z 0.
        Assert.False(forward.gameObject.activeSelf);
        Engine.Run(30);
        Assert.Equal(0f, walker.transform.position.z, 2);
    }
}
