// Stand-in for the Unity player: builds the first scene in code, as the editor would have saved it,
// moves the running role forward (the player's run), plays three seconds of frames and prints each
// second, as the screen, the game state, the main camera's logic and the active objects with their
// positions. What the game logs prints as it comes.
using System;
using UnityEngine;

class Program
{
    const float FRAME = 1f / 30f;
    const float RUN_SPEED = 8f;

    static void Main()
    {
        new GameObject("GameMain").AddComponent<GameMain>();
        GameObject role = new GameObject("Role");
        role.layer = 12;
        role.AddComponent<BoxCollider>();
        role.AddComponent<Role>();

        Place<StarProp>("StarProp", 20105, new Vector3(0f, 0f, 4f));
        Place<BronzeStar>("BronzeStar", 20101, new Vector3(0f, 0f, 7f));
        Place<FiveElementsProp>("FiveElementsProp", 20201, new Vector3(0f, 0f, 10f));
        Place<WuxingProp>("WuxingProp", 20301, new Vector3(0f, 0f, 13f));
        Place<WoodenBoxObs>("WoodenBoxObs", 30101, new Vector3(0f, 0f, 16f)).gameObject.AddComponent<BoxCollider>();
        Place<StandMonster>("StandMonster", 40101, new Vector3(2f, 0f, 19f)).gameObject.AddComponent<Animator>();
        Place<BattleSpaceProp>("BattleSpaceProp", 50101, new Vector3(0f, 0f, 22f)).BattleSpaceId = 3;
        new GameObject("CameraParam").AddComponent<CameraParam>();

        for (int frame = 1; frame <= 90; frame++)
        {
            role.transform.position += Vector3.forward * (RUN_SPEED * FRAME);
            PlayerLoop.RunFrame(FRAME);
            if (frame % 30 == 0)
            {
                PrintScreen(frame / 30);
            }
        }
    }

    static T Place<T>(string name, int id, Vector3 position) where T : Entity
    {
        GameObject obj = new GameObject(name);
        obj.transform.position = position;
        T entity = obj.AddComponent<T>();
        entity.Id = id;
        return entity;
    }

    static void PrintScreen(int second)
    {
        MainCameraObject cam = CameraManager.Instance.pMainCamera;
        Console.WriteLine("--- second " + second + ": state " + GameStateManager.Instance.pCurrentGS.GetType().Name
            + ", main camera " + cam.pCameraLogic.GetType().Name + (cam.pCamera.enabled ? " (on)" : " (off)"));
        foreach (GameObject obj in PlayerLoop.Objects)
        {
            if (obj.activeInHierarchy)
            {
                Console.WriteLine("    " + obj.name + " " + obj.transform.position);
            }
        }
    }
}
