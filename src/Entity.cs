/*
 * Base component holding an Id, with empty virtual hooks for subclasses to override.
 */
using UnityEngine;

public class Entity : MonoBehaviour
{
    public int Id;

    public virtual void Init(int id)
    {
        Id = id;
    }

    /// <summary>
    /// Leaves Id unset.
    /// </summary>
    public virtual void Init(int id, Transform parent)
    {
    }

    public virtual void Execute(float deltaTime)
    {
    }

    public virtual void Exit()
    {
    }
}
