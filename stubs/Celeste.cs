// Stand-in for the game, its engine and its mod loader: only what src/ calls.
using System;

namespace Celeste
{
    public class Level { public Session Session = new(); }
    public class Session { public AudioState Audio = new(); }
    public class MusicState { public int Progress; }

    public class AudioState
    {
        public static int PlayingProgress;
        public MusicState Music = new();

        /// <summary>
        /// Only stores the progress statically; the game's Apply changes the playing music.
        /// </summary>
        public void Apply() => PlayingProgress = Music.Progress;
    }

    public class EntityData : System.Collections.Generic.Dictionary<string, string>
    {
        /// <summary>
        /// A missing key throws, where the game's Attr and Float return a default.
        /// </summary>
        public string Attr(string name) => this[name];

        public float Float(string name) => float.Parse(this[name]);
    }
}

namespace Celeste.Mod
{
    public abstract class EverestModule
    {
        public abstract void Load();

        public abstract void Unload();
    }
}

namespace Celeste.Mod.Entities
{
    public class CustomEntityAttribute(string name) : Attribute { public string Name = name; }
}

namespace Monocle
{
    public class Entity
    {
        public object Scene;
        public Action<float> Update;

        public T SceneAs<T>() => (T)Scene;
    }

    public static class Alarm
    {
        public enum AlarmMode { Looping }

        public static void Set(Entity entity, float duration, Action onComplete, AlarmMode mode)
        {
            var timeLeft = duration;
            entity.Update += seconds =>
            {
                if ((timeLeft -= seconds) <= 0)
                {
                    timeLeft += duration;
                    onComplete();
                }
            };
        }
    }

    public static class Calc
    {
        public static Random Random = new();

        public static T Choose<T>(Random random, T[] choices) => choices[random.Next(choices.Length)];
    }
}
