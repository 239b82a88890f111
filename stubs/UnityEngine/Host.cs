// Stand-in for the Unity engine: the host's part, which runs the frames, contacts and input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// The scene builders, by scene name.
        /// </summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        /// <summary>
        /// The texts that GUI.Label drew in the last frame.
        /// </summary>
        public static readonly List<string> labels = new List<string>();
        public static int frame;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
        internal static string sceneToLoad;
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly HashSet<(BoxCollider, BoxCollider)> touching = new HashSet<(BoxCollider, BoxCollider)>();

        /// <summary>
        /// Empties the scene and runs the builder registered under the name.
        /// </summary>
        public static void Load(string sceneName)
        {
            objects.Clear();
            starting.Clear();
            scripts.Clear();
            touching.Clear();
            sceneToLoad = null;
            scenes[sceneName]();
        }

        /// <summary>
        /// Presses a key for this frame, or holds it until Release.
        /// </summary>
        public static void Press(KeyCode key, bool hold = false)
        {
            Input.down.Add(key);
            if (hold)
            {
                Input.held.Add(key);
            }
        }

        public static void Release(KeyCode key) => Input.held.Remove(key);

        /// <summary>
        /// Presses the left button at a screen point (GUI coordinates, origin top left).
        /// </summary>
        public static void Click(float x, float y, bool hold = false)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Press(KeyCode.Mouse0, hold);
        }

        /// <summary>
        /// Runs one frame in Unity's order: Start, FixedUpdate, contacts, Update, OnGUI, then a
        /// scene load asked for in the frame; the frame's presses then clear.
        /// </summary>
        public static void Frame()
        {
            List<MonoBehaviour> started = starting.ToList();
            starting.Clear();
            foreach (MonoBehaviour script in started)
            {
                scripts.Add(script);
                Send(script, "Start", null);
            }
            SendAll(scripts, "FixedUpdate");
            Contacts();
            SendAll(scripts, "Update");
            labels.Clear();
            SendAll(scripts, "OnGUI");
            if (sceneToLoad != null)
            {
                Load(sceneToLoad);
            }
            Input.down.Clear();
            frame++;
        }

        static void Contacts()
        {
            List<BoxCollider> boxes = objects.SelectMany(o => o.components.OfType<BoxCollider>()).ToList();
            for (int i = 0; i < boxes.Count; i++)
            {
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    (BoxCollider, BoxCollider) pair = (boxes[i], boxes[j]);
                    bool overlaps = boxes[i].Overlaps(boxes[j]);
                    if (overlaps != touching.Contains(pair))
                    {
                        string message = overlaps ? "Enter" : "Exit";
                        if (overlaps)
                        {
                            touching.Add(pair);
                        }
                        else
                        {
                            touching.Remove(pair);
                        }
                        Touch(boxes[i], boxes[j], message);
                        Touch(boxes[j], boxes[i], message);
                    }
                }
            }
        }

        static void Touch(BoxCollider self, BoxCollider other, string message)
        {
            bool trigger = self.isTrigger || other.isTrigger;
            object argument = trigger ? other : new Collision { collider = other };
            foreach (MonoBehaviour script in self.gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                Send(script, (trigger ? "OnTrigger" : "OnCollision") + message, argument);
            }
        }

        static void SendAll(List<MonoBehaviour> targets, string message)
        {
            foreach (MonoBehaviour script in targets.ToList())
            {
                Send(script, message, null);
            }
        }

        static void Send(MonoBehaviour script, string message, object argument)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, method.GetParameters().Length == 1 ? new[] { argument } : null);
        }
    }
}
