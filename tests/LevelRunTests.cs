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
        Assert.InRange(fish_animation.TotalScore, 49, 50);

        level.Tap();
        Engine.Run(5);
        Assert.True(fish_animation.connect_blend);
        Assert.False(level.body.activeSelf);

        level.Tap();
        Engine.Run(5);
        Assert.False(fish_animation.connect_blend);
        int lives = fish_animation.life;
        level.Hit("Ice_Obstacle");
        Assert.Equal(lives - 1, fish_animation.life);
    }
}
