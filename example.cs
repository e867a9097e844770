// Does the game's part and no more: runs a TimedRoller for five frames of one second.
#:project src/MusicProgressRoller.csproj
using Celeste;
using Celeste.Mod.MusicProgressRoller;

new MusicProgressRollerModule().Load();
var roller = new TimedRoller(new EntityData { ["interval"] = args[0], ["choices"] = args[1] }, default);
roller.Scene = new Level();
for (var second = 1; second <= 5; second++)
{
    roller.Update(1);
    Console.WriteLine($"{second} s: music progress {AudioState.PlayingProgress}");
}
