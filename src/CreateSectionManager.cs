using UnityEngine;

public class CreateSectionManager : Singleton<CreateSectionManager>
{
    // Where the role comes back after the battle space.
    public Vector3 pBattleSpaceResetPoint { get; set; }
}
