/*
 * Mod entry point registered with Everest; its load and unload steps set up nothing.
 */
using Microsoft.Xna.Framework;
using Monocle;

namespace Celeste.Mod.MusicProgressRoller
{
    public class MusicProgressRollerModule : EverestModule
    {
        public override void Load()
        {
        }

        public override void Unload()
        {
        }
    }
}
