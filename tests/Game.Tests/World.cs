using System;
using UnityEngine;
using Xunit;

// The game's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: an empty world and an empty save, and objects built as a scene holds them.
/// </summary>
public abstract class World
{
    protected World()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        Manager.love = false;
        Manager.all_sound = 0;
        Manager.transport_number = 0;
    }

    /// <summary>
    /// Adds T to a new object, lets setup fill its fields as the scene would, then wakes it.
    /// </summary>
    protected static T Create<T>(Action<T> setup = null) where T : Component, new()
    {
        GameObject game_object = new GameObject(typeof(T).Name);
        game_object.SetActive(false);
        T component = game_object.AddComponent<T>();
        if (setup != null)
        {
            setup(component);
        }
        game_object.SetActive(true);
        return component;
    }

    protected static GameScript NewGame()
    {
        GameObject music = new GameObject("fond_sound");
        music.SetActive(false);
        return Create<GameScript>(game =>
        {
            music.transform.parent = game.transform;
            game.fond_sound = music;
        });
    }

    // The panel as the example builds it, shown.
    protected static FactoryPanel ShowPanel(int factory_index)
    {
        FactoryPanel panel = Program.CreatePanel(factory_index);
        panel.gameObject.SetActive(true);
        return panel;
    }

    protected static GameObject MainCamera()
    {
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        return camera;
    }

    protected static void Play(float seconds)
    {
        for (int i = 0; i < seconds * 4; i++)
        {
            Engine.PlayFrame(0.25f);
        }
    }
}
