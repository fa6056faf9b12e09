// Stand-in for the Unity player (not Unity's code). It loads the game's one scene: a Memory and a
// musicVolumeController, each scene reference a new object named after its field. It runs their Start,
// then about 60 frames a second (the posted await continuations, then each Update) on its own thread, and
// turns each line typed on standard input into a click on the button method of that name.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

public class Player : SynchronizationContext
{
    public readonly Memory memory = new Memory();
    public readonly musicVolumeController volume = new musicVolumeController();
    /// <summary>
    /// Set by Application.Quit or the end of input.
    /// </summary>
    public bool ended;

    readonly ConcurrentQueue<(SendOrPostCallback callback, object state)> posted = new();
    readonly object[] components;

    Player() => components = new object[] { memory, volume };

    /// <summary>
    /// Builds the scene on this thread and calls each component's Start.
    /// </summary>
    public static Player Load()
    {
        var player = new Player();
        SetSynchronizationContext(player);
        Application.ending = () => player.ended = true;
        foreach (var component in player.components)
        {
            foreach (var field in component.GetType().GetFields().Where(f => f.FieldType.IsSubclassOf(typeof(UnityEngine.Object))))
            {
                var made = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
                made.name = field.Name;
                field.SetValue(component, made);
            }
        }
        Time.Begin();
        player.Call("Start");
        return player;
    }

    public override void Post(SendOrPostCallback callback, object state) => posted.Enqueue((callback, state));

    /// <summary>
    /// One frame: what was posted before it, then each Update.
    /// </summary>
    public void Frame()
    {
        for (int waiting = posted.Count; waiting > 0 && posted.TryDequeue(out var work); waiting--)
        {
            Guard(() => work.callback(work.state));
        }
        Call("Update");
    }

    /// <summary>
    /// Lets the given seconds of frames pass.
    /// </summary>
    public void Frames(double seconds)
    {
        var end = DateTime.UtcNow.AddSeconds(seconds);
        do
        {
            Frame();
            Thread.Sleep(16);
        } while (DateTime.UtcNow < end);
    }

    /// <summary>
    /// A button's method by name, with a number for a slider: "SetMusicLevel 0.5".
    /// </summary>
    public void Click(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        foreach (var component in components)
        {
            var button = component.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (button != null)
            {
                Guard(() => button.Invoke(component, words.Skip(1).Select(w => (object)float.Parse(w, CultureInfo.InvariantCulture)).ToArray()));
                return;
            }
        }
        Console.WriteLine("No button calls " + words[0]);
    }

    /// <summary>
    /// Calls a message such as Start or Update on each component that has it, public or not.
    /// </summary>
    void Call(string message)
    {
        foreach (var component in components)
        {
            var method = component.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (method != null)
            {
                Guard(() => method.Invoke(component, null));
            }
        }
    }

    /// <summary>
    /// Prints an exception as Unity's console shows it, and goes on.
    /// </summary>
    static void Guard(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Console.WriteLine(e is TargetInvocationException { InnerException: not null } ? e.InnerException : e);
        }
    }

    static void Main()
    {
        var player = Load();
        var typed = new ConcurrentQueue<string>();
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                typed.Enqueue(line);
            }
            typed.Enqueue(null);
        }) { IsBackground = true }.Start();
        while (!player.ended)
        {
            while (!player.ended && typed.TryDequeue(out var line))
            {
                if (line == null)
                {
                    player.ended = true;
                }
                else
                {
                    player.Click(line);
                }
            }
            if (!player.ended)
            {
                player.Frame();
                Thread.Sleep(16);
            }
        }
    }
}
