using UnityEngine;

/// <summary>
/// 出生点基类
/// </summary>
public class SpawnerBase : MonoBehaviour
{
}
