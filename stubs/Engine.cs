// Stand-in for the rest of UnityEngine that the game's scripts call: maths, time, logging, assets,
// sound, animation, colliders and ray casts. Nothing is drawn or played: sound and animation print
// what they would play. Resources.Load reads the game's src/Resources folder, copied to the output.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
        public static Vector3 left { get { return new Vector3(-1f, 0f, 0f); } }
        public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }

        /// <summary>
        /// Any index other than 0 or 1 gives z, unlike Unity, which throws for an index outside 0
        /// to 2; this stub also has no setter.
        /// </summary>
        public float this[int i] { get { return i == 0 ? x : i == 1 ? y : z; } }
        public float sqrMagnitude { get { return x * x + y * y + z * z; } }
        public float magnitude { get { return MathF.Sqrt(sqrMagnitude); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return a + (b - a) * Math.Clamp(t, 0f, 1f);
        }

        public override string ToString()
        {
            return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            // Writes to standard output with an "Error: " prefix, unlike Unity, which logs an
            // error entry to its console and player log.
            Console.WriteLine("Error: " + message);
        }
    }

    public static class Application
    {
        // The folder that the setting PERSISTENT_DATA_PATH names, else one under the temp folder.
        public static string persistentDataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") ?? Path.Combine(Path.GetTempPath(), "Assembly-CSharp");
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }

    public static class Resources
    {
        // Path without extension under Resources; a GameObject comes from the text placeholder
        // <path>.prefab: a line an object, "child/path: Type, Type", the root first with an empty path.
        public static T Load<T>(string path) where T : Object
        {
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string name = Path.GetFileName(full);
            string dir = Path.GetDirectoryName(full);
            string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, name + (typeof(T) == typeof(GameObject) ? ".prefab" : ".*")) : new string[0];
            if (files.Length == 0)
            {
                return null;
            }
            // Any type other than GameObject or TextAsset becomes a new empty instance of T,
            // unlike Unity, which loads the asset's data.
            Object asset = typeof(T) == typeof(GameObject) ? LoadPrefab(files[0], name)
                : typeof(T) == typeof(TextAsset) ? new TextAsset(File.ReadAllText(files[0]))
                : (Object)Activator.CreateInstance(typeof(T), true);
            asset.name = name;
            return (T)asset;
        }

        static GameObject LoadPrefab(string file, string name)
        {
            GameObject root = new GameObject(name, true);
            foreach (string line in File.ReadAllLines(file).Where(l => l.Contains(':')))
            {
                string path = line.Substring(0, line.IndexOf(':')).Trim();
                GameObject go = root;
                if (path.Length > 0)
                {
                    int slash = path.LastIndexOf('/');
                    go = new GameObject(path.Substring(slash + 1), true);
                    go.transform.parent = slash < 0 ? root.transform : root.transform.Find(path.Substring(0, slash));
                }
                foreach (string typeName in line.Substring(line.IndexOf(':') + 1).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    go.AddComponent(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).First(t => t != null));
                }
            }
            return root;
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; private set; }
    }

    public class Texture : Object
    {
        public Texture(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; private set; }
        public int height { get; private set; }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Console.WriteLine("[sound] " + clip.name + " at " + position);
        }
    }

    public class Animator : Behaviour
    {
        public string stateName { get; private set; }

        public void Play(string stateName)
        {
            this.stateName = stateName;
            Console.WriteLine("[animation] " + gameObject.name + ": " + stateName);
        }
    }

    public class Camera : Behaviour
    {
    }

    public class Renderer : Component
    {
        public int sortingOrder { get; set; }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        // Against the box colliders of active objects on the masked layers; boxes are axis-aligned.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit { distance = float.MaxValue };
            direction = direction * (1f / direction.magnitude);
            foreach (GameObject go in PlayerLoop.sObjects.Where(o => o.activeInHierarchy && (layerMask & (1 << o.layer)) != 0))
            {
                foreach (BoxCollider box in go.mComponents.OfType<BoxCollider>())
                {
                    Vector3 center = go.transform.position + box.center;
                    // Because near starts at 0, a ray that starts inside a box hits it at distance
                    // 0, unlike Unity, which skips colliders that the ray starts inside.
                    float near = 0f;
                    float far = maxDistance;
                    for (int i = 0; i < 3 && near <= far; i++)
                    {
                        float min = center[i] - box.size[i] / 2f - origin[i];
                        float max = center[i] + box.size[i] / 2f - origin[i];
                        if (direction[i] == 0f)
                        {
                            near = min > 0f || max < 0f ? float.MaxValue : near;
                            continue;
                        }
                        near = Math.Max(near, Math.Min(min / direction[i], max / direction[i]));
                        far = Math.Min(far, Math.Max(min / direction[i], max / direction[i]));
                    }
                    if (near <= far && near < hitInfo.distance)
                    {
                        hitInfo = new RaycastHit { collider = box, distance = near };
                    }
                }
            }
            return hitInfo.collider != null;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        /// <summary>
        /// The menu name is dropped here; in Unity it places the component in the editor's Add
        /// Component menu.
        /// </summary>
        public AddComponentMenu(string menuName)
        {
        }
    }
}
