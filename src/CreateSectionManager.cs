using UnityEngine;

public class CreateSectionManager
{
    private static CreateSectionManager mInstance;
    public static CreateSectionManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new CreateSectionManager();
            }
            return mInstance;
        }
    }

    // Where the role comes back after the battle space.
    public Vector3 pBattleSpaceResetPoint { get; set; }
}
