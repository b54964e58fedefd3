/*
 * Plays through the room by tapping named objects in order, then checks the active view, shown
 * renderers, sprite names, alphas, logged sounds and saved keys. Many tests begin with Continue
 * and saved progress keys so they can reach a puzzle without solving the earlier ones. Timed
 * effects are checked by running the clock up to just before and just after the moment the test
 * expects. Puzzles are fed by tapping a control a set number of times, so the tap counts are the
 * answers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The room played through the example's scene, and the rules its puzzles rest on.</summary>
public class PlayTests : GameTest
{
    [Fact]
    public void TheOpeningGivesWayToViewZero()
    {
        Tap("Opening_us");
        Assert.False(Active("Opening_us"));
        Assert.Equal(new[] { 0 }, ActiveViews());
        // The opening tap is expected to give exactly one SE0.
        Assert.Equal(1, Sounds(0));
    }

    [Fact]
    public void MovesGoRoundTheRingAndReturnTheSecondLevelFirst()
    {
        // Left from view 0 reaches view 3, and right from view 3 comes back to view 0, which is
        // why the views form a ring.
        Tap("Opening_us", "LBtn_view_0");
        Assert.Equal(new[] { 3 }, ActiveViews());
        Tap("RBtn_view_3", "RBtn_view_0", "move_view_12", "move_view_14");
        Assert.Equal(new[] { 14 }, ActiveViews());
        Tap("Return_view_14");
        Assert.Equal(new[] { 12 }, ActiveViews());
        Tap("Return_view_12");
        Assert.Equal(new[] { 1 }, ActiveViews());
        // Seven SE5 plays come from seven moves: LBtn, two RBtn, two move taps and two Return
        // taps. The opening tap gives SE0, not SE5.
        Assert.Equal(7, Sounds(5));
    }

    [Fact]
    public void GuardedMovesFollowThePuzzles()
    {
        // move_view_8 is refused on a fresh game, but move_view_6 is not.
        Tap("Opening_us", "move_view_8");
        Assert.Equal(new[] { 0 }, ActiveViews());
        Tap("move_view_6");
        Assert.Equal(new[] { 6 }, ActiveViews());

        Continue("Prog_Gimmic_Chess_Clear_Flag", "Prog_Gimmic_TrophyBox_Clear_Flag", "Prog_Gimmic_GlobeBox_Clear_Flag");
        // The log is emptied after Continue's opening tap, so the SE0 count below covers only the
        // taps that follow.
        ClearServices();
        Tap("move_view_6", "move_view_7");
        Assert.Equal(new[] { 0 }, ActiveViews());
        Tap("move_view_8", "move_view_40");
        Assert.Equal(new[] { 40 }, ActiveViews());
        // With the trophy box cleared, move_view_14 no longer leaves view 12.
        Tap("Return_view_40", "Return_view_8", "RBtn_view_0", "move_view_12", "move_view_14");
        Assert.Equal(new[] { 12 }, ActiveViews());
        // With the globe box cleared, move_view_37 no longer leaves view 20.
        Tap("Return_view_12", "RBtn_view_1", "move_view_20", "move_view_37");
        Assert.Equal(new[] { 20 }, ActiveViews());
        Assert.Equal(4, Sounds(0));
    }

    [Fact]
    public void TheTongsAreGotAndTheKnightOnlyWithTheTongsSelected()
    {
        // The pawn tap with no tongs leaves both the item and the piece image hidden.
        Tap("Opening_us", "RBtn_view_0", "move_view_17", "move_view_16", "16_zoom12_2_PawnNot");
        Assert.False(Shown("itemget0"));
        Assert.False(Shown("16_zoom12_2_PawnNot"));

        Tap("Return_view_16", "Return_view_17", "move_view_18", "move_view_29", "29_zoom25_2_TongsNot");
        // Getting the tongs shows their item icon, opens the item window and saves the flag.
        Assert.True(Shown("itemget2"));
        Assert.True(WindowAlpha() > 0);
        Assert.True(Saved("Prog_Item_Tongs_Flag"));

        Tap("Return_view_29", "Return_view_29", "Return_view_18", "move_view_17", "move_view_16", "16_zoom12_2_PawnNot");
        Assert.True(Shown("itemget0"));
        Assert.True(Shown("16_zoom12_2_PawnNot"));
        Assert.True(Saved("Prog_Item_ChessKnight_Flag"));
    }

    [Fact]
    public void TheItemBarSelectsEnlargesSwitchesAndCloses()
    {
        Continue("Prog_Item_OpinionPaper_Flag", "Prog_Item_Tongs_Flag");
        // One tap selects an item. The selected icon is drawn at alpha 1 and the others at 0.37,
        // and the window stays hidden.
        Tap("itemget1");
        Assert.Equal(1f, Alpha("itemget1"));
        Assert.Equal(0.37f, Alpha("itemget2"));
        Assert.Equal(0f, WindowAlpha());

        // A second tap on the selected item opens the enlarged window and puts that icon at y = 1.
        Tap("itemget1");
        Assert.True(WindowAlpha() > 0);
        Assert.Equal(1f, Obj("itemget1").transform.position.y);

        // Tapping another item twice selects it and then enlarges it, which moves the first icon
        // away from y = 1.
        Tap("itemget2", "itemget2");
        Assert.Equal(1f, Obj("itemget2").transform.position.y);
        Assert.NotEqual(1f, Obj("itemget1").transform.position.y);

        // While the window is open, a room tap only closes it; view 0 stays active.
        Tap("move_view_4");
        Assert.Equal(0f, WindowAlpha());
        Assert.Equal(new[] { 0 }, ActiveViews());
    }

    [Fact]
    public void TheOpinionPaperOpensTheBoxAndGivesTheChalk()
    {
        Continue("Prog_Item_OpinionPaper_Flag");
        Tap("move_view_6", "itemget1", "06_zoom2_2_OpinionPaperIn");
        // The box is expected to open between 1.2 and 1.3 seconds after the paper goes in.
        Wait(1.2f);
        Assert.False(Shown("06_zoom2_2_OpinionBoxOpen"));
        Wait(0.1f);
        Assert.True(Shown("06_zoom2_2_OpinionBoxOpen"));
        Assert.True(Shown("00_base0_2_BearBoxOpen"));
        Assert.True(Shown("itemget3"));
        Assert.True(Saved("Prog_Item_Choke_Flag"));
    }

    [Fact]
    public void TheTrophyDialsOpenTheBoxAndGiveTheBishop()
    {
        Tap("Opening_us", "RBtn_view_0", "move_view_12", "move_view_14");
        // The four dials take 3, 2, 2 and 4 taps.
        Tap("14_Rho0_Col", 3);
        Tap("14_Rho1_Col", 2);
        Tap("14_Rho2_Col", 2);
        Tap("14_Rho3_Col", 4);
        Assert.True(Shown("14_Rho33"));
        // Within 0.6 seconds of the last dial, the view goes back to 12 and the box shows as open
        // in both views.
        Wait(0.6f);
        Assert.Equal(new[] { 12 }, ActiveViews());
        Assert.True(Shown("01_base1_2_TrophyBoxOpen"));
        Assert.True(Shown("12_zoom8_2_TrophyBoxOpen"));
        Assert.True(Shown("itemget0"));
        Assert.True(Saved("Prog_Item_ChessBishop_Flag"));
    }

    [Fact]
    public void TheGlobeTurnsAndTurnsBackWhenLeft()
    {
        Tap("Opening_us", "LBtn_view_0", "LBtn_view_3", "move_view_20", "move_view_21", "21_zoom17_2");
        Assert.True(Shown("21_zoom17_2"));
        Tap("Return_view_21");
        Assert.False(Shown("21_zoom17_2"));
        Assert.Equal(new[] { 20 }, ActiveViews());
        // Two SE12 plays are expected, one for the turn and one for the turn back when leaving.
        Assert.Equal(2, Sounds(12));
    }

    [Fact]
    public void TheGlobeDialsOpenTheBoxAndGiveTheRook()
    {
        Tap("Opening_us", "LBtn_view_0", "LBtn_view_3", "move_view_20", "move_view_37");
        // The globe dials take 2, 2, 4 and 1 taps; within 0.7 seconds the view is back at 20.
        Tap("37_Cir0_Col", 2);
        Tap("37_Cir1_Col", 2);
        Tap("37_Cir2_Col", 4);
        Tap("37_Cir3_Col", 1);
        Wait(0.7f);
        Assert.Equal(new[] { 20 }, ActiveViews());
        Assert.True(Shown("02_base2_2_GlobeBoxOpen"));
        Assert.True(Shown("20_zoom16_2_GlobeBoxOpen"));
        Assert.True(Saved("Prog_Item_ChessRook_Flag"));
    }

    [Fact]
    public void TheBlackboardTakesChalkDigitsAndOpensTheSofaBox()
    {
        Continue("Prog_Item_Choke_Flag");
        // Without the chalk selected, a digit tap leaves its sprite at "0".
        Tap("LBtn_view_0", "move_view_31", "31_Number_0");
        Assert.Equal("0", Sprite("31_Number_0"));

        Tap("itemget3");
        int[] code = { 7, 6, 1, 1, 4, 3, 5, 5, 4, 2 };
        // Digit i is tapped code[i] times, so digit 0 shows "7" and digit 9 shows "2".
        for (int i = 0; i < 10; i++) Tap("31_Number_" + i, code[i]);
        Assert.Equal("7", Sprite("31_Number_0"));
        // The digits are mirrored in view 3; 03_Number_9 shows the same "2".
        Assert.Equal("2", Sprite("03_Number_9"));
        Assert.Equal(1, Sounds(7));
        Assert.True(Saved("Prog_Gimmic_SofaBox_Clear_Flag"));
        // Once the board is solved, more taps leave the digits as they are.
        Tap("31_Number_0");
        Assert.Equal("7", Sprite("31_Number_0"));

        Tap("Return_view_31", "move_view_34", "34_zoom30_2_SofaBoxOpen");
        Wait(0.8f);
        Assert.True(Shown("34_zoom30_2_SofaBoxOpen"));
        Assert.True(Shown("03_base3_2_SofaBoxOpen"));
        Assert.True(Saved("Prog_Item_ChessQueen_Flag"));
    }

    [Fact]
    public void TheLockersToggleEverywhereAndOpenThePCBox()
    {
        // The lockers are opened from view 28. Each toggles, and its state also shows on the view
        // 3 and view 2 base images.
        Tap("Opening_us", "RBtn_view_0", "RBtn_view_1", "move_view_28", "28_zoom24_2_Locker01Open", "28_zoom24_3_Locker02Open");
        Assert.True(Shown("03_base3_3_Locker02Open"));
        Tap("28_zoom24_3_Locker02Open", "28_zoom24_2_Locker3Open");
        Assert.False(Shown("03_base3_3_Locker02Open"));
        Assert.True(Shown("02_base2_2_Locker01Open"));
        Assert.True(Shown("03_base3_2_Locker3Open"));

        Tap("Return_view_28", "LBtn_view_2", "move_view_42", "42_zoom38_2_Locker0Open", "42_zoom38_5_Locker3Open");
        Assert.True(Shown("12_zoom8_5_Locker3Open"));
        // The PC box flag is expected once the lockers have been set as in the taps above.
        Assert.True(Saved("Prog_Gimmic_PCBox_Clear_Flag"));

        Tap("Return_view_42", "move_view_19", "move_view_38", "38_zoom34_2_PCBoxOpen");
        Wait(0.6f);
        Assert.True(Shown("19_zoom15_2_PCBoxOpen"));
        Assert.True(Shown("01_base1_2_PCBoxOpen"));
        Assert.True(Saved("Prog_Item_ChessKing_Flag"));
    }

    /// <summary>
    /// One string holding the five piece keys; it is split on spaces for Continue.
    /// </summary>
    const string AllPieces = "Prog_Item_ChessKnight_Flag Prog_Item_ChessBishop_Flag Prog_Item_ChessRook_Flag Prog_Item_ChessQueen_Flag Prog_Item_ChessKing_Flag";

    [Fact]
    public void ThePiecesGoDownInOrderATapTakesOneBackAndTheRightSquaresSolveTheBoard()
    {
        Continue(AllPieces.Split(' '));
        // Pieces go down in order: the first placed square shows "1" and the second "2".
        Tap("move_view_4", "move_view_36", "itemget0", "36_Chess_0", "36_Chess_1");
        Assert.Equal("1", Sprite("36_Chess_0"));
        Assert.Equal("2", Sprite("36_Chess_1"));
        Tap("36_Chess_0", "BottomScreen");
        Assert.Equal("0", Sprite("36_Chess_0"));
        Assert.False(Shown("ChessNot0"));
        // After piece 1 is taken back from square 0, the next square placed gets "1" again, not
        // "3".
        Tap("36_Chess_2");
        Assert.Equal("1", Sprite("36_Chess_2"));

        Tap("36_Chess_2", "BottomScreen", "36_Chess_1", "BottomScreen");
        // With the board cleared, these five squares in this order solve it; the fifth shows "5".
        foreach (var square in new[] { 10, 15, 61, 31, 54 }) Tap("36_Chess_" + square);
        Assert.Equal("5", Sprite("36_Chess_54"));
        Assert.True(Shown("36_zoom32_2"));
        Assert.True(Shown("26_zoom22_2_DartsBoxIn"));
        Assert.True(Shown("39_zoom35_2_Print"));
        Assert.True(Shown("00_base0_3_WhiteboardRot"));
        Assert.True(Saved("Prog_Gimmic_Chess_Clear_Flag"));
    }

    [Fact]
    public void LeavingAnUnsolvedBoardReturnsThePieces()
    {
        Continue(AllPieces.Split(' '));
        Tap("move_view_4", "move_view_36", "itemget0", "36_Chess_10", "36_Chess_15", "Return_view_36");
        // Leaving the unsolved board clears its squares and leaves the item window open.
        Assert.Equal("0", Sprite("36_Chess_10"));
        Assert.Equal("0", Sprite("36_Chess_15"));
        Assert.False(Shown("ChessNot1"));
        Assert.True(WindowAlpha() > 0);

        // Back on the board, placement starts again from piece 1.
        Tap("BottomScreen", "move_view_36", "36_Chess_20");
        Assert.Equal("1", Sprite("36_Chess_20"));
    }

    [Fact]
    public void TheDartsCode0701OpensTheBoxGivesTheKeyAndClosesTheView()
    {
        Tap("Opening_us", "RBtn_view_0", "RBtn_view_1", "move_view_24", "move_view_26", "26_Number_0");
        Assert.NotEqual("1", Sprite("26_Number_0"));
        // Two SE0 plays: one for the opening and one for the digit tap refused before the chess is
        // cleared.
        Assert.Equal(2, Sounds(0));

        Continue("Prog_Gimmic_Chess_Clear_Flag");
        Tap("RBtn_view_0", "RBtn_view_1", "move_view_24", "move_view_26");
        // Digit 1 is tapped seven times and digit 3 once, and digits 0 and 2 are left alone.
        Tap("26_Number_1", 7);
        Tap("26_Number_3");
        Wait(0.6f);
        Assert.Equal(new[] { 24 }, ActiveViews());
        Assert.True(Shown("24_zoom20_2_DartsBoxOpen"));
        Assert.True(Shown("02_base2_2_DartsBoxOpen"));
        Assert.True(Shown("itemget4"));
        Assert.True(Saved("Prog_Gimmic_DartsBox_701Clear_Flag"));
        Assert.True(Saved("Prog_Item_Key_Flag"));
        // Once the box is open, move_view_26 stays refused and the view remains 24.
        Tap("BottomScreen", "move_view_26");
        Assert.Equal(new[] { 24 }, ActiveViews());
    }

    [Fact]
    public void TheDrawerUnlocksOpensZoomsAndShutsAgain()
    {
        Continue("Prog_Item_Key_Flag");
        Tap("move_view_4", "move_view_41");
        // Without the key selected, the drawer tap plays SE34 only.
        Assert.Equal(1, Sounds(34));
        Tap("itemget4", "move_view_41");
        // With the key selected, the tap plays SE33. The next tap shows the open drawer, and the
        // one after zooms to view 41.
        Assert.Equal(1, Sounds(33));
        Tap("move_view_41");
        Assert.True(Shown("04_zoom0_2_Drawer"));
        Tap("move_view_41");
        Assert.Equal(new[] { 41 }, ActiveViews());
        Tap("Return_view_41", "Return_view_4");
        Assert.Equal(new[] { 0 }, ActiveViews());
        // Going back to view 0 shuts the drawer again.
        Assert.False(Shown("04_zoom0_2_Drawer"));
        Assert.Equal(2, Sounds(35));
    }

    /// <summary>
    /// Checks the shared end: the fade trigger, the Ending scene load, and BGM2 at volume 1.
    /// </summary>
    void AssertEnding()
    {
        Assert.Contains("animation FadeImage: trigger fade", Engine.Services);
        Assert.Contains("scene loaded: Ending", Engine.Services);
        var music = Obj("SoundManager").GetComponent<AudioSource>();
        Assert.Equal("BGM2", music.clip.name);
        Assert.Equal(1f, music.volume);
    }

    [Fact]
    public void TheDartsCode0501EndsTheGameThroughDoorOne()
    {
        Continue("Prog_Gimmic_Chess_Clear_Flag");
        Tap("RBtn_view_0", "RBtn_view_1", "move_view_24", "move_view_26", "26_Number_3");
        // Digit 3 once and digit 1 five times. The door image follows by 1.2 seconds, the ending
        // flag by 3.7 and the ending itself by 6.7.
        Tap("26_Number_1", 5);
        Wait(1.2f);
        Assert.True(Shown("24_zoom20_5"));
        Wait(2.5f);
        Assert.True(Options.EndingFlag1);
        Wait(3f);
        AssertEnding();
        Assert.Contains("analytics GameMain Prog_Gimmic_DoorOpen1_Flag=1", Engine.Services);
    }

    [Fact]
    public void TheSmartphoneCodeEndsTheGameThroughDoorTwo()
    {
        Continue("Prog_Gimmic_DrawerKeyOpen_Flag");
        Tap("move_view_4", "move_view_41", "move_view_41", "41_Number_0");
        // Digits 0 to 3 take 1, 2, 1 and 6 taps.
        Tap("41_Number_1", 2);
        Tap("41_Number_2");
        Tap("41_Number_3", 6);
        Wait(1.2f);
        Assert.True(Shown("04_zoom0_5"));
        Wait(2.5f);
        Assert.True(Options.EndingFlag2);
        Wait(3f);
        AssertEnding();
        // Door one is reported as 0 and door two as 1 for this ending.
        Assert.Contains("analytics GameMain Prog_Gimmic_DoorOpen1_Flag=0", Engine.Services);
        Assert.Contains("analytics GameMain Prog_Gimmic_DoorOpen2_Flag=1", Engine.Services);
    }
}
