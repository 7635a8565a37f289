using UnityEngine;

/// <summary>
/// Component singleton: Instance finds the one object holding T, or creates it.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T mInstance;

    public static T Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = FindObjectOfType<T>();
            }
            if (mInstance == null)
            {
                GameObject obj = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(obj);
                mInstance = obj.AddComponent<T>();
            }
            return mInstance;
        }
    }
}
