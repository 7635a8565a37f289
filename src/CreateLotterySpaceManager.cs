public class CreateLotterySpaceManager
{
    private static CreateLotterySpaceManager mInstance;
    public static CreateLotterySpaceManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new CreateLotterySpaceManager();
            }
            return mInstance;
        }
    }

    // The level of the lottery stage to open.
    public int pLevelID { get; set; }
}
