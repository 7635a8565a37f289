using System;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

// The game's singletons and the one scene are shared, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    public const float FRAME = 1f / 30f;

    // Before any test: the saves go to a folder of this run's own.
    [ModuleInitializer]
    internal static void UseOwnSaveFolder()
    {
        Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "runner-tests-" + Guid.NewGuid()));
    }

    // A new scene as the first scene holds it: the start and the running role at the origin.
    public static GameObject Begin()
    {
        PlayerLoop.Reset();
        new GameObject("GameMain").AddComponent<GameMain>();
        GameObject role = new GameObject("Role");
        role.layer = 12;
        role.AddComponent<BoxCollider>();
        role.AddComponent<Role>();
        return role;
    }

    public static T Place<T>(float x, float z, int id = 0) where T : Entity
    {
        GameObject obj = new GameObject(typeof(T).Name);
        obj.transform.position = new Vector3(x, 0f, z);
        T entity = obj.AddComponent<T>();
        entity.Id = id;
        return entity;
    }

    public static void Run(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            PlayerLoop.RunFrame(FRAME);
        }
    }

    // What the game printed while the action ran.
    public static string Printed(Action action)
    {
        TextWriter old = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(old);
        }
        return output.ToString();
    }

    public static GameObject Find(string name)
    {
        foreach (GameObject obj in PlayerLoop.Objects)
        {
            if (obj.name == name)
            {
                return obj;
            }
        }
        return null;
    }
}
