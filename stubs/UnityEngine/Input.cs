// Stand-in for the Unity engine: the input, clock and platform that the host sets each frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public enum KeyCode
    {
        Escape
    }

    public enum RuntimePlatform
    {
        LinuxPlayer,
        Android
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        /// <summary>This frame's touches, set by the host.</summary>
        public static Touch[] touches = new Touch[0];
        /// <summary>The keys that the host holds down this frame.</summary>
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }
    }

    public static class Time
    {
        /// <summary>Seconds since the last frame, set by the host.</summary>
        public static float deltaTime;
    }

    public static class Application
    {
        public static RuntimePlatform platform;
        /// <summary>Set by Quit; the host ends its loop when it sees it.</summary>
        public static bool quitRequested;

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}
