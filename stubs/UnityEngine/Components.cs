// Stand-in for the Unity engine's components and assets: physics, animation, cameras, renderers,
// materials and audio are plain state here; nothing is simulated, drawn or played.
using System;
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
    public class Collision
    {
        public GameObject gameObject { get; }

        public Collision(GameObject other)
        {
            gameObject = other;
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
    }

    public class BoxCollider : Collider
    {
    }

    public class SphereCollider : Collider
    {
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
    }

    public class Animator : Behaviour
    {
    }

    public class Animation : Behaviour
    {
    }

    public class Camera : Behaviour
    {
        public Color backgroundColor { get; set; }
    }

    public class ParticleSystem : Component
    {
    }

    public class Material : Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public Material(Material source)
        {
            if (source != null)
            {
                name = source.name;
                properties = new Dictionary<string, object>(source.properties);
            }
        }

        public Color color
        {
            get => GetColor("_Color");
            set => SetColor("_Color", value);
        }

        public void SetColor(string propertyName, Color value) => properties[propertyName] = value;
        public Color GetColor(string propertyName) => Get<Color>(propertyName);
        public void SetTextureOffset(string propertyName, Vector2 value) => properties[propertyName + "_ST.offset"] = value;
        public Vector2 GetTextureOffset(string propertyName) => Get<Vector2>(propertyName + "_ST.offset");
        public void SetTextureScale(string propertyName, Vector2 value) => properties[propertyName + "_ST.scale"] = value;
        public Vector2 GetTextureScale(string propertyName) => Get<Vector2>(propertyName + "_ST.scale");

        T Get<T>(string key) => properties.TryGetValue(key, out object value) ? (T)value : default(T);
    }

    public class Renderer : Component
    {
        Material instance;

        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }

        /// <summary>
        /// This renderer's own material: on first use a copy of the shared one, which it then
        /// replaces.
        /// </summary>
        public Material material
        {
            get
            {
                if (instance == null)
                {
                    // The copy keeps the shared material's name here, whereas Unity's instanced
                    // material gets " (Instance)" appended to its name.
                    instance = new Material(sharedMaterial);
                    sharedMaterial = instance;
                }
                return instance;
            }
        }
    }

    public class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[2];

        public int positionCount
        {
            get => positions.Length;
            set => Array.Resize(ref positions, value);
        }

        public void SetVertexCount(int count)
        {
            positionCount = count;
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= positions.Length)
            {
                Debug.LogError("LineRenderer.SetPosition index out of bounds!");
                return;
            }
            positions[index] = position;
        }

        public Vector3 GetPosition(int index)
        {
            return positions[index];
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// Nothing is heard here: the clip is only kept for the host to read.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            // Unity creates a temporary GameObject with an AudioSource that plays the clip and
            // then destroys itself. Here no object is added to the scene.
            Engine.Played.Add(clip);
        }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }
}
