// The engine's own part, which the host (the example and the tests) drives: not Unity's API.
// It keeps the scene's objects, runs frames (Awake, Start, FixedUpdate, Update, due Invokes,
// OnGUI), delivers contacts between objects, feeds input for the next frame, and fills a
// component's unassigned public fields as a saved scene would. No physics and no rendering.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace StandIn
{
    public enum Phase
    {
        Enter,
        Stay,
        Exit,
    }

    /// <summary>
    /// One GUI call of the last frame: what was drawn, where, and in which GUI.color.
    /// </summary>
    public readonly record struct Drawing(string Kind, Rect Rect, string Text, Color Color);

    public static class Engine
    {
        sealed class Pending
        {
            public MonoBehaviour Target;
            public string Method;
            public double Due;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Pending> invokes = new List<Pending>();
        static double now;

        public static IReadOnlyList<GameObject> Objects => objects;
        public static readonly List<Drawing> Drawn = new List<Drawing>();
        public static readonly List<AudioClip> Played = new List<AudioClip>();
        public static readonly List<string> OpenedUrls = new List<string>();
        public static bool QuitRequested;

        /// <summary>
        /// A new start: no objects, no pending calls, the clock at zero and nothing recorded.
        /// Saved settings (PlayerPrefs) are kept, as on a device.
        /// </summary>
        public static void Reset()
        {
            Unload();
            now = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Application.loadedLevelName = null;
            Drawn.Clear();
            Played.Clear();
            OpenedUrls.Clear();
            QuitRequested = false;
            Input.mouse = default(Vector3);
            Input.mouseDown = Input.mouseUp = false;
            Input.keysDown.Clear();
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
            AudioListener.volume = 1;
        }

        /// <summary>
        /// A new GameObject of that name with the component added and its fields filled.
        /// </summary>
        public static T Create<T>(string name = null) where T : Component, new()
        {
            return Wire(new GameObject(name ?? typeof(T).Name).AddComponent<T>());
        }

        /// <summary>
        /// Gives each public field that is still null a new object named after the field: a
        /// GameObject, a component on a GameObject of its own, an asset, or an empty array.
        /// </summary>
        public static T Wire<T>(T component) where T : Component
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = field.FieldType;
                if (field.GetValue(component) != null)
                {
                    continue;
                }
                if (type == typeof(GameObject))
                {
                    field.SetValue(component, new GameObject(field.Name));
                }
                else if (typeof(Component).IsAssignableFrom(type))
                {
                    field.SetValue(component, new GameObject(field.Name).AddComponent(type));
                }
                else if (typeof(Object).IsAssignableFrom(type))
                {
                    Object asset = (Object)Activator.CreateInstance(type);
                    asset.name = field.Name;
                    field.SetValue(component, asset);
                }
                else if (type.IsArray && typeof(Object).IsAssignableFrom(type.GetElementType()))
                {
                    field.SetValue(component, Array.CreateInstance(type.GetElementType(), 0));
                }
            }
            return component;
        }

        /// <summary>
        /// Runs one frame of that many seconds of game time.
        /// </summary>
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            now += Time.deltaTime;
            Time.timeSinceLevelLoad += Time.deltaTime;

            foreach (MonoBehaviour behaviour in Live(true).Where(b => !b.awoken).ToList())
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake", null);
            }
            foreach (MonoBehaviour behaviour in Live(false).Where(b => b.awoken && !b.started).ToList())
            {
                if (Running(behaviour, false))
                {
                    behaviour.started = true;
                    Call(behaviour, "Start", null);
                }
            }
            Each("FixedUpdate");
            Each("Update");
            RunDueInvokes();
            Drawn.Clear();
            Each("OnGUI");

            Input.mouseDown = Input.mouseUp = false;
            Input.keysDown.Clear();
        }

        /// <summary>
        /// Frames of a tenth of a second until that much game time has passed.
        /// </summary>
        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds * 10); i++)
            {
                Frame(0.1f);
            }
        }

        /// <summary>
        /// Delivers a contact between two active objects: OnTrigger{phase}(Collider) when either
        /// side has a trigger collider, else OnCollision{phase}(Collision), to both sides.
        /// </summary>
        public static void Contact(GameObject a, GameObject b, Phase phase = Phase.Enter)
        {
            if (a.destroyed || b.destroyed || !a.activeSelf || !b.activeSelf)
            {
                return;
            }
            bool trigger = a.GetComponents<Collider>().Concat(b.GetComponents<Collider>()).Any(c => c.isTrigger);
            foreach ((GameObject self, GameObject other) in new[] { (a, b), (b, a) })
            {
                object argument = trigger ? other.GetComponent<Collider>() : new Collision(other);
                if (argument == null)
                {
                    throw new InvalidOperationException(other.name + " has no collider for a trigger contact");
                }
                foreach (MonoBehaviour behaviour in self.GetComponents<MonoBehaviour>())
                {
                    Call(behaviour, (trigger ? "OnTrigger" : "OnCollision") + phase, argument);
                }
            }
        }

        /// <summary>
        /// The mouse button goes down at that screen point (origin bottom left) in the next frame.
        /// </summary>
        public static void MouseDown(Vector2 position)
        {
            Input.mouse = position;
            Input.mouseDown = true;
        }

        public static void MouseUp(Vector2 position)
        {
            Input.mouse = position;
            Input.mouseUp = true;
        }

        public static void KeyDown(KeyCode key)
        {
            Input.keysDown.Add(key);
        }

        internal static void Register(GameObject gameObject)
        {
            objects.Add(gameObject);
        }

        internal static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                invokes.RemoveAll(p => p.Target.gameObject == gameObject);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
                invokes.RemoveAll(p => p.Target == component);
            }
        }

        internal static void Unload()
        {
            foreach (GameObject gameObject in objects)
            {
                gameObject.destroyed = true;
            }
            objects.Clear();
            invokes.Clear();
            Time.timeSinceLevelLoad = 0;
        }

        internal static void Schedule(MonoBehaviour target, string method, float delay)
        {
            invokes.Add(new Pending { Target = target, Method = method, Due = now + delay });
        }

        /// <summary>
        /// Calls the named method, whatever its access, with the argument where it takes one.
        /// An exception is logged, as the engine logs it, and the frame goes on.
        /// </summary>
        internal static bool Call(MonoBehaviour target, string method, object argument)
        {
            for (Type type = target.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo found = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == method && Accepts(m.GetParameters(), argument));
                if (found == null)
                {
                    continue;
                }
                try
                {
                    found.Invoke(target, found.GetParameters().Length == 0 ? null : new[] { argument });
                }
                catch (TargetInvocationException e)
                {
                    Debug.LogError(e.InnerException);
                }
                return true;
            }
            return false;
        }

        static bool Accepts(ParameterInfo[] parameters, object argument)
        {
            return parameters.Length == 0
                || (parameters.Length == 1 && (argument == null || parameters[0].ParameterType.IsInstanceOfType(argument)));
        }

        static IEnumerable<MonoBehaviour> Live(bool evenDisabled)
        {
            return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
                .Where(b => Running(b, evenDisabled));
        }

        static bool Running(MonoBehaviour behaviour, bool evenDisabled)
        {
            return !behaviour.destroyed && !behaviour.gameObject.destroyed && behaviour.gameObject.activeSelf
                && (evenDisabled || behaviour.enabled);
        }

        static void Each(string method)
        {
            foreach (MonoBehaviour behaviour in Live(false).Where(b => b.started).ToList())
            {
                if (Running(behaviour, false))
                {
                    Call(behaviour, method, null);
                }
            }
        }

        static void RunDueInvokes()
        {
            while (true)
            {
                Pending next = invokes.Where(p => p.Due <= now + 1e-6).OrderBy(p => p.Due).FirstOrDefault();
                if (next == null)
                {
                    return;
                }
                invokes.Remove(next);
                if (!next.Target.destroyed && !next.Target.gameObject.destroyed && !Call(next.Target, next.Method, null))
                {
                    Debug.LogError("Trying to Invoke method: " + next.Target.GetType().Name + "." + next.Method + " couldn't be called.");
                }
            }
        }
    }
}
