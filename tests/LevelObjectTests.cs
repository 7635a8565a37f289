/*
 * Tests the level's props, obstacles and monsters in a scene from Scene.Begin, which returns the
 * role object, with objects set by Scene.Place and frames run by Scene.Run. The tests check what a
 * pickup or hit leaves behind: GameData counters, the prop's active flag, effect clones found by
 * name, the Perfect panel and switches of the game state.
 */
using PathologicalGames;
using UnityEngine;
using Xunit;

public class LevelObjectTests
{
    /// <summary>
    /// An empty subclass, so the base FuncProp's own behaviour can be placed and tested.
    /// </summary>
    class TestFuncProp : FuncProp
    {
    }

    static DLPerfectUIPanel PerfectPanel()
    {
        return GameStateManager.Instance.pCurrentGS.CreateAndGetUIPage<DLPerfectUIPanel>();
    }

    [Fact]
    public void StarIsPickedUpAndCounted()
    {
        Scene.Begin();
        StarProp star = Scene.Place<StarProp>(0f, 0.5f, 20106);
        GameData data = GameData.Instance;
        data.CurScore = 0;
        data.GetItemTime = 0f;
        int orange = data.SpecStar_OrangeStar;
        int total = PropManager.Instance.GetPropTotal(UseInScope.UIScope, DLGameInfo.PropStar);

        Scene.Run(1);

        Assert.False(star.gameObject.activeSelf);
        Assert.Equal(10, data.CurScore);
        Assert.Equal(orange + 1, data.SpecStar_OrangeStar);
        Assert.Equal(total + 1, PropManager.Instance.GetPropTotal(UseInScope.UIScope, DLGameInfo.PropStar));
        // The pickup effect is looked up by the name that Instantiate gives a copy.
        Assert.NotNull(Scene.Find("10020_01(Clone)"));
        Assert.Equal(Time.time, data.GetItemTime);
        Assert.False(PerfectPanel().gameObject.activeSelf);
    }

    [Fact]
    public void ChainedStarOnThousandShowsPerfectPanelAndLateStarStartsANewChain()
    {
        Scene.Begin();
        Scene.Run(1);
        // 990 plus one star's 10 reaches 1000; with GetItemTime at 0 the star counts as chained,
        // the Perfect panel shows and GetItemTime is reset to 0.
        GameData.Instance.CurScore = 990;
        GameData.Instance.GetItemTime = 0f;
        Scene.Place<StarProp>(0f, 0.5f);
        Scene.Run(1);
        Assert.True(PerfectPanel().gameObject.activeSelf);
        Assert.Equal(0f, GameData.Instance.GetItemTime);

        // At -5 the star is too late for the chain, so GetItemTime takes the frame's Time.time as
        // a new start.
        GameData.Instance.GetItemTime = -5f;
        Scene.Place<StarProp>(0f, 0.5f);
        Scene.Run(1);
        Assert.Equal(Time.time, GameData.Instance.GetItemTime);
    }

    [Fact]
    public void BronzeStarIsPickedUpOnce()
    {
        Scene.Begin();
        BronzeStar star = Scene.Place<BronzeStar>(0f, 0.5f);
        GameData.Instance.CurScore = 0;
        Scene.Run(2);
        // Executing again after the pickup must not add score: the total stays at 10.
        star.Execute(Scene.FRAME);

        Assert.False(star.gameObject.activeSelf);
        Assert.Equal(10, GameData.Instance.CurScore);
    }

    [Fact]
    public void FiveElementsCountsAndShowsPerfectPanel()
    {
        Scene.Begin();
        int count = GameData.Instance.fiveElementsPropCount;
        Scene.Place<FiveElementsProp>(0f, 0.5f);
        Scene.Run(1);

        Assert.Equal(count + 1, GameData.Instance.fiveElementsPropCount);
        Assert.True(PerfectPanel().gameObject.activeSelf);
    }

    [Fact]
    public void WuxingShowsPerfectPanel()
    {
        Scene.Begin();
        Scene.Place<WuxingProp>(0f, 0.5f);
        Scene.Run(1);

        Assert.True(PerfectPanel().gameObject.activeSelf);
    }

    [Fact]
    public void BattleSpaceOpensLotteryOnceOnlyInRunningGame()
    {
        Scene.Begin();
        BattleSpaceProp inactive = Scene.Place<BattleSpaceProp>(0f, 0.5f);
        // The inactive prop with id 9 is run by hand; its id must not reach the lottery manager.
        inactive.BattleSpaceId = 9;
        inactive.gameObject.SetActive(false);
        BattleSpaceProp prop = Scene.Place<BattleSpaceProp>(0f, 0.5f);
        prop.BattleSpaceId = 7;
        Scene.Run(1);
        inactive.Init(0);
        inactive.Execute(Scene.FRAME);

        Assert.Equal(7, CreateLotterySpaceManager.Instance.pLevelID);
        Assert.Equal(new Vector3(0f, 1f, 0.5f), CreateSectionManager.Instance.pBattleSpaceResetPoint);
        GameStateBase lottery = GameStateManager.Instance.pCurrentGS;
        Assert.IsType<GSG2L>(lottery);

        BattleSpaceProp other = Scene.Place<BattleSpaceProp>(0f, -0.5f);
        other.BattleSpaceId = 8;
        // Once the state is GSG2L, a second prop still sets the level id but neither moves the
        // reset point nor switches the state.
        Scene.Run(2);
        Assert.Equal(8, CreateLotterySpaceManager.Instance.pLevelID);
        Assert.Equal(new Vector3(0f, 1f, 0.5f), CreateSectionManager.Instance.pBattleSpaceResetPoint);
        Assert.Same(lottery, GameStateManager.Instance.pCurrentGS);
    }

    [Fact]
    public void FuncPropPlaysItsEffectOnTheRole()
    {
        GameObject role = Scene.Begin();
        role.transform.position = new Vector3(0f, 0f, 3f);
        Scene.Place<TestFuncProp>(0f, 3.5f);
        Scene.Run(1);

        Assert.Equal(role.transform.position, Scene.Find("10010_01(Clone)").transform.position);
        Assert.Null(Scene.Find("10020_01(Clone)"));
        Scene.Run(62);
        Assert.Null(Scene.Find("10010_01(Clone)"));
    }

    [Fact]
    public void BellDespawnsIntoItemPoolAfterItsGameTime()
    {
        Scene.Begin();
        BellCheck bell = new GameObject("Bell").AddComponent<BellCheck>();
        bell.Init(0.5f);
        Scene.Run(12);
        // With timeScale 0 the 30 frames add no game time, so only the 12 frames before and the 6
        // after count toward the 0.5 given to Init.
        Time.timeScale = 0f;
        Scene.Run(30);
        Assert.True(bell.gameObject.activeSelf);

        Time.timeScale = 1f;
        Scene.Run(6);
        Assert.False(bell.gameObject.activeSelf);
        // As SpawnPool.Despawn does, the bell ends up under the pool's transform and inactive.
        Assert.Same(PoolsManager.Instance.GetPoolByName("ItemPool").transform, bell.transform.parent);
    }

    [Fact]
    public void NoobMonsterAttacksOnceAWindowAndDiesOfItsHp()
    {
        GameObject role = Scene.Begin();
        MonsterBase monster = Scene.Place<StandMonster>(2f, 10f);
        Animator animator = monster.gameObject.AddComponent<Animator>();
        Scene.Run(1);
        Assert.Equal("Stand", animator.stateName);

        // With layer 0 at x 0, or layer 12 at x -2, the monster stays in Stand; only layer 12 at x
        // 0 makes it attack.
        role.layer = 0;
        role.transform.position = new Vector3(0f, 0f, 10f);
        Scene.Run(1);
        role.layer = 12;
        role.transform.position = new Vector3(-2f, 0f, 10f);
        Scene.Run(1);
        Assert.Equal("Stand", animator.stateName);

        role.transform.position = new Vector3(0f, 0f, 10f);
        Scene.Run(1);
        Assert.Equal("Attack", animator.stateName);

        // The first hit gives HitDown, which still holds two frames later, and the second hit
        // kills the monster.
        monster.BeAttack(1);
        Assert.Equal("HitDown", animator.stateName);
        Scene.Run(2);
        Assert.Equal("HitDown", animator.stateName);
        monster.BeAttack(1);
        Assert.Equal("Dead", animator.stateName);
    }

    [Fact]
    public void WoodenBoxBecomesATrigger()
    {
        Scene.Begin();
        WoodenBoxObs box = Scene.Place<WoodenBoxObs>(0f, 0.5f);
        BoxCollider collider = box.gameObject.AddComponent<BoxCollider>();
        Scene.Run(1);

        // The first frame must turn the box's BoxCollider into a trigger while the box stays
        // active.
        Assert.True(collider.isTrigger);
        Assert.True(box.gameObject.activeSelf);
    }
}
