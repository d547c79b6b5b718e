/*
 * Places many ambient props in one scene, runs frames and checks their drift, spin and shape
 * values. It then presses Space and checks that spinning stops and that shapes, colliders and
 * trails switch. Finally it sends a trigger message and checks the movement that follows.
 */
using UnityEngine;
using Xunit;

public class AmbientMotionTests : SceneTest
{
    [Fact]
    public void AmbientObjectsDriftSpinAndToggleOnSpace()
    {
        var cloud = Prop<Cloud>();
        var moon = Prop<MOOn_move>();
        var falling = Prop<cloud_running>();
        falling.cloud_run = new GameObject("cloud");
        falling.cloud_run.transform.position = new Vector3(0f, 3f, 0f);
        var image = Prop<Rotate_image>();
        var blade = Prop<spinning_blade>();
        var wheel = Prop<rotatiot>();
        var drum = Prop<rotatiot_copy>();
        var tilt = Prop<fourtyfive>();
        var toggle = Prop<Destroy>();
        var shape = Prop<sm>(typeof(BoxCollider), typeof(TrailRenderer), typeof(SkinnedMeshRenderer));
        shape.smobject = shape.GetComponent<SkinnedMeshRenderer>();
        var changer = Prop<player_change>(typeof(BoxCollider), typeof(Rigidbody), typeof(SkinnedMeshRenderer));
        // Each of shape and changer gets a child BoxCollider; after Space the test expects shape's
        // own collider off but this child's on.
        foreach (var body in new Component[] { shape, changer })
            Prop<BoxCollider>().transform.SetParent(body.transform);

        // At 60 frames a second, as the camera tests count, 20 frames are a third of a second,
        // which is why several expected values carry a factor of 1/3, such as 0.5f / 3f for the
        // cloud.
        Engine.Run(20);
        Assert.Equal(0.5f / 3f, cloud.transform.position.x, 4);
        Assert.Equal(-0.4f / 3f, moon.transform.position.y, 4);
        Assert.False(falling.cloud_run.activeSelf);
        Assert.Equal(260f, image.transform.eulerAngles.z, 2);
        Assert.Equal(60f, blade.transform.eulerAngles.x, 2);
        Assert.Equal(40f / 3f, wheel.transform.eulerAngles.z, 2);
        // A turn of -40/3 degrees about x reads as 360 - 40/3, about 346.67, because eulerAngles
        // wraps into 0..360.
        Assert.Equal(360f - 40f / 3f, drum.transform.eulerAngles.x, 2);
        Assert.Equal(20f, tilt.transform.eulerAngles.x, 2);
        Assert.Equal(0.1f, shape.transform.position.x, 4);
        // Tilt reads 20 after 20 frames but only 40 after 100, so its angle does not keep growing
        // at its first pace.
        Engine.Run(80);
        Assert.Equal(40f, tilt.transform.eulerAngles.x, 2);

        Input.PressKey(KeyCode.Space);
        Engine.Step();
        // The wheel's angle is taken after the Space frame, so the three further frames must leave
        // it exactly unchanged.
        float stopped = wheel.transform.eulerAngles.z;
        Engine.Run(3);
        Assert.Equal(stopped, wheel.transform.eulerAngles.z);
        Assert.False(toggle.rot);
        Assert.False(wheel.rot);
        Assert.Equal(20, shape.blend);
        Assert.False(shape.GetComponent<BoxCollider>().enabled);
        Assert.True(shape.transform.GetChild(0).GetComponent<BoxCollider>().enabled);
        Assert.False(shape.GetComponent<TrailRenderer>().enabled);
        Assert.Equal(40, changer.blend);
        Assert.False(changer.GetComponent<BoxCollider>().enabled);

        // The trigger is delivered by name through SendMessage rather than by physics; ten frames
        // later shape has moved -0.05 along z.
        shape.gameObject.SendMessage("OnTriggerEnter", Collider("back"));
        Engine.Run(10);
        Assert.Equal(-0.05f, shape.transform.position.z, 4);
    }
}
