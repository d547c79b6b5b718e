/*
 * Tests that a tap stops a lifter or stopanimation platform and decides whether its hidden diamond
 * is shown. Each test builds a platform with the Platform helper, gives it an inactive Diamond,
 * advances the engine, then clicks or touches and checks stop.enabled, the diamond's activeSelf
 * and, for the lifter, fish_animation.diamond_touch and rot.
 */
using UnityEngine;
using Xunit;

public class TapToStopTests : SceneTest
{
    static T Platform<T>(float z) where T : Component, new()
    {
        var platform = Prop<T>(typeof(Animator));
        // Only z is set, with x and y left at zero, so the stopanimation tests vary the position
        // along z alone.
        platform.transform.position = new Vector3(0f, 0f, z);
        return platform;
    }

    static GameObject Diamond()
    {
        var diamond = new GameObject("diamond");
        // Starts inactive so that activeSelf afterwards shows whether the platform revealed it.
        diamond.SetActive(false);
        return diamond;
    }

    [Fact]
    public void LifterStopsOnAClickAndRevealsItsDiamondOnce()
    {
        // Cleared first so the last assertion can only pass if this click sets it.
        fish_animation.diamond_touch = false;
        var lifter = Platform<lifter>(0f);
        lifter.diamond = Diamond();
        Engine.Step();
        Assert.True(lifter.stop.enabled);
        Input.Click();
        Engine.Run(2);
        Assert.False(lifter.stop.enabled);
        Assert.True(lifter.diamond.activeSelf);
        Assert.True(fish_animation.diamond_touch);

        var second = Platform<lifter>(0f);
        second.diamond = Diamond();
        // With the first touch, rot stays false and the diamond stays hidden; only the second
        // touch sets rot.
        Input.AddTouch(TouchPhase.Began);
        Engine.Step();
        Assert.False(second.rot);
        Assert.False(second.diamond.activeSelf);
        Input.AddTouch(TouchPhase.Began);
        Engine.Step();
        Assert.True(second.rot);
    }

    [Fact]
    public void StopAnimationRevealsItsDiamondWhenStoppedWithinItsTravel()
    {
        // At z of -0.5 the platform is inside its travel; 0.5 and -1.5 in the next test lie on
        // either side of it.
        var platform = Platform<stopanimation>(-0.5f);
        platform.diamond = Diamond();
        Engine.Step();
        Input.Click();
        Engine.Run(2);
        Assert.False(platform.stop.enabled);
        Assert.True(platform.diamond.activeSelf);
        // Another touch enables stop again and hides the diamond once more.
        Input.AddTouch(TouchPhase.Began);
        Engine.Run(2);
        Assert.True(platform.stop.enabled);
        Assert.False(platform.diamond.activeSelf);
    }

    [Fact]
    public void StopAnimationKeepsItsDiamondHiddenWhenStoppedOutsideItsTravel()
    {
        foreach (float z in new[] { 0.5f, -1.5f })
        {
            var platform = Platform<stopanimation>(z);
            platform.diamond = Diamond();
            Engine.Step();
            Input.Click();
            Engine.Run(2);
            Assert.False(platform.stop.enabled);
            Assert.False(platform.diamond.activeSelf);
        }
    }
}
