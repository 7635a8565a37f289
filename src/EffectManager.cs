using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 特效管理: makes effects from Prefabs/Effect and removes the timed ones.
/// </summary>
public class EffectManager : MonoSingleton<EffectManager>
{
    const string EFFECT_PATH = "Prefabs/Effect/";
    const float EFFECT_LIFE_TIME = 2f;

    Dictionary<GameObject, float> mLifeTimes = new Dictionary<GameObject, float>();
    Dictionary<string, GameObject> mLastEffects = new Dictionary<string, GameObject>();

    /// <summary>
    /// follow: the effect moves with the target, else it stays where the target was.
    /// autoDestroy: the effect is removed after EFFECT_LIFE_TIME seconds.
    /// unique: an earlier effect of the same name is removed first.
    /// </summary>
    public GameObject PlayEffect(Transform target, string effectName, bool follow, bool autoDestroy, bool unique)
    {
        ResGameObject res = ObjectLoader.LoadGameObject(EFFECT_PATH + effectName, true);
        if (res == null)
        {
            return null;
        }
        GameObject last;
        if (unique && mLastEffects.TryGetValue(effectName, out last))
        {
            GameObject.Destroy(last);
        }
        GameObject effect = GameObject.Instantiate(res.pPrefab) as GameObject;
        res.Destroy();
        if (follow)
        {
            effect.transform.parent = target;
            effect.transform.localPosition = Vector3.zero;
        }
        else
        {
            effect.transform.position = target.position;
        }
        if (autoDestroy)
        {
            mLifeTimes[effect] = EFFECT_LIFE_TIME;
        }
        mLastEffects[effectName] = effect;
        return effect;
    }

    void Update()
    {
        foreach (GameObject effect in new List<GameObject>(mLifeTimes.Keys))
        {
            mLifeTimes[effect] -= Time.deltaTime;
            if (mLifeTimes[effect] <= 0f)
            {
                mLifeTimes.Remove(effect);
                GameObject.Destroy(effect);
            }
        }
    }
}
