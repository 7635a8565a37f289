using System.Collections.Generic;
using PathologicalGames;
using UnityEngine;

/// <summary>
/// 对象池管理: the spawn pools by name, each made on first ask.
/// </summary>
public class PoolsManager : MonoSingleton<PoolsManager>
{
    Dictionary<string, SpawnPool> mPools = new Dictionary<string, SpawnPool>();

    public SpawnPool GetPoolByName(string poolName)
    {
        SpawnPool pool;
        if (!mPools.TryGetValue(poolName, out pool))
        {
            GameObject obj = new GameObject(poolName);
            obj.transform.parent = transform;
            pool = obj.AddComponent<SpawnPool>();
            mPools[poolName] = pool;
        }
        return pool;
    }
}
