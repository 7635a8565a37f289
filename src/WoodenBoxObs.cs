/*
 * An obstacle whose only behavior is making its BoxCollider a trigger on init. Its pickup, attack
 * and trigger-exit overrides are empty and do not call the base methods.
 */
using UnityEngine;

/// <summary>
/// 木箱障碍
/// </summary>
public class WoodenBoxObs : ObstacleBase
{
    private const string TAG = "WoodenBox";

    public WoodenBoxObs()
    {
    }

    protected override void OnInit()
    {
        GetComponent<BoxCollider>().isTrigger = true;
    }

    protected override void OnGetItem(float sqrtDis)
    {
        
    }

    public override void BeAttack(int hpDecrease)
    {
        
    }
    private void OnTriggerExit(Collider other)
    {
        
    }
}
