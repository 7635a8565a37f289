/*
 * Gives the loaded prefab as pPrefab, or null once Destroy has released it.
 */
using UnityEngine;

public class ResGameObject : ResBase<GameObject>
{
    public ResGameObject(GameObject prefab) : base(prefab)
    {
    }

    public GameObject pPrefab { get { return mAsset; } }
}
