/*
 * Runs a countdown for a daily egg activity. Every system update recomputes Egg_Time as the whole
 * seconds since PlayerData.EggTime. EggsShowTime compares that with the configured minutes for
 * slot 1 to 5 and returns the time left as mm:ss. When that time is reached for an unmarked slot,
 * it marks the slot, restarts EggTime, saves and invokes the callback.
 */
using UnityEngine;
using System;
public class EggsCountdownTime : SystemBase
{
    public EggsCountdownTime()
    {

    }
    int Egg_Time = 0;//计时  单位（s）
    int Egg_RecoverTime = 0;//恢复红蛋时间  单位（s）
    int Activity_Index=0; 

    private static EggsCountdownTime mInstance;
    private static object _lock = new object();
    /// <summary>
    /// The lock makes concurrent first calls share one instance.
    /// </summary>
    public static EggsCountdownTime Instance
    {
        get
        {
            lock (_lock)
            {
                if (mInstance == null)
                {
                    mInstance = new EggsCountdownTime();
                }
            }
            return mInstance;
        }
    }

    protected override void  OnSystemUpdate(float deltaTime)
    {
          base.OnSystemUpdate(deltaTime);
          // This keeps Egg_Time current for the next EggsShowTime call.
          EggTimeCount();
    }

    /// <summary>
    /// 计算秒差距
    /// </summary>
    /// <returns></returns>
    public int  EggTimeCount() 
    {
        PlayerData xPlayerData = DataCenter.Instance.PlayerData;
        // If EggTime lies ahead of now, the cast below gives a negative count, and fractions of a
        // second are dropped.
        TimeSpan xTimeSpan = DateTime.Now - xPlayerData.EggTime;
        Egg_Time = (int)xTimeSpan.TotalSeconds;
        // The result lives in Egg_Time; the return value is always 0.
        return 0;
    }

    //给标识过的宝箱开始计时
    public string EggsShowTime(int _timeIndex,Action<bool> xAction = null)
    {
        if (_timeIndex <= 5 && _timeIndex >= 1)
        {
            Activity_Index = _timeIndex;
            string time = string.Empty;
            PlayerData xPlayerData = DataCenter.Instance.PlayerData;
            
            if (xPlayerData.DayEggActivityFinish() != 1)//活动还没有结束
            {
                // The config gives minutes, so a value of 10 becomes 600 seconds.
                Egg_RecoverTime = ConfigDataT<DL0ActivityData>.dataMap[Activity_Index].time * 60;
                if (Egg_RecoverTime > Egg_Time)
                {
                    // For example, 600 minus an elapsed 125 gives 475, which formats as "07:55".
                    time = FormatTime(Egg_RecoverTime - Egg_Time);
                }
                else if (Egg_RecoverTime <= Egg_Time)
                {
                    //如果等于0 说明 蛋时间没有刷新  刷新时间 并记录活动状态
                    if (xPlayerData.DL0ActivityInfoData[_timeIndex] == 0)
                    {
                        xPlayerData.DL0ActivityInfoData[_timeIndex] = 1;
                        xPlayerData.EggTime = DateTime.Now;
                        xPlayerData.SaveConfigData();
                        if (xAction != null)
                        {
                            xAction(true);
                            xAction = null;
                        }
                    }
                    time = string.Empty;
                }
            }
            //尽在活动第一个有效  时间刷新
            else if(_timeIndex == 1)
            {
                // This change to EggTime is not saved here.
                xPlayerData.EggTime = DateTime.Now;
            }
            return time;
        }
        else
        {
            return string.Empty;
        }
       
    }
    //计时转换后
    public string FormatTime(int t)
    {
        // Minutes are not capped, so 3725 seconds formats as "62:05".
        int tempM = t / 60;
        int tempS = t % 60;
        return tempM.ToString("D2") + ":" + tempS.ToString("D2");
    }
}
