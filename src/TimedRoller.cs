/*
 * Periodically sets the level session's music progress to a randomly chosen integer from a
 * comma-separated list, then applies the audio state so the change takes effect.
 */
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using Monocle;
using System;
using System.Linq;

namespace Celeste.Mod.MusicProgressRoller
{
    [CustomEntity("MusicProgressRoller/TimedRoller")]
    public sealed class TimedRoller : Entity
    {
        private readonly int[] valueChoices;

        public TimedRoller(float interval, string choices)
        {
            Alarm.Set(this, interval, OnAlarm, Alarm.AlarmMode.Looping);

            // Entries must parse as integers; "1,3" gives {1, 3}, and a blank or non-numeric entry
            // throws here.
            valueChoices = choices.Split(',').Select(int.Parse).ToArray();
        }

        public TimedRoller(EntityData data, Vector2 offset)
            : this(data.Float("interval"), data.Attr("choices"))
        {
        }

        private void OnAlarm()
        {
            var session = SceneAs<Level>().Session;
            session.Audio.Music.Progress = Calc.Choose(Calc.Random, valueChoices);
            session.Audio.Apply();
        }
    }
}
