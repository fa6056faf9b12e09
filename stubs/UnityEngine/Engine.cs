// Stand-in for the Unity engine (not Unity's code): only the members that the game's scripts use, and the
// read side of the state that a test checks. There is no screen, so the stand-in is the renderer too: each
// change that a player would see or hear is written as one line to standard output, naming the scene field
// that the object stands for.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("UnityPlayer")]

namespace UnityEngine
{
    /// <summary>
    /// Base of the scene's objects; name is the scene field that the object stands for.
    /// </summary>
    public class Object
    {
        public string name;

        internal void Report(string what) => Console.WriteLine(name + " " + what);

        /// <summary>
        /// Stores a value and reports it, if it changes what is on screen.
        /// </summary>
        internal void Set<T>(ref T field, T value, string what)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            Report(what);
        }
    }

    public class MonoBehaviour
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class GameObject : Object
    {
        bool shown = true;

        public GameObject() => transform = new Transform(this);

        public Transform transform { get; }
        public bool activeSelf => shown;

        public void SetActive(bool value) => Set(ref shown, value, value ? "shown" : "hidden");
    }

    public class Transform
    {
        readonly Object owner;
        Vector2 place;
        Vector2 scale = new Vector2(1, 1);

        internal Transform(Object owner) => this.owner = owner;

        public Vector2 position
        {
            get => place;
            set => owner.Set(ref place, value, "moves to " + value);
        }

        public Vector2 localScale
        {
            get => scale;
            set => owner.Set(ref scale, value, "scales to " + value);
        }
    }

    public readonly record struct Vector2(float x, float y)
    {
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1})", x, y);
    }

    /// <summary>
    /// A blank placeholder picture; only its name is shown.
    /// </summary>
    public class Sprite : Object
    {
    }

    public class AudioSource : Object
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Report("plays");
        }

        public void Stop()
        {
            if (isPlaying)
            {
                isPlaying = false;
                Report("stops");
            }
        }
    }

    public static class Time
    {
        static readonly Stopwatch clock = new Stopwatch();

        /// <summary>
        /// Seconds since the player loaded the game.
        /// </summary>
        public static float time => (float)clock.Elapsed.TotalSeconds;

        internal static void Begin() => clock.Restart();
    }

    public static class Mathf
    {
        public static float Log10(float f) => (float)Math.Log10(f);
    }

    public static class Application
    {
        /// <summary>
        /// Set by the player; Quit ends it, as it ends a built game.
        /// </summary>
        internal static Action ending;

        public static void Quit() => ending?.Invoke();
    }
}
