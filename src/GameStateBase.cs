using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 游戏状态基类: its game mode and the UI pages it has opened.
/// </summary>
public abstract class GameStateBase
{
    const string UI_PATH = "Prefabs/UI/";

    protected EGameMode mGameMode;
    Dictionary<Type, UIBoxBase> mPages = new Dictionary<Type, UIBoxBase>();

    public EGameMode pGameMode { get { return mGameMode; } }

    /// <summary>
    /// The first call makes the page from Prefabs/UI/T, hidden; later calls give the same page.
    /// Null when there is no such prefab.
    /// </summary>
    public T CreateAndGetUIPage<T>() where T : UIBoxBase
    {
        UIBoxBase page;
        if (mPages.TryGetValue(typeof(T), out page))
        {
            return (T)page;
        }
        ResGameObject res = ObjectLoader.LoadGameObject(UI_PATH + typeof(T).Name, false);
        if (res == null)
        {
            return null;
        }
        GameObject obj = GameObject.Instantiate(res.pPrefab) as GameObject;
        res.Destroy();
        obj.SetActive(false);
        page = obj.GetComponent<T>();
        mPages[typeof(T)] = page;
        return (T)page;
    }

    public virtual void Leave()
    {
        foreach (UIBoxBase page in mPages.Values)
        {
            GameObject.Destroy(page.gameObject);
        }
        mPages.Clear();
    }
}
