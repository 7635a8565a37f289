/// <summary>開始復活点</summary>
public class StartSpawner : SpawnerBase
{
}
