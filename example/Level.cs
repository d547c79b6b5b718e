/*
 * Builds the level scene in code and runs it one frame at a time through Engine.Step. The
 * constructor creates the track pieces, the player and its fish_animation wiring, the character
 * list and the camera. The public methods then stand in for input, trigger contacts and falling.
 * Status reads static fields of fish_animation, so its values carry over between Level instances
 * in one process.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's part for the level scene: builds its objects and wires them as the scene would,
/// and delivers the trigger events and the fall that physics would give.
/// </summary>
public class Level
{
    public readonly GameObject player, body, game_over, cameraObject;
    public readonly fish_animation fish;
    public readonly plaform_manage track;
    public readonly GameObject[] characters = new GameObject[21];

    public Level()
    {
        // Ninety pieces are registered under straight/tracks before the platform manager is added;
        // each has a start child at its origin and an end child 2 units along x.
        for (int i = 0; i < 90; i++)
        {
            var piece = new GameObject("track piece " + i);
            Child(piece, "start");
            Child(piece, "end").transform.localPosition = new Vector3(2f, 0f, 0f);
            Resources.Add("straight/tracks", piece);
        }
        track = new GameObject("platform manager").AddComponent<plaform_manage>();

        player = new GameObject("player") { tag = "player" };
        player.AddComponent<BoxCollider>();
        player.AddComponent<Rigidbody>();
        body = Child(player, "body");
        // The body shares the player tag, so the other object sees the player tag whichever of the
        // two colliders Touch hands it.
        body.tag = "player";
        // It starts disabled, so Touch passes the player's own collider until a script enables
        // this one.
        body.AddComponent<BoxCollider>().enabled = false;
        fish = player.AddComponent<fish_animation>();
        fish.smobject = body.AddComponent<SkinnedMeshRenderer>();
        fish.solid = Child(player, "solid");
        fish.ani = player.AddComponent<Animator>();
        fish.audiosour = player.AddComponent<AudioSource>();
        fish.audiocli = new AudioClip[5];
        // Each clip's index in audiocli is its position in this list: 0 is switch and 4 is
        // diamond.
        string[] clips = { "switch", "switch back", "game over", "hit", "diamond" };
        for (int i = 0; i < clips.Length; i++) fish.audiocli[i] = new AudioClip { name = clips[i] };
        fish.pla_script = track;
        fish.life_particles = new GameObject("life particles");
        fish.life_particles.SetActive(false);
        game_over = fish.game_over = new GameObject("game over");
        fish.text_highscore = new GameObject("new high score");
        fish.text_highscore.SetActive(false);
        fish.score_coin = Label("coins");
        fish.score_run = Label("distance");
        fish.score_total = Label("total");
        fish.highscore_total = Label("high score");
        fish.livetext = Label("lives");

        for (int i = 0; i < characters.Length; i++)
            characters[i] = i == buy_text.cn ? player : new GameObject("character " + i);
        new GameObject("characters").AddComponent<Character_manager>().characters = characters;

        cameraObject = new GameObject("Main Camera") { tag = "MainCamera" };
        cameraObject.transform.position = new Vector3(-3f, 2f, -6f);
        cameraObject.AddComponent<Camera>();
        cameraObject.AddComponent<camera_two>().player = characters;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        return child;
    }

    static Text Label(string name) => new GameObject(name).AddComponent<Text>();

    /// <summary>The player enters, stays in and leaves the other object's trigger, a frame each.</summary>
    public void Touch(GameObject other)
    {
        // Each message goes to both objects and then a frame runs, so enter, stay and exit land on
        // three successive frames.
        foreach (var message in new[] { "OnTriggerEnter", "OnTriggerStay", "OnTriggerExit" })
        {
            // The collider is chosen again for each message, so if a script enables the body
            // collider during enter, stay and exit pass the body's collider.
            var playerCollider = body.GetComponent<BoxCollider>().enabled ? body.GetComponent<BoxCollider>() : player.GetComponent<BoxCollider>();
            player.SendMessage(message, other.GetComponent<BoxCollider>());
            other.SendMessage(message, playerCollider);
            Engine.Step();
        }
    }

    /// <summary>Runs the player through a blank object with that tag, then removes it.</summary>
    public GameObject Hit(string tag)
    {
        var obstacle = new GameObject(tag) { tag = tag };
        obstacle.AddComponent<BoxCollider>();
        Touch(obstacle);
        GameObject.Destroy(obstacle);
        return obstacle;
    }

    public void Tap()
    {
        // Input.EndFrame clears the key at the end of the step, so scripts see the press during
        // that one frame only.
        Input.PressKey(KeyCode.Space);
        Engine.Step();
    }

    /// <summary>Drops the player under gravity, a frame at a time, until it falls at 15 units a second.</summary>
    public void Fall()
    {
        var rigidbody = player.GetComponent<Rigidbody>();
        // Engine.Step moves no rigidbody, so gravity is added here by hand. With a gravity of
        // -9.81 on y, each frame adds about -0.16, and a player at rest needs 92 frames to pass
        // -15.
        while (rigidbody.velocity.y > -15f)
        {
            rigidbody.velocity = rigidbody.velocity + Physics.gravity * (1f / 60f);
            Engine.Step();
        }
    }

    public string Status() => "score " + fish_animation.TotalScore + ", lives " + fish_animation.life + ", high score " + fish_animation.highscore
        + ", game over: " + (game_over.activeSelf ? "yes" : "no");
}
