/*
 * Counts a given time down frame by frame, then despawns its own transform back into the
 * "ItemPool" spawn pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PathologicalGames;

public class BellCheck : MonoBehaviour {
    private float PropTime;
    public void Init(float time)
    {
        PropTime = time;
        StartCoroutine("IEBellCheck");
    }

    protected virtual IEnumerator IEBellCheck()
    {
        // A time of zero or less skips the loop, so the object despawns on the first coroutine
        // step.
        while (PropTime > 0)
        {
            PropTime -= Time.deltaTime;
            yield return 0;
        }
        PropTime = 0f;
        StopCoroutine("IEBellCheck");
        SpawnPool itemPool = MonoSingleton<PoolsManager>.Instance.GetPoolByName("ItemPool");
        itemPool.Despawn(this.transform);
    }
}
