/*
 * Restarts the scene within a test, through Start with other settings or through Continue, and
 * checks what comes back from the save file. It also checks the strings the Engine logs for sound,
 * ads, analytics and scene loads, and the camera viewport on other screen shapes. Ad timing is
 * checked by running the clock just short of and just past the expected point.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Saving, options, ads, analytics and the camera, and their branches.</summary>
public class ServiceTests : GameTest
{
    [Fact]
    public void ASavedStepComesBackWithContinueAndNotInANewGame()
    {
        Tap("Opening_us", "RBtn_view_0", "move_view_18", "move_view_29", "29_zoom25_2_TongsNot");
        // Quitting before the restart; a continued game then shows the tongs, while Start with no
        // continue shows them hidden although the file still exists.
        Engine.Quit();

        Start(continueGame: true);
        Tap("Opening_us");
        Assert.True(Shown("itemget2"));
        Assert.True(Shown("29_zoom25_2_TongsNot"));

        Start();
        Assert.False(Shown("itemget2"));
    }

    [Fact]
    public void ContinueRedrawsDialsBoxesLockersAndTheSolvedBlackboard()
    {
        // Keyed values such as "TrophyBoxBtn[0]=3" store dial and digit positions through
        // Continue's split.
        Continue("TrophyBoxBtn[0]=3", "Prog_Gimmic_TrophyBox_Clear_Flag", "GlobeBoxBtn[2]=4", "Prog_Gimmic_DartsSideLocker3Open_Flag",
            "Prog_Gimmic_PCSideLocker3Open_Flag", "BlackboardBtn[0]=2", "Prog_Gimmic_SofaBox_Clear_Flag", "Prog_Item_OpinionPaper_Flag",
            "Prog_Item_Choke_Flag", "DartsBoxBtn[1]=7", "SmartphoneBtn[3]=6");
        Assert.True(Shown("14_Rho02"));
        Assert.False(Shown("14_Rho03"));
        Assert.True(Shown("12_zoom8_2_TrophyBoxOpen"));
        Assert.True(Shown("37_Cir23"));
        Assert.True(Shown("02_base2_2_Locker3Open"));
        Assert.True(Shown("12_zoom8_5_Locker3Open"));
        Assert.Equal("7", Sprite("31_Number_0"));
        Assert.Equal("7", Sprite("03_Number_0"));
        Assert.True(Shown("itemget3"));
        Assert.False(Shown("itemget1"));
        Assert.Equal("7", Sprite("26_Number_1"));
        Assert.Equal("6", Sprite("41_Number_3"));
    }

    [Fact]
    public void AnEmptySaveIsAFreshGameAndVolumesNeedTheirFlag()
    {
        Continue();
        Assert.All(Enumerable.Range(0, 5), i => Assert.False(Shown("itemget" + i)));
        Assert.Equal("0", Sprite("31_Number_0"));

        // Without VolumeSave_Flag the saved music volume is ignored and BGM1 plays at 1. With the
        // flag it plays at 0.5. No SE volume is set, and SE5 then logs at volume 0.
        PlayerPrefs.SetFloat("volume_BGM", 0.5f);
        Continue();
        Wait(1.5f);
        Assert.Contains("sound: play BGM1 (loop) at volume 1", Engine.Services);

        Continue("VolumeSave_Flag");
        Wait(1.5f);
        Assert.Contains("sound: play BGM1 (loop) at volume 0.5", Engine.Services);
        Tap("move_view_4");
        Assert.Contains("sound: SE5 at volume 0", Engine.Services);
    }

    [Fact]
    public void OptionsPauseTheTapsUntilResume()
    {
        // While options are open, room taps are ignored until UnPause.
        Tap("Opening_us", "icon_options", "move_view_4");
        Assert.Contains("analytics GameMain AnGameMain_Options=1", Engine.Services);
        Assert.Equal(new[] { 0 }, ActiveViews());

        Obj("UI").GetComponent<Pause>().UnPause();
        Tap("move_view_4");
        Assert.Equal(new[] { 4 }, ActiveViews());
    }

    [Fact]
    public void AnIdleAdFollowsAMinuteWithoutAPress()
    {
        Start(platform: RuntimePlatform.Android);
        Tap("Opening_us");
        // The tap at 30 seconds restarts the idle count. The ad appears between 59 and 61 seconds
        // after that tap.
        Wait(30f);
        Tap("move_view_4");
        Wait(59f);
        Assert.DoesNotContain("ad: interstitial shown", Engine.Services);
        Wait(2f);
        Assert.Contains("ad: interstitial shown", Engine.Services);
        Assert.Contains("analytics Ad AnAdmob_NotInput=1", Engine.Services);
    }

    [Fact]
    public void PausedTimeDoesNotCountAndOtherPlatformsShowNoIdleAd()
    {
        Start(platform: RuntimePlatform.Android);
        Tap("Opening_us", "icon_options");
        // The 100 paused seconds do not count, and a Linux build shows no idle ad after 61
        // seconds.
        Wait(100f);
        Obj("UI").GetComponent<Pause>().UnPause();
        Wait(59f);
        Assert.DoesNotContain("ad: interstitial shown", Engine.Services);

        Start();
        Tap("Opening_us");
        Wait(61f);
        Assert.DoesNotContain(Engine.Services, s => s.StartsWith("ad") || s.StartsWith("analytics Ad"));
    }

    [Fact]
    public void LeavingAndReturningAreCountedAndOneReturnInThreeShowsAnAd()
    {
        Start(platform: RuntimePlatform.Android);
        // Seeding Unity's Random makes the one-in-three choice repeatable: seed 5 is expected to
        // give an ad and seed 1 not, so only one ad is logged.
        Random.InitState(5);
        Engine.ApplicationPause(true);
        Engine.ApplicationPause(false);
        Assert.Contains("analytics GameMain AnGameMain_BackGo=1", Engine.Services);
        Assert.Contains("analytics GameMain AnGameMain_BackRetrunAd=1", Engine.Services);

        Random.InitState(1);
        Engine.ApplicationPause(true);
        Engine.ApplicationPause(false);
        Assert.Contains("analytics GameMain AnGameMain_BackRetrun=2", Engine.Services);
        Assert.Equal(1, Count("ad: interstitial shown"));
    }

    [Fact]
    public void TheMovieAdButtonShowsAnAdOnlyOnPhonesAndIsHiddenInJapanese()
    {
        Start(platform: RuntimePlatform.IPhonePlayer);
        Tap("MovieAD");
        Assert.Contains("ad: interstitial shown", Engine.Services);
        Assert.Contains("analytics GameMain AnGameMain_MovieAD=1", Engine.Services);

        Start();
        Tap("MovieAD");
        Assert.DoesNotContain(Engine.Services, s => s.StartsWith("ad") || s.Contains("MovieAD"));

        Start(SystemLanguage.Japanese);
        Assert.False(Active("MovieAD"));
        Assert.True(Active("Opening_jp"));
    }

    [Fact]
    public void QuitSendsEveryProgressValueAsItsOwnEvent()
    {
        Continue("Prog_Item_Key_Flag");
        ClearServices();
        Engine.Quit();
        var events = Engine.Services.Where(s => s.StartsWith("analytics GameMain ")).ToList();
        // Each event carries exactly one '=', meaning one value per event, and 54 distinct events
        // are expected.
        Assert.All(events, e => Assert.Single(e.Split('=').Skip(1)));
        Assert.Equal(54, events.Distinct().Count());
        Assert.Contains("analytics GameMain Prog_Item_Key_Flag=1", events);
    }

    [Fact]
    public void TheCameraKeepsItsShapeWithBarsAtTheSidesOrTopAndBottom()
    {
        // 2400/1080 ≈ 2.22 is wider than 16/9 ≈ 1.78, so the width fraction is 1.78/2.22 = 0.8 and
        // the side bars take x = 0.1.
        Start(width: 2400, height: 1080);
        var cam = Camera.main;
        Assert.Equal(3.6f, cam.orthographicSize, 4);
        Assert.Equal(0.1f, cam.rect.x, 4);
        Assert.Equal(0.8f, cam.rect.width, 4);
        Tap("Opening_us");
        Assert.Equal(new[] { 0 }, ActiveViews());

        // 1280×1024 is taller than 16:9. The height fraction is 720/1024 ≈ 0.703, so y ≈ 0.148,
        // with bars above and below.
        Start(width: 1280, height: 1024);
        Assert.Equal(0f, Camera.main.rect.x);
        Assert.Equal(720f / 1024f, Camera.main.rect.height, 4);
        Assert.Equal((1f - 720f / 1024f) / 2f, Camera.main.rect.y, 4);
    }
}
