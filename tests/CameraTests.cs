/*
 * Checks each camera script by placing it, stepping frames and comparing its position, angle or
 * colour with values worked out from its start, its target and a 60-frame second.
 */
using UnityEngine;
using Xunit;

public class CameraTests : SceneTest
{
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.Equal(expected.x, actual.x, 3);
        Assert.Equal(expected.y, actual.y, 3);
        Assert.Equal(expected.z, actual.z, 3);
    }

    [Fact]
    public void CameraTwoFollowsTheChosenCharacterLooserWhileFalling()
    {
        buy_text.cn = 4;
        var level = new Level();
        var camera = level.cameraObject.transform;
        Engine.Step();
        // The offset is read after one step, once the camera has taken its place, and each later
        // target is the player's position plus this offset.
        Vector3 offset = camera.position - level.player.transform.position;
        // The first pass expects half the gap closed in one step; its last line gives the player a
        // downward velocity, so the second pass, now falling, expects only a sixth.
        foreach (float share in new[] { 0.5f, 1f / 6f })
        {
            Vector3 before = camera.position;
            level.player.transform.position = level.player.transform.position + new Vector3(3f, 1f, 0f);
            Engine.Step();
            Near(Vector3.Lerp(before, level.player.transform.position + offset, share), camera.position);
            level.player.GetComponent<Rigidbody>().velocity = new Vector3(0f, -2f, 0f);
        }
    }

    [Fact]
    public void CameraFollowKeepsItsStartingDistanceEasing()
    {
        var player = new GameObject("player");
        var camera = Prop<camera_follow>();
        camera.player = player;
        camera.transform.position = new Vector3(0f, 2f, -5f);
        Engine.Step();
        player.transform.position = new Vector3(24f, 0f, 0f);
        // The offset (0, 2, -5) is kept from the first step; with the player moved 24 along x, one
        // step covers 1/24 of the gap, giving x 1.
        Engine.Step();
        Near(new Vector3(1f, 2f, -5f), camera.transform.position);
    }

    [Fact]
    public void CamFolowClosesOnItsTargetInThePlane()
    {
        var camera = Prop<camFolow>();
        camera.target = new GameObject("target").transform;
        camera.target.position = new Vector3(12f, 24f, 7f);
        camera.transform.position = new Vector3(0f, 0f, -5f);
        Engine.Step();
        // x and y close 1/12 of the gap to (12, 24) in one step, while z stays at -5 and ignores
        // the target's 7.
        Near(new Vector3(1f, 2f, -5f), camera.transform.position);
    }

    [Fact]
    public void CamDownFollSinksFasterUnlessThePlayerFalls()
    {
        new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>().transform.position = new Vector3(0f, 0f, -10f);
        var camera = Prop<cam_down_foll>();
        Engine.Step();
        Assert.Equal(0.5f, camera.campos.x, 3);
        Assert.Equal(10f, camera.campos.z, 3);
        Near(new Vector3(-0.02f / 60f, -0.9f / 60f, -0.3f / 60f), camera.transform.position);
        Engine.Step();
        // The first frame moves y by -0.9/60 and the second by -0.8/60 more; with
        // fish_animation.falling set, the next two frames add -1.3/60 between them.
        Assert.Equal(-1.7f / 60f, camera.transform.position.y, 4);
        fish_animation.falling = true;
        Engine.Run(2);
        Assert.Equal(-3f / 60f, camera.transform.position.y, 4);
    }

    [Fact]
    public void CamTrailerNewCreepsToMinus9ThenTiltsAfterFiveSeconds()
    {
        var camera = Prop<cam_trailer_new>();
        camera.transform.position = new Vector3(0f, 0f, -9.025f);
        Engine.Run(3);
        // Exact equality means the creep from -9.025 stops at -9 within three frames rather than
        // passing it.
        Assert.Equal(-9f, camera.transform.position.z);
        Assert.True(camera.cam_tra);
        Engine.Run(600);
        Assert.True(camera.cam_upwards);
        // A tilt of -30 degrees about x reads as about 330 because eulerAngles wraps into 0..360.
        Assert.InRange(camera.transform.eulerAngles.x, 329f, 331f);
    }

    [Fact]
    public void CameraTrailerRisesAfterFiveSeconds()
    {
        var camera = Prop<camera_trailer>();
        // 299 frames are just under five seconds at 60 a second, so y must still be 0; after 11
        // more it has risen, and each further frame adds 0.1.
        Engine.Run(299);
        Assert.Equal(0f, camera.transform.position.y);
        Engine.Run(11);
        float y = camera.transform.position.y;
        Assert.True(y > 0f);
        Engine.Step();
        Assert.Equal(y + 0.1f, camera.transform.position.y, 4);
    }

    [Fact]
    public void BackgroundColourSwingsOverTwentySecondsAt60FramesASecond()
    {
        var background = Prop<bg_camera>(typeof(Camera));
        background.color1 = new Color(0f, 0f, 0f);
        background.color2 = new Color(1f, 1f, 1f);
        // 600 frames are ten seconds and 1500 are 25; 0.5 and 0.75 fit a colour that climbs from
        // color1 to color2 over twenty seconds and falls back, 25 seconds being five past the top.
        Engine.Run(600);
        Assert.Equal(CameraClearFlags.SolidColor, background.camera_bg.clearFlags);
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Equal(0, QualitySettings.vSyncCount);
        Assert.Equal(0.5f, background.camera_bg.backgroundColor.r, 2);
        Engine.Run(900);
        Assert.Equal(0.75f, background.camera_bg.backgroundColor.g, 2);
    }

    [Fact]
    public void MovementCamDriftsDown()
    {
        var camera = Prop<movementcam>();
        Engine.Run(300);
        Assert.Equal(-1f, camera.transform.position.y, 3);
    }
}
