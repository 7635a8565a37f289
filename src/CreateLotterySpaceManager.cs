public class CreateLotterySpaceManager : Singleton<CreateLotterySpaceManager>
{
    // The level of the lottery stage to open.
    public int pLevelID { get; set; }
}
