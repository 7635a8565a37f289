// Stand-in for the part of Unity's object model that the game's scripts call (Object, GameObject,
// Component, Behaviour, MonoBehaviour, Transform). Unity itself is not rebuilt: no rendering, no
// rotation or scale, no serialization; a scene is the list of objects that PlayerLoop holds.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool mDestroyed;

        public string name { get; set; }

        static bool IsNull(Object o)
        {
            return (object)o == null || o.mDestroyed;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            return IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        // Copies a prefab or scene object into the scene; its components wake as a whole.
        public static Object Instantiate(Object original)
        {
            // Only a GameObject can be copied here; any other Object fails this cast, whereas
            // Unity's Instantiate also clones a component.
            GameObject source = (GameObject)original;
            GameObject copy = source.Copy(null);
            copy.name = source.name + "(Clone)";
            PlayerLoop.AddToScene(copy);
            return copy;
        }

        public static void Destroy(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            if (obj is GameObject go)
            {
                PlayerLoop.DestroyTree(go);
                // Destruction and its OnDestroy calls happen at once here, while Unity delays them
                // to the end of the current frame.
                go.transform.parent = null;
            }
            else
            {
                Component c = (Component)obj;
                c.gameObject.mComponents.Remove(c);
                PlayerLoop.DestroyComponent(c);
            }
        }

        // There is one scene and no scene loading here, so nothing needs keeping.
        public static void DontDestroyOnLoad(Object target)
        {
        }

        /// <summary>
        /// Inactive scene objects are searched too, unlike Unity, which skips them.
        /// </summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in PlayerLoop.sObjects)
            {
                T found = go.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives only the name; Unity adds the type in parentheses.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        internal List<Component> mComponents = new List<Component>();
        internal bool mIsAsset;
        bool mActiveSelf = true;

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool isAsset)
        {
            this.name = name;
            mIsAsset = isAsset;
            transform = new Transform();
            transform.mGameObject = this;
            mComponents.Add(transform);
            if (!isAsset)
            {
                PlayerLoop.sObjects.Add(this);
            }
        }

        public Transform transform { get; private set; }
        public int layer { get; set; }
        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get { return mActiveSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // No OnEnable or OnDisable is called, as Unity would; only a pending Awake may run.
            mActiveSelf = value;
            PlayerLoop.Wake(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.mGameObject = this;
            mComponents.Add(c);
            PlayerLoop.Wake(this);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return mComponents.Find(c => type.IsInstanceOfType(c));
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> found = new List<T>();
            Collect(found, includeInactive);
            return found.ToArray();
        }

        void Collect<T>(List<T> found, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            foreach (Component c in mComponents)
            {
                if (c is T t)
                {
                    found.Add(t);
                }
            }
            foreach (Transform child in transform.mChildren)
            {
                child.gameObject.Collect(found, includeInactive);
            }
        }

        // A copy of this object and its children, not yet in the scene.
        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(name, true);
            copy.layer = layer;
            copy.mActiveSelf = mActiveSelf;
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            foreach (Component c in mComponents)
            {
                if (!(c is Transform))
                {
                    // Each copied component is a new instance with default field values; Unity
                    // copies the original's field values.
                    copy.AddComponent(c.GetType());
                }
            }
            foreach (Transform child in transform.mChildren)
            {
                child.gameObject.Copy(copy.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject mGameObject;

        public GameObject gameObject { get { return mGameObject; } }
        public Transform transform { get { return mGameObject.transform; } }

        public T GetComponent<T>()
        {
            return mGameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return mGameObject.GetComponent(type);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return mGameObject.GetComponentsInChildren<T>(includeInactive);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool mAwoken;
        internal bool mStarted;
        internal List<KeyValuePair<string, IEnumerator>> mCoroutines = new List<KeyValuePair<string, IEnumerator>>();

        // Runs the named method up to its first yield now, and on from there once a frame.
        public void StartCoroutine(string methodName)
        {
            // Every yield waits exactly one frame whatever it yields, whereas Unity honours yield
            // instructions such as waiting seconds.
            var routine = new KeyValuePair<string, IEnumerator>(methodName, (IEnumerator)PlayerLoop.Call(this, methodName));
            mCoroutines.Add(routine);
            PlayerLoop.Step(this, routine);
        }

        public void StopCoroutine(string methodName)
        {
            mCoroutines.RemoveAll(r => r.Key == methodName);
        }
    }

    public class Transform : Component
    {
        internal List<Transform> mChildren = new List<Transform>();
        Transform mParent;

        public Vector3 localPosition { get; set; }
        public Vector3 eulerAngles { get; set; }

        public Vector3 position
        {
            get { return mParent == null ? localPosition : mParent.position + localPosition; }
            set { localPosition = mParent == null ? value : value - mParent.position; }
        }

        public Transform parent
        {
            get { return mParent; }
            set
            {
                if (mParent != null)
                {
                    mParent.mChildren.Remove(this);
                }
                // Only the link changes and localPosition is kept, so the world position moves;
                // Unity's parent setter keeps the world position.
                mParent = value;
                if (value != null)
                {
                    value.mChildren.Add(this);
                }
            }
        }

        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.mChildren.Find(t => t.gameObject.name == part);
                if (current == null)
                {
                    return null;
                }
            }
            return current;
        }

        // Among the parent's children, or among the scene's root objects.
        public int GetSiblingIndex()
        {
            if (mParent != null)
            {
                return mParent.mChildren.IndexOf(this);
            }
            return PlayerLoop.sObjects.FindAll(o => o.transform.parent == null).IndexOf(gameObject);
        }
    }
}
