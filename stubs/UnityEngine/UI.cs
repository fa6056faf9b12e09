// Stand-in for Unity's UI and audio mixer types (not Unity's code): only the members that the game's
// scripts use, plus the read side a test checks; each change is written as one line, as in Engine.cs.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine.UI
{
    public class Image : Object
    {
        Sprite shown;

        public Image() => transform = new Transform(this);

        public Transform transform { get; }

        public Sprite sprite
        {
            get => shown;
            set => Set(ref shown, value, "shows " + value?.name);
        }
    }

    public class Text : Object
    {
        string shown;

        public string text
        {
            get => shown;
            set => Set(ref shown, value, "text: " + value?.Replace("\n", "\\n"));
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> exposed = new Dictionary<string, float>();

        public bool SetFloat(string name, float value)
        {
            exposed[name] = value;
            Report(name + " = " + value.ToString(CultureInfo.InvariantCulture) + " dB");
            return true;
        }

        public bool GetFloat(string name, out float value) => exposed.TryGetValue(name, out value);
    }
}
