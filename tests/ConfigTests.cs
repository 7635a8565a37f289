/*
 * Tests the boss logic config readers through their shared CfgCollector type, and the egg activity
 * countdown against PlayerData. The egg tests move EggTime back by some minutes and set the stage
 * flags in DL0ActivityInfoData. They then read EggsCountdownTime's text and count its reward
 * callbacks.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void BossLogicReadersLoadFindAndClear()
    {
        BossLogicAttackCfgReader attack = new BossLogicAttackCfgReader();
        BossLogicDeadCfgReader dead = new BossLogicDeadCfgReader();
        BossLogicEnterCfgReader enter = new BossLogicEnterCfgReader();
        BossLogicStandCfgReader stand = new BossLogicStandCfgReader();
        BossLogicTauntCfgReader taunt = new BossLogicTauntCfgReader();
        // Each reader's GetData returns its own row type, so one lambda per reader turns the
        // lookup into a nullable id for the shared loop.
        var readers = new (CfgCollector reader, Func<int, int?> idOf)[]
        {
            (attack, id => attack.GetData(id)?.id), (dead, id => dead.GetData(id)?.id), (enter, id => enter.GetData(id)?.id),
            (stand, id => stand.GetData(id)?.id), (taunt, id => taunt.GetData(id)?.id),
        };

        foreach (var (reader, idOf) in readers)
        {
            reader.LoadCfg();
            Assert.Equal(2, idOf(2));
            Assert.Null(idOf(99));
            reader.ClearCfg();
            Assert.Null(idOf(2));
        }
    }

    [Fact]
    public void MissingBossLogicFileIsLoggedAndTheListKept()
    {
        BossLogicAttackCfgReader reader = new BossLogicAttackCfgReader();
        // This first load fills the reader, so the last assert shows that a failed reload keeps
        // the rows already loaded.
        reader.LoadCfg();
        string file = Path.Combine(AppContext.BaseDirectory, "Resources/Data/Json/BossLogic/Attack/Attack.json");
        string away = Path.GetTempFileName();
        // The file is moved aside rather than deleted, and the finally block moves it back so
        // other tests still find it.
        File.Move(file, away, true);
        try
        {
            Assert.Contains("BL_Attack Load Failed", Scene.Printed(reader.LoadCfg));
        }
        finally
        {
            File.Move(away, file);
        }
        Assert.Equal(1, reader.GetData(1).id);
    }

    static PlayerData FreshPlayerData(double minutesAgo)
    {
        PlayerData data = DataCenter.Instance.PlayerData;
        data.DL0ActivityInfoData = new int[6];
        data.EggTime = DateTime.Now.AddMinutes(-minutesAgo);
        return data;
    }

    [Fact]
    public void EggActivityCountsDownAndRewardsEachStageOnce()
    {
        Scene.Begin();
        PlayerData data = FreshPlayerData(0.5);
        Scene.Run(1);
        // With EggTime half a minute back, 00:30 is expected, so stage 1 counts one minute.
        Assert.Equal("00:30", EggsCountdownTime.Instance.EggsShowTime(1));

        data.EggTime = DateTime.Now.AddMinutes(-2);
        Scene.Run(1);
        int rewards = 0;
        // Past the time, the text is empty, the callback runs once and stage 1's flag is set both
        // in memory and in the saved data.
        Assert.Equal("", EggsCountdownTime.Instance.EggsShowTime(1, ok => rewards++));
        Assert.Equal(1, rewards);
        Assert.Equal(1, data.DL0ActivityInfoData[1]);
        Assert.Equal(1, PlayerData.LoadConfigData().DL0ActivityInfoData[1]);

        data.EggTime = DateTime.Now.AddMinutes(-2);
        Scene.Run(1);
        EggsCountdownTime.Instance.EggsShowTime(1, ok => rewards++);
        Assert.Equal(1, rewards);
        // Index 6 lies past the end of the six-element flag array, yet no exception is expected.
        Assert.Equal("", EggsCountdownTime.Instance.EggsShowTime(0));
        Assert.Equal("", EggsCountdownTime.Instance.EggsShowTime(6));
    }

    [Fact]
    public void FinishedActivityRestartsEggTimeOnlyAtStageOne()
    {
        PlayerData data = FreshPlayerData(90);
        data.DL0ActivityInfoData = new int[] { 0, 1, 1, 1, 1, 1 };
        DateTime old = data.EggTime;

        // With stages 1 to 5 done, stage 2 leaves EggTime alone, while stage 1 moves it to about
        // now.
        Assert.Equal("", EggsCountdownTime.Instance.EggsShowTime(2));
        Assert.Equal(old, data.EggTime);
        Assert.Equal("", EggsCountdownTime.Instance.EggsShowTime(1));
        Assert.True(data.EggTime > old.AddMinutes(89));
    }

    [Fact]
    public void FilerTimeGivesMinutesAndSeconds()
    {
        Assert.Equal("02:05", EggsCountdownTime.Instance.FormatTime(125));
        // 4500 seconds give 75:00, so minutes are not carried into hours.
        Assert.Equal("75:00", EggsCountdownTime.Instance.FormatTime(4500));
    }

    [Fact]
    public void PlayerDataIsSavedAndLoadedAtTheNextStart()
    {
        PlayerData data = FreshPlayerData(0);
        data.EggTime = new DateTime(2026, 5, 4, 3, 2, 1);
        data.DL0ActivityInfoData[3] = 1;
        data.SaveConfigData();

        // A new DataCenter reads what SaveConfigData wrote, as at the next start of the game.
        PlayerData loaded = new DataCenter().PlayerData;
        Assert.Equal(data.EggTime, loaded.EggTime);
        Assert.Equal(data.DL0ActivityInfoData, loaded.DL0ActivityInfoData);
    }
}
