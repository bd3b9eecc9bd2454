using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the host's part that Unity's scene and player loop do: builds the scene in code, fills the
/// scripts' fields, calls Start once and Update each frame.
/// </summary>
public class Host
{
    /// <summary>The parts that are tapped, each given a collider at its own screen spot.</summary>
    public static readonly string[] tapped =
    {
        "c1_button", "c2_button", "c3_button", "c4_button", "c5_button", "c6_button", "c7_button",
        "chakra_collide", "play_button", "location_button"
    };

    public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
    public readonly gui_script gui;
    public readonly main_script main;
    public readonly rotate_chakra figure;
    public readonly rotate_background background;

    /// <summary>urls, where given, are mp3_stream_1 to mp3_stream_7.</summary>
    public Host(params string[] urls)
    {
        Scene.New();
        Application.platform = RuntimePlatform.Android;

        GameObject camera = new GameObject("camera");
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);

        GameObject app = new GameObject("gui");
        app.AddComponent<AudioSource>();
        gui = app.AddComponent<gui_script>();
        gui.cam = camera.AddComponent<Camera>();
        gui.scroll_lock = new GameObject("scroll_lock").transform;
        foreach (FieldInfo field in typeof(gui_script).GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                GameObject part = new GameObject(field.Name);
                part.AddComponent<Renderer>();
                field.SetValue(gui, part);
                objects[field.Name] = part;
            }
        }
        for (int i = 0; i < tapped.Length; i++)
        {
            objects[tapped[i]].transform.position = new Vector3(100 * (i + 1), 0, 0);
            objects[tapped[i]].AddComponent<BoxCollider>().size = new Vector3(50, 50, 1);
        }
        for (int i = 0; i < urls.Length; i++)
        {
            typeof(gui_script).GetField("mp3_stream_" + (i + 1)).SetValue(gui, urls[i]);
        }

        main = new GameObject("main").AddComponent<main_script>();
        foreach (FieldInfo field in typeof(main_script).GetFields())
        {
            field.SetValue(main, objects[field.Name]);
        }
        figure = new GameObject("figure").AddComponent<rotate_chakra>();
        background = new GameObject("background").AddComponent<rotate_background>();
    }

    public void Start()
    {
        gui.Start();
        main.Start();
    }

    /// <summary>A touch in the given phase on the named part, or null where the scene holds no such part.</summary>
    public Touch? Touch(string name, TouchPhase phase = TouchPhase.Began)
    {
        if (!objects.TryGetValue(name, out GameObject part))
        {
            return null;
        }
        Vector3 at = part.transform.position;
        Vector3 from = Camera.main.transform.position;
        return new Touch { position = new Vector2(at.x - from.x, at.y - from.y), phase = phase };
    }

    /// <summary>One frame: this frame's input, then Update on every script.</summary>
    public void Frame(float deltaTime, bool back, params Touch[] touches)
    {
        Time.deltaTime = deltaTime;
        Input.touches = touches;
        Input.held.Clear();
        if (back)
        {
            Input.held.Add(KeyCode.Escape);
        }
        gui.Update();
        figure.Update();
        background.Update();
    }
}
