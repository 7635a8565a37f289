/*
 * Inspector-set component holding a UI type value and the mIsAwaysOnTop flag.
 */
using UnityEngine;

public class UIInterface : MonoBehaviour {
    [SerializeField]
    public EnumDataDef.EUI_TYPE mUIType;

    [SerializeField]
    public bool mIsAwaysOnTop;
}
