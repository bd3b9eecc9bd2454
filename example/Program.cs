/*
 * Reads commands one line at a time and turns each into one or more frames on the Host. After each
 * command that ran, it prints the parts whose renderers are on, the open article, the audio clip
 * and whether it plays, and both spin angles. Each frame's deltaTime is the real time since the
 * previous frame. The loop ends at the end of input or once the app has called Quit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

// The host's part: builds the scene, starts the scripts, and runs one frame for each command read
// from standard input: "tap NAME", "back" (Escape held) or "wait" (about a second of frames).
Host host = new Host(args);
host.Start();
Stopwatch clock = Stopwatch.StartNew();

// Returns the seconds since the last call and restarts the clock, so the first frame counts from
// Start and each later one includes time spent waiting for input.
float Elapsed()
{
    float seconds = (float)clock.Elapsed.TotalSeconds;
    clock.Restart();
    return seconds;
}

string line;
while ((line = Console.ReadLine()) != null)
{
    // Dropping empty entries lets "tap" and a name separated by several spaces still make two
    // words.
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 2 && words[0] == "tap")
    {
        Touch? touch = host.Touch(words[1]);
        if (touch == null)
        {
            Console.WriteLine("no object named " + words[1]);
            continue;
        }
        host.Frame(Elapsed(), false, touch.Value);
    }
    else if (line.Trim() == "back")
    {
        host.Frame(Elapsed(), true);
    }
    else if (line.Trim() == "wait")
    {
        // Thirty frames with 33 ms sleeps come to about one second, and each frame measures its
        // real delta rather than assuming 33 ms.
        for (int frame = 0; frame < 30; frame++)
        {
            Thread.Sleep(33);
            host.Frame(Elapsed(), false);
        }
    }
    else
    {
        Console.WriteLine("commands: tap NAME, back, wait");
        continue;
    }
    // This is checked before printing, so a quitting frame ends the loop without a state report.
    if (Application.quitRequested)
    {
        Console.WriteLine("the app asked to quit");
        break;
    }

    List<string> visible = new List<string>();
    foreach (KeyValuePair<string, GameObject> part in host.objects)
    {
        // Every entry of host.objects was given a Renderer when the Host was built, so renderer is
        // not null here.
        if (part.Value.renderer.enabled)
        {
            visible.Add(part.Key);
        }
    }
    AudioSource audio = host.gui.audio;
    Console.WriteLine("visible: " + string.Join(" ", visible));
    Console.WriteLine("active_article: " + host.gui.active_article);
    Console.WriteLine("audio: " + (audio.clip == null ? "none" : audio.clip.name) + (audio.isPlaying ? ", playing" : ", not playing"));
    Console.WriteLine("figure y: " + host.figure.transform.eulerAngles.y.ToString("0.00")
        + ", background y: " + host.background.transform.eulerAngles.y.ToString("0.00"));
}
