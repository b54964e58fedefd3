/*
 * Checks a new game from the base constructor before any tap. No views or items are shown, the
 * English opening is active and logged, and BGM1 starts between 1.4 and 1.5 seconds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void NewGameHidesTheRoomKeepsTheOpeningAndStartsMusicAfterOneAndAHalfSeconds()
    {
        Assert.Empty(ActiveViews());
        Assert.All(Enumerable.Range(0, 5), i => Assert.False(Shown("itemget" + i)));
        Assert.All(new[] { "00_base0_2_BearBoxOpen", "14_Rho00", "37_Cir33", "42_zoom38_5_Locker3Open" }, n => Assert.False(Shown(n)));
        Assert.True(Active("Opening_us"));
        Assert.False(Active("Opening_jp"));
        Assert.Contains("analytics Language English=1", Engine.Services);

        Engine.Run(1.4f);
        Assert.DoesNotContain(Engine.Services, s => s.Contains("BGM1"));
        Engine.Run(0.1f);
        Assert.Contains("sound: play BGM1 (loop) at volume 1", Engine.Services);
    }
}
