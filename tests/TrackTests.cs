/*
 * Tests the tracks in Level: tracki1 appears after a warm-up of frames with pieces 0 and 1 shown,
 * and each counted "platfrom" hit raises fish_animation.platform_no and shows more pieces. Hits
 * count once per 180 frames, and 240 frames after a count, the piece two behind hides. When the
 * count reaches 78, tracki2 is built and shown from the end of tracki1's piece 79, and
 * level.track.z tracks progress along it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TrackTests : SceneTest
{
    /// <summary>
    /// Returns the indices of active pieces in ascending order, for example {0, 1} when only the
    /// first two are active.
    /// </summary>
    static int[] Shown(GameObject[] pieces) => Enumerable.Range(0, pieces.Length).Where(i => pieces[i].activeSelf).ToArray();

    [Fact]
    public void PassingPlatformsShowsTheTrackAhead()
    {
        var level = new Level();
        // tracki1 is still null after 118 frames but exists with 90 pieces after 123.
        Engine.Run(118);
        Assert.Null(level.track.tracki1);
        Engine.Run(5);
        Assert.Equal(90, level.track.tracki1.Length);
        Assert.Equal(new[] { 0, 1 }, Shown(level.track.tracki1));

        level.Hit("platfrom");
        Assert.Equal(1, fish_animation.platform_no);
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, Shown(level.track.tracki1));
    }

    [Fact]
    public void PiecesChainAtThePreviousPiecesSecondChild()
    {
        var level = new Level();
        Engine.Run(125);
        var pieces = level.track.tracki1;
        // Positions are compared as strings, so float error below the printed precision does not
        // fail the test.
        Assert.Equal(new Vector3(1.083f, -2.76f, -0.23f).ToString(), pieces[0].transform.position.ToString());
        for (int i = 1; i < pieces.Length; i++)
        {
            Vector3 end = pieces[i - 1].transform.GetChild(1).position;
            // Each piece sits 0.2 left of and 0.1 below the previous piece's second child; an end
            // at (1, 0, 5) gives (0.8, -0.1, 5).
            Assert.Equal(new Vector3(end.x - 0.2f, end.y - 0.1f, end.z).ToString(), pieces[i].transform.position.ToString());
        }
    }

    [Fact]
    public void APlatformCountsOnceInThreeSecondsAndThePieceTwoBehindHidesAfterFour()
    {
        var level = new Level();
        Engine.Run(125);
        level.Hit("platfrom");
        // The second hit comes straight after the first and is not counted; the hit after 180
        // frames is.
        level.Hit("platfrom");
        Assert.Equal(1, fish_animation.platform_no);
        Engine.Run(180);
        level.Hit("platfrom");
        Assert.Equal(2, fish_animation.platform_no);
        Assert.True(level.track.tracki1[0].activeSelf);
        Engine.Run(240);
        Assert.False(level.track.tracki1[0].activeSelf);
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Shown(level.track.tracki1));
    }

    [Fact]
    public void AtPlatform78TheSecondTrackIsBuiltAndRevealed()
    {
        var level = new Level();
        Engine.Run(125);
        // Set to 77 so that one hit makes the count 78.
        fish_animation.platform_no = 77;
        level.Hit("platfrom");
        var second = level.track.tracki2;
        Assert.True(level.track.track_true);
        Assert.Equal(new[] { 0, 1, 2 }, Shown(second));
        Vector3 end = level.track.tracki1[79].transform.GetChild(1).position;
        Assert.Equal(new Vector3(end.x - 0.2f, end.y - 0.1f, end.z).ToString(), second[0].transform.position.ToString());

        // Jumping to 79 makes the next hit count 80, which gives z of 1 and shows pieces 0 to 3.
        fish_animation.platform_no = 79;
        Engine.Run(180);
        level.Hit("platfrom");
        Assert.Equal(1, level.track.z);
        Assert.Equal(new[] { 0, 1, 2, 3 }, Shown(second));
        for (int i = 0; i < 2; i++)
        {
            Engine.Run(180);
            level.Hit("platfrom");
        }
        Engine.Run(240);
        Assert.False(second[1].activeSelf);
        Assert.True(second[5].activeSelf);
        Assert.False(second[6].activeSelf);
    }

    [Fact]
    public void ARunGoesOnAlongTheSecondTrackPastPlatform92()
    {
        var level = new Level();
        Engine.Run(125);
        fish_animation.platform_no = 77;
        // Seventeen hits from 77 bring the count to 94 and z to 15, so z equals platform_no minus
        // 79 in both runs.
        for (int i = 0; i < 17; i++)
        {
            level.Hit("platfrom");
            Engine.Run(180);
        }
        Assert.Equal(94, fish_animation.platform_no);
        Assert.Equal(15, level.track.z);
        Assert.True(level.track.tracki2[17].activeSelf);
        Assert.False(level.track.tracki2[12].activeSelf);
        int score = fish_animation.TotalScore;
        Engine.Run(60);
        Assert.True(fish_animation.TotalScore > score);
    }

    [Fact]
    public void TheSecondTrackEndsAndStillHidesThePiecesBehind()
    {
        var level = new Level();
        Engine.Run(125);
        fish_animation.platform_no = 77;
        level.Hit("platfrom");
        // The count and z jump near the end so that five hits take z to 89; pieces 0 to 2 from the
        // first reveal stay shown beside 88 and 89.
        fish_animation.platform_no = 160;
        level.track.z = 84;
        for (int i = 0; i < 5; i++)
        {
            Engine.Run(180);
            level.Hit("platfrom");
        }
        Engine.Run(240);
        Assert.Equal(89, level.track.z);
        Assert.Equal(new[] { 0, 1, 2, 88, 89 }, Shown(level.track.tracki2));
    }
}
