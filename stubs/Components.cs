// Stand-in for the Unity engine's components and assets (UnityEngine, UnityEngine.UI): they keep
// what the scripts set on them so that it can be read back. Nothing is simulated or drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public readonly List<string> triggers = new List<string>();
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetTrigger(string name) => triggers.Add(name);
        public void SetInteger(string name, int value) => integers[name] = value;
        public int GetInteger(string name) => integers.TryGetValue(name, out var value) ? value : 0;
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        /// <summary>
        /// In this stub isPlaying never goes back to false, unlike Unity, where it turns false once
        /// the clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    /// <summary>
    /// In this stub velocity changes only when a script sets it, unlike Unity, where physics
    /// applies gravity and collisions.
    /// </summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool useGravity = true;
        public bool isKinematic;
    }

    public class Collider : Behaviour
    {
    }

    public class BoxCollider : Collider
    {
    }

    public class Renderer : Behaviour
    {
        Material own;

        /// <summary>
        /// On first read this stub makes a new blank Material, unlike Unity, which gives a copy of
        /// the renderer's shared material.
        /// </summary>
        public Material material
        {
            get => own ??= new Material();
            set => own = value;
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        readonly Dictionary<int, float> weights = new Dictionary<int, float>();

        public void SetBlendShapeWeight(int index, float value) => weights[index] = value;
        public float GetBlendShapeWeight(int index) => weights.TryGetValue(index, out var value) ? value : 0f;
    }

    public class TrailRenderer : Renderer
    {
    }

    public class Mesh : Object
    {
    }

    public class Material : Object
    {
        public Color color;
        public Texture mainTexture;
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.TryGetValue(name, out var value) ? value : 0f;

        /// <summary>Sets the colour and the floats part of the way from start to end.</summary>
        public void Lerp(Material start, Material end, float t)
        {
            color = Color.Lerp(start.color, end.color, t);
            foreach (var name in start.floats.Keys.Intersect(end.floats.Keys).ToList())
                floats[name] = start.floats[name] + (end.floats[name] - start.floats[name]) * Mathf.Clamp01(t);
        }

        public void CopyPropertiesFromMaterial(Material other)
        {
            color = other.color;
            mainTexture = other.mainTexture;
            foreach (var pair in other.floats) floats[pair.Key] = pair.Value;
        }
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Sprite : Object
    {
        public Texture2D texture;
        public Rect rect;
        public Vector2 pivot;

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture, rect = rect, pivot = pivot };
    }

    public enum CameraClearFlags { Skybox, SolidColor }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags;
        public Color backgroundColor;
        public float fieldOfView = 60f;
        public float aspect = 16f / 9f;

        /// <summary>The first active camera on an object tagged MainCamera.</summary>
        public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        /// <summary>Perspective projection: (0, 0) is the bottom left of the view, (1, 1) the top right, z the depth.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = p.z * MathF.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            return new Vector3(0.5f + p.x / (2f * h * aspect), 0.5f + p.y / (2f * h), p.z);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
}
