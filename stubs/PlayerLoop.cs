// Stand-in for the Unity player loop: the scene's objects and the per-frame calls that Unity makes by
// name (Awake, Start, FixedUpdate, Update, coroutines, LateUpdate, OnDestroy). RunFrame runs one frame;
// the example and the tests drive the game with it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        public const float FixedStep = 0.02f;

        internal static List<GameObject> sObjects = new List<GameObject>();
        static Dictionary<string, MethodInfo> sMethods = new Dictionary<string, MethodInfo>();
        static float sFixedTime;

        public static IReadOnlyList<GameObject> Objects { get { return sObjects; } }

        public static void RunFrame(float deltaTime)
        {
            float scaled = deltaTime * Time.timeScale;
            Each(b => !b.mStarted, b => { b.mStarted = true; Call(b, "Start"); });
            // The catch-up steps have no cap: RunFrame(1f) runs about 50 FixedUpdate calls,
            // whereas Unity limits them by Time.maximumDeltaTime.
            for (sFixedTime += scaled; sFixedTime >= FixedStep; sFixedTime -= FixedStep)
            {
                Time.deltaTime = FixedStep;
                Each(b => true, b => Call(b, "FixedUpdate"));
            }
            Time.deltaTime = scaled;
            Time.unscaledDeltaTime = deltaTime;
            // Time.time moves only after the FixedUpdate calls; Unity gives the fixed time during
            // FixedUpdate.
            Time.time += scaled;
            Each(b => true, b => Call(b, "Update"));
            Each(b => b.mCoroutines.Count > 0, b =>
            {
                foreach (var routine in b.mCoroutines.ToArray())
                {
                    if (b.mCoroutines.Contains(routine))
                    {
                        Step(b, routine);
                    }
                }
            });
            Each(b => true, b => Call(b, "LateUpdate"));
        }

        // Destroys every object, as a new start of the player would find the scene.
        public static void Reset()
        {
            foreach (GameObject go in sObjects.ToArray())
            {
                Object.Destroy(go);
            }
            Time.time = 0f;
            Time.deltaTime = 0f;
            Time.timeScale = 1f;
            sFixedTime = 0f;
        }

        static void Each(Func<MonoBehaviour, bool> filter, Action<MonoBehaviour> call)
        {
            foreach (GameObject go in sObjects.ToArray())
            {
                foreach (Component c in go.mComponents.ToArray())
                {
                    if (c is MonoBehaviour b && b.mAwoken && !b.mDestroyed && b.enabled && go.activeInHierarchy && filter(b))
                    {
                        call(b);
                    }
                }
            }
        }

        internal static void Step(MonoBehaviour owner, KeyValuePair<string, IEnumerator> routine)
        {
            if (!routine.Value.MoveNext())
            {
                owner.mCoroutines.Remove(routine);
            }
        }

        // Calls a parameterless method by name, private ones included, as Unity does.
        internal static object Call(object target, string methodName)
        {
            string key = target.GetType().FullName + "." + methodName;
            if (!sMethods.TryGetValue(key, out MethodInfo method))
            {
                for (Type t = target.GetType(); method == null && t != null; t = t.BaseType)
                {
                    method = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                }
                sMethods[key] = method;
            }
            // An exception from a called method leaves RunFrame at once; Unity logs it and goes on
            // with the other scripts.
            return method == null ? null : method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        internal static void AddToScene(GameObject go)
        {
            go.mIsAsset = false;
            sObjects.Add(go);
            foreach (Transform child in go.transform.mChildren)
            {
                AddToScene(child.gameObject);
            }
            Wake(go);
        }

        // Awake for the components of an active scene object and its children that have not had it.
        internal static void Wake(GameObject go)
        {
            if (go.mIsAsset || !go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.mComponents.ToArray())
            {
                if (c is MonoBehaviour b && !b.mAwoken)
                {
                    b.mAwoken = true;
                    Call(b, "Awake");
                }
            }
            foreach (Transform child in go.transform.mChildren.ToArray())
            {
                Wake(child.gameObject);
            }
        }

        internal static void DestroyTree(GameObject go)
        {
            foreach (Transform child in go.transform.mChildren.ToArray())
            {
                DestroyTree(child.gameObject);
            }
            foreach (Component c in go.mComponents.ToArray())
            {
                DestroyComponent(c);
            }
            go.mDestroyed = true;
            sObjects.Remove(go);
        }

        internal static void DestroyComponent(Component c)
        {
            if (c.mDestroyed)
            {
                return;
            }
            c.mDestroyed = true;
            if (c is MonoBehaviour b && b.mAwoken)
            {
                Call(b, "OnDestroy");
            }
        }
    }
}
