/*
 * Checks that a TimedRoller with a one-second interval leaves music progress at 0 after 0.5 s and
 * sets it to 3 or 5 after 1 s.
 */
#:package xunit.v3@3.2.2
#:project ../src/MusicProgressRoller.csproj
using Celeste;
using Celeste.Mod.MusicProgressRoller;
using Xunit;

public class TimedRollerTests
{
    [Fact]
    public void RollsAChoiceEachInterval()
    {
        var roller = new TimedRoller(new EntityData { ["interval"] = "1", ["choices"] = "3,5" }, default);
        roller.Scene = new Level();
        roller.Update(0.5f);
        Assert.Equal(0, AudioState.PlayingProgress);
        roller.Update(0.5f);
        Assert.True(AudioState.PlayingProgress is 3 or 5);
    }
}
