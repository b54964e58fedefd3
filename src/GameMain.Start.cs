/*
 * Sets up the main game scene once when it starts and offers a timed input lock. Start looks up
 * scene objects by name and stores them in fields shared with the rest of GameMain. It hides most
 * of them by switching off their renderers or deactivating them, resets flags on the StartOptions
 * component of the UI object, and then loads saved state if asked. GameObject.Find only returns
 * active objects, so each lookup has to happen before that object is deactivated, and saved state
 * is applied only after the defaults are in place. The system language picks which advert,
 * description and opening objects stay active, and it is also reported to Unity Analytics.
 * GameWait holds InputWait_Flag true for a given number of seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;


public partial class GameMain : MonoBehaviour {
    /// <summary>
    /// Coroutine that blocks input for s seconds: it raises InputWait_Flag, suspends for s seconds,
    /// then lowers it. It must be started with StartCoroutine to run past the first yield. If two
    /// waits overlap, the first one to finish clears the flag while the other is still waiting.
    /// </summary>
    IEnumerator GameWait(float s){
		
        // The flag goes up before the yield, so it is already true on the same frame the coroutine
        // is started.
        InputWait_Flag = true;
        Debug.Log( "待機開始" + s + "秒" );
				// WaitForSeconds counts scaled game time, so a Time.timeScale of 0 keeps the flag
				// raised until time runs again.
				yield return new WaitForSeconds(s);
        Debug.Log( s + "秒経ちました" );
        // Cleared unconditionally, with no check of whether another wait is still running.
        InputWait_Flag = false;
    }

    // Use this for initialization
    void Start () {
        // The enum name of the device language, for example "Japanese". It is read once and reused
        // for the advert choice, the log, the analytics event and the description and opening
        // choice below.
        string systemLanguage = Application.systemLanguage.ToString();

        // AdWaitTime is set from the base value held by StartOptions on the UI object each time
        // the scene starts.
        AdWaitTime = GameObject.Find("UI").GetComponent<StartOptions>().AdWaitTime_Base;


        // Both effect objects are only stored here. Their visibility is left as it is in the
        // scene.
        ClickEffect = GameObject.Find("ClickEffect");
        ReturnBtnEffect = GameObject.Find("ReturnBtnEffect");
        // The frame is located while active and then switched off.
        GameObject.Find("ADFrame").SetActive(false);



        // The reference is kept before any deactivation, because once the object is inactive
        // GameObject.Find can no longer return it. Other code can still reactivate it through this
        // field.
        Obj_MovieAD = GameObject.Find("MovieAD");
        // With a Japanese system language the movie advert object starts inactive. With any other
        // language it stays as the scene has it.
        if(systemLanguage == "Japanese"){
            Obj_MovieAD.SetActive(false);
        }



        // Found while active and then turned off at once. From here on, the stored field is the
        // only way to show it again.
        Obj_OtherAppGameMain_Button = GameObject.Find("OtherAppGameMain_Button");
        Obj_OtherAppGameMain_Button.SetActive(false);



        // Only the Renderer is disabled, not the object. The object stays active and findable, and
        // any scripts or colliders on it keep running; it is just invisible until its renderer is
        // switched back on. Every name must match an active object in the scene. If Find returns
        // null, the GetComponent call throws and the rest of Start does not run.
        Obj_00_base0_2_BearBoxOpen = GameObject.Find("00_base0_2_BearBoxOpen");
        Obj_00_base0_2_BearBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_00_base0_2_Chess = GameObject.Find("00_base0_2_Chess");
        Obj_00_base0_2_Chess.GetComponent<Renderer> ().enabled = false;

        Obj_00_base0_2_DrawerOpen = GameObject.Find("00_base0_2_DrawerOpen");
        Obj_00_base0_2_DrawerOpen.GetComponent<Renderer> ().enabled = false;

        Obj_00_base0_3_WhiteboardRot = GameObject.Find("00_base0_3_WhiteboardRot");
        Obj_00_base0_3_WhiteboardRot.GetComponent<Renderer> ().enabled = false;


        // Same pattern for the group of objects whose names begin with 01: each one is looked up,
        // stored in its field, and its renderer is disabled.
        Obj_01_base1_2_PCBoxOpen = GameObject.Find("01_base1_2_PCBoxOpen");
        Obj_01_base1_2_PCBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_01_base1_2_TrophyBoxOpen = GameObject.Find("01_base1_2_TrophyBoxOpen");
        Obj_01_base1_2_TrophyBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_01_base1_2_Locker0Open = GameObject.Find("01_base1_2_Locker0Open");
        Obj_01_base1_2_Locker0Open.GetComponent<Renderer> ().enabled = false;

        Obj_01_base1_3_Locker1Open = GameObject.Find("01_base1_3_Locker1Open");
        Obj_01_base1_3_Locker1Open.GetComponent<Renderer> ().enabled = false;

        Obj_01_base1_4_Locker2Open = GameObject.Find("01_base1_4_Locker2Open");
        Obj_01_base1_4_Locker2Open.GetComponent<Renderer> ().enabled = false;

        Obj_01_base1_5_Locker3Open = GameObject.Find("01_base1_5_Locker3Open");
        Obj_01_base1_5_Locker3Open.GetComponent<Renderer> ().enabled = false;


        Obj_02_base2_2_DartsBoxOpen = GameObject.Find("02_base2_2_DartsBoxOpen");
        Obj_02_base2_2_DartsBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_02_base2_2_GlobeBoxOpen = GameObject.Find("02_base2_2_GlobeBoxOpen");
        Obj_02_base2_2_GlobeBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_02_base2_2_Locker01Open = GameObject.Find("02_base2_2_Locker01Open");
        Obj_02_base2_2_Locker01Open.GetComponent<Renderer> ().enabled = false;

        Obj_02_base2_4_Locker1Open = GameObject.Find("02_base2_4_Locker1Open");
        Obj_02_base2_4_Locker1Open.GetComponent<Renderer> ().enabled = false;

        Obj_02_base2_3_Locker2Open = GameObject.Find("02_base2_3_Locker2Open");
        Obj_02_base2_3_Locker2Open.GetComponent<Renderer> ().enabled = false;

        Obj_02_base2_2_Locker3Open = GameObject.Find("02_base2_2_Locker3Open");
        Obj_02_base2_2_Locker3Open.GetComponent<Renderer> ().enabled = false;


        Obj_03_base3_2_SofaBoxOpen = GameObject.Find("03_base3_2_SofaBoxOpen");
        Obj_03_base3_2_SofaBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_03_base3_2_Locker01Open = GameObject.Find("03_base3_2_Locker01Open");
        Obj_03_base3_2_Locker01Open.GetComponent<Renderer> ().enabled = false;

        Obj_03_base3_3_Locker02Open = GameObject.Find("03_base3_3_Locker02Open");
        Obj_03_base3_3_Locker02Open.GetComponent<Renderer> ().enabled = false;

        Obj_03_base3_4_Locker1Open = GameObject.Find("03_base3_4_Locker1Open");
        Obj_03_base3_4_Locker1Open.GetComponent<Renderer> ().enabled = false;

        Obj_03_base3_3_Locker2Open = GameObject.Find("03_base3_3_Locker2Open");
        Obj_03_base3_3_Locker2Open.GetComponent<Renderer> ().enabled = false;

        Obj_03_base3_2_Locker3Open = GameObject.Find("03_base3_2_Locker3Open");
        Obj_03_base3_2_Locker3Open.GetComponent<Renderer> ().enabled = false;



        // The objects whose names begin with 04 and beyond follow the same find-then-hide pattern.
        // Each hidden one starts invisible and depends on other GameMain code re-enabling its
        // renderer.
        Obj_04_zoom0_2_Chess  = GameObject.Find("04_zoom0_2_Chess");
        Obj_04_zoom0_2_Chess.GetComponent<Renderer> ().enabled = false;

        Obj_04_zoom0_2_Drawer = GameObject.Find("04_zoom0_2_Drawer");
        Obj_04_zoom0_2_Drawer.GetComponent<Renderer> ().enabled = false;

        Obj_04_zoom0_5 = GameObject.Find("04_zoom0_5");
        Obj_04_zoom0_5.GetComponent<Renderer> ().enabled = false;


        Obj_06_zoom2_2_OpinionPaperIn = GameObject.Find("06_zoom2_2_OpinionPaperIn");
        Obj_06_zoom2_2_OpinionPaperIn.GetComponent<Renderer> ().enabled = false;

        Obj_06_zoom2_2_OpinionBoxOpen = GameObject.Find("06_zoom2_2_OpinionBoxOpen");
        Obj_06_zoom2_2_OpinionBoxOpen.GetComponent<Renderer> ().enabled = false;



        Obj_12_zoom8_2_TrophyBoxOpen = GameObject.Find("12_zoom8_2_TrophyBoxOpen");
        Obj_12_zoom8_2_TrophyBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_12_zoom8_5_Locker3Open = GameObject.Find("12_zoom8_5_Locker3Open");
        Obj_12_zoom8_5_Locker3Open.GetComponent<Renderer> ().enabled = false;



           // Same find-then-hide step; the unusual indentation has no effect on behaviour.
           Obj_16_zoom12_2_PawnNot = GameObject.Find("16_zoom12_2_PawnNot");
        Obj_16_zoom12_2_PawnNot.GetComponent<Renderer> ().enabled = false;



        Obj_19_zoom15_2_PCBoxOpen = GameObject.Find("19_zoom15_2_PCBoxOpen");
        Obj_19_zoom15_2_PCBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_19_zoom15_2_Print = GameObject.Find("19_zoom15_2_Print");
        Obj_19_zoom15_2_Print.GetComponent<Renderer> ().enabled = false;



        Obj_20_zoom16_2_GlobeBoxOpen = GameObject.Find("20_zoom16_2_GlobeBoxOpen");
        Obj_20_zoom16_2_GlobeBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_21_zoom17_2 = GameObject.Find("21_zoom17_2");
        Obj_21_zoom17_2.GetComponent<Renderer> ().enabled = false;



        Obj_24_zoom20_2_DartsBoxOpen = GameObject.Find("24_zoom20_2_DartsBoxOpen");
        Obj_24_zoom20_2_DartsBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_24_zoom20_5 = GameObject.Find("24_zoom20_5");
        Obj_24_zoom20_5.GetComponent<Renderer> ().enabled = false;


        Obj_26_zoom22_2_DartsBoxIn = GameObject.Find("26_zoom22_2_DartsBoxIn");
        Obj_26_zoom22_2_DartsBoxIn.GetComponent<Renderer> ().enabled = false;



        Obj_28_zoom24_2_Locker01Open = GameObject.Find("28_zoom24_2_Locker01Open");
        Obj_28_zoom24_2_Locker01Open.GetComponent<Renderer> ().enabled = false;

        Obj_28_zoom24_3_Locker02Open = GameObject.Find("28_zoom24_3_Locker02Open");
        Obj_28_zoom24_3_Locker02Open.GetComponent<Renderer> ().enabled = false;

        Obj_28_zoom24_4_Locker1Open = GameObject.Find("28_zoom24_4_Locker1Open");
        Obj_28_zoom24_4_Locker1Open.GetComponent<Renderer> ().enabled = false;

        Obj_28_zoom24_3_Locker2Open = GameObject.Find("28_zoom24_3_Locker2Open");
        Obj_28_zoom24_3_Locker2Open.GetComponent<Renderer> ().enabled = false;

        Obj_28_zoom24_2_Locker3Open = GameObject.Find("28_zoom24_2_Locker3Open");
        Obj_28_zoom24_2_Locker3Open.GetComponent<Renderer> ().enabled = false;

        

         Obj_29_zoom25_2_TongsNot = GameObject.Find("29_zoom25_2_TongsNot");
        Obj_29_zoom25_2_TongsNot.GetComponent<Renderer> ().enabled = false;



        Obj_34_zoom30_2_SofaBoxOpen = GameObject.Find("34_zoom30_2_SofaBoxOpen");
        Obj_34_zoom30_2_SofaBoxOpen.GetComponent<Renderer> ().enabled = false;



        Obj_35_zoom31_2_OpinionPaperNot = GameObject.Find("35_zoom31_2_OpinionPaperNot");
        Obj_35_zoom31_2_OpinionPaperNot.GetComponent<Renderer> ().enabled = false;
        
        Obj_36_zoom32_2 = GameObject.Find("36_zoom32_2");
        Obj_36_zoom32_2.GetComponent<Renderer> ().enabled = false;



        Obj_38_zoom34_2_PCBoxOpen = GameObject.Find("38_zoom34_2_PCBoxOpen");
        Obj_38_zoom34_2_PCBoxOpen.GetComponent<Renderer> ().enabled = false;

        Obj_39_zoom35_2_Print = GameObject.Find("39_zoom35_2_Print");
        Obj_39_zoom35_2_Print.GetComponent<Renderer> ().enabled = false;



        Obj_42_zoom38_2_Locker0Open = GameObject.Find("42_zoom38_2_Locker0Open");
        Obj_42_zoom38_2_Locker0Open.GetComponent<Renderer> ().enabled = false;

        Obj_42_zoom38_3_Locker1Open = GameObject.Find("42_zoom38_3_Locker1Open");
        Obj_42_zoom38_3_Locker1Open.GetComponent<Renderer> ().enabled = false;

        Obj_42_zoom38_4_Locker2Open = GameObject.Find("42_zoom38_4_Locker2Open");
        Obj_42_zoom38_4_Locker2Open.GetComponent<Renderer> ().enabled = false;

        Obj_42_zoom38_5_Locker3Open = GameObject.Find("42_zoom38_5_Locker3Open");
        Obj_42_zoom38_5_Locker3Open.GetComponent<Renderer> ().enabled = false;





        // Twenty objects in four rows of five, suffixes 00 to 34, are looked up first and hidden
        // in a separate pass below. Splitting the two passes works because disabling a renderer
        // does not stop GameObject.Find from locating the object.
        Obj_14_Rho00 = GameObject.Find("14_Rho00");
        Obj_14_Rho01 = GameObject.Find("14_Rho01");
        Obj_14_Rho02 = GameObject.Find("14_Rho02");
        Obj_14_Rho03 = GameObject.Find("14_Rho03");
        Obj_14_Rho04 = GameObject.Find("14_Rho04");

        Obj_14_Rho10 = GameObject.Find("14_Rho10");
        Obj_14_Rho11 = GameObject.Find("14_Rho11");
        Obj_14_Rho12 = GameObject.Find("14_Rho12");
        Obj_14_Rho13 = GameObject.Find("14_Rho13");
        Obj_14_Rho14 = GameObject.Find("14_Rho14");


        Obj_14_Rho20 = GameObject.Find("14_Rho20");
        Obj_14_Rho21 = GameObject.Find("14_Rho21");
        Obj_14_Rho22 = GameObject.Find("14_Rho22");
        Obj_14_Rho23 = GameObject.Find("14_Rho23");
        Obj_14_Rho24 = GameObject.Find("14_Rho24");

        Obj_14_Rho30 = GameObject.Find("14_Rho30");
        Obj_14_Rho31 = GameObject.Find("14_Rho31");
        Obj_14_Rho32 = GameObject.Find("14_Rho32");
        Obj_14_Rho33 = GameObject.Find("14_Rho33");
        Obj_14_Rho34 = GameObject.Find("14_Rho34");


        // All twenty renderers are switched off, so none of these objects is visible when play
        // begins.
        Obj_14_Rho00.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho01.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho02.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho03.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho04.GetComponent<Renderer> ().enabled = false;

        Obj_14_Rho10.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho11.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho12.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho13.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho14.GetComponent<Renderer> ().enabled = false;


        Obj_14_Rho20.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho21.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho22.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho23.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho24.GetComponent<Renderer> ().enabled = false;

        Obj_14_Rho30.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho31.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho32.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho33.GetComponent<Renderer> ().enabled = false;
        Obj_14_Rho34.GetComponent<Renderer> ().enabled = false;


        // The number and chess objects in the groups that follow are only looked up and stored.
        // Their renderers and active state stay as set in the scene.
        Obj_26_Number_0 = GameObject.Find("26_Number_0");
        Obj_26_Number_1 = GameObject.Find("26_Number_1");
        Obj_26_Number_2 = GameObject.Find("26_Number_2");
        Obj_26_Number_3 = GameObject.Find("26_Number_3");


        // Ten objects, suffixes 0 to 9, for the 03 group; the 31 group below has the same shape.
        Obj_03_Number_0 = GameObject.Find("03_Number_0");
        Obj_03_Number_1 = GameObject.Find("03_Number_1");
        Obj_03_Number_2 = GameObject.Find("03_Number_2");
        Obj_03_Number_3 = GameObject.Find("03_Number_3");
        Obj_03_Number_4 = GameObject.Find("03_Number_4");
        Obj_03_Number_5 = GameObject.Find("03_Number_5");
        Obj_03_Number_6 = GameObject.Find("03_Number_6");
        Obj_03_Number_7 = GameObject.Find("03_Number_7");
        Obj_03_Number_8 = GameObject.Find("03_Number_8");
        Obj_03_Number_9 = GameObject.Find("03_Number_9");


        Obj_31_Number_0 = GameObject.Find("31_Number_0");
        Obj_31_Number_1 = GameObject.Find("31_Number_1");
        Obj_31_Number_2 = GameObject.Find("31_Number_2");
        Obj_31_Number_3 = GameObject.Find("31_Number_3");
        Obj_31_Number_4 = GameObject.Find("31_Number_4");
        Obj_31_Number_5 = GameObject.Find("31_Number_5");
        Obj_31_Number_6 = GameObject.Find("31_Number_6");
        Obj_31_Number_7 = GameObject.Find("31_Number_7");
        Obj_31_Number_8 = GameObject.Find("31_Number_8");
        Obj_31_Number_9 = GameObject.Find("31_Number_9");


        // Sixty-four objects, suffixes 0 through 63, each with its own field. Adding or removing
        // one means changing both the scene names and the field list.
        Obj_36_Chess_0 = GameObject.Find("36_Chess_0");
        Obj_36_Chess_1 = GameObject.Find("36_Chess_1");
        Obj_36_Chess_2 = GameObject.Find("36_Chess_2");
        Obj_36_Chess_3 = GameObject.Find("36_Chess_3");
        Obj_36_Chess_4 = GameObject.Find("36_Chess_4");
        Obj_36_Chess_5 = GameObject.Find("36_Chess_5");
        Obj_36_Chess_6 = GameObject.Find("36_Chess_6");
        Obj_36_Chess_7 = GameObject.Find("36_Chess_7");
        Obj_36_Chess_8 = GameObject.Find("36_Chess_8");
        Obj_36_Chess_9 = GameObject.Find("36_Chess_9");
        Obj_36_Chess_10 = GameObject.Find("36_Chess_10");
        Obj_36_Chess_11 = GameObject.Find("36_Chess_11");
        Obj_36_Chess_12 = GameObject.Find("36_Chess_12");
        Obj_36_Chess_13 = GameObject.Find("36_Chess_13");
        Obj_36_Chess_14 = GameObject.Find("36_Chess_14");
        Obj_36_Chess_15 = GameObject.Find("36_Chess_15");
        Obj_36_Chess_16 = GameObject.Find("36_Chess_16");
        Obj_36_Chess_17 = GameObject.Find("36_Chess_17");
        Obj_36_Chess_18 = GameObject.Find("36_Chess_18");
        Obj_36_Chess_19 = GameObject.Find("36_Chess_19");
        Obj_36_Chess_20 = GameObject.Find("36_Chess_20");
        Obj_36_Chess_21 = GameObject.Find("36_Chess_21");
        Obj_36_Chess_22 = GameObject.Find("36_Chess_22");
        Obj_36_Chess_23 = GameObject.Find("36_Chess_23");
        Obj_36_Chess_24 = GameObject.Find("36_Chess_24");
        Obj_36_Chess_25 = GameObject.Find("36_Chess_25");
        Obj_36_Chess_26 = GameObject.Find("36_Chess_26");
        Obj_36_Chess_27 = GameObject.Find("36_Chess_27");
        Obj_36_Chess_28 = GameObject.Find("36_Chess_28");
        Obj_36_Chess_29 = GameObject.Find("36_Chess_29");
        Obj_36_Chess_30 = GameObject.Find("36_Chess_30");
        Obj_36_Chess_31 = GameObject.Find("36_Chess_31");
        Obj_36_Chess_32 = GameObject.Find("36_Chess_32");
        Obj_36_Chess_33 = GameObject.Find("36_Chess_33");
        Obj_36_Chess_34 = GameObject.Find("36_Chess_34");
        Obj_36_Chess_35 = GameObject.Find("36_Chess_35");
        Obj_36_Chess_36 = GameObject.Find("36_Chess_36");
        Obj_36_Chess_37 = GameObject.Find("36_Chess_37");
        Obj_36_Chess_38 = GameObject.Find("36_Chess_38");
        Obj_36_Chess_39 = GameObject.Find("36_Chess_39");
        Obj_36_Chess_40 = GameObject.Find("36_Chess_40");
        Obj_36_Chess_41 = GameObject.Find("36_Chess_41");
        Obj_36_Chess_42 = GameObject.Find("36_Chess_42");
        Obj_36_Chess_43 = GameObject.Find("36_Chess_43");
        Obj_36_Chess_44 = GameObject.Find("36_Chess_44");
        Obj_36_Chess_45 = GameObject.Find("36_Chess_45");
        Obj_36_Chess_46 = GameObject.Find("36_Chess_46");
        Obj_36_Chess_47 = GameObject.Find("36_Chess_47");
        Obj_36_Chess_48 = GameObject.Find("36_Chess_48");
        Obj_36_Chess_49 = GameObject.Find("36_Chess_49");
        Obj_36_Chess_50 = GameObject.Find("36_Chess_50");
        Obj_36_Chess_51 = GameObject.Find("36_Chess_51");
        Obj_36_Chess_52 = GameObject.Find("36_Chess_52");
        Obj_36_Chess_53 = GameObject.Find("36_Chess_53");
        Obj_36_Chess_54 = GameObject.Find("36_Chess_54");
        Obj_36_Chess_55 = GameObject.Find("36_Chess_55");
        Obj_36_Chess_56 = GameObject.Find("36_Chess_56");
        Obj_36_Chess_57 = GameObject.Find("36_Chess_57");
        Obj_36_Chess_58 = GameObject.Find("36_Chess_58");
        Obj_36_Chess_59 = GameObject.Find("36_Chess_59");
        Obj_36_Chess_60 = GameObject.Find("36_Chess_60");
        Obj_36_Chess_61 = GameObject.Find("36_Chess_61");
        Obj_36_Chess_62 = GameObject.Find("36_Chess_62");
        Obj_36_Chess_63 = GameObject.Find("36_Chess_63");



        // Sixteen objects in four rows of four, suffixes 00 to 33. They use the same two-pass
        // approach as the twenty above: all lookups first, then every renderer off.
        Obj_37_Cir00 = GameObject.Find("37_Cir00");
        Obj_37_Cir01 = GameObject.Find("37_Cir01");
        Obj_37_Cir02 = GameObject.Find("37_Cir02");
        Obj_37_Cir03 = GameObject.Find("37_Cir03");

        Obj_37_Cir10 = GameObject.Find("37_Cir10");
        Obj_37_Cir11 = GameObject.Find("37_Cir11");
        Obj_37_Cir12 = GameObject.Find("37_Cir12");
        Obj_37_Cir13 = GameObject.Find("37_Cir13");


        Obj_37_Cir20 = GameObject.Find("37_Cir20");
        Obj_37_Cir21 = GameObject.Find("37_Cir21");
        Obj_37_Cir22 = GameObject.Find("37_Cir22");
        Obj_37_Cir23 = GameObject.Find("37_Cir23");

        Obj_37_Cir30 = GameObject.Find("37_Cir30");
        Obj_37_Cir31 = GameObject.Find("37_Cir31");
        Obj_37_Cir32 = GameObject.Find("37_Cir32");
        Obj_37_Cir33 = GameObject.Find("37_Cir33");

        Obj_37_Cir00.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir01.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir02.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir03.GetComponent<Renderer> ().enabled = false;

        Obj_37_Cir10.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir11.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir12.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir13.GetComponent<Renderer> ().enabled = false;


        Obj_37_Cir20.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir21.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir22.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir23.GetComponent<Renderer> ().enabled = false;

        Obj_37_Cir30.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir31.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir32.GetComponent<Renderer> ().enabled = false;
        Obj_37_Cir33.GetComponent<Renderer> ().enabled = false;


        // Four more stored objects, suffixes 0 to 3, left in their scene state.
        Obj_41_Number_0 = GameObject.Find("41_Number_0");
        Obj_41_Number_1 = GameObject.Find("41_Number_1");
        Obj_41_Number_2 = GameObject.Find("41_Number_2");
        Obj_41_Number_3 = GameObject.Find("41_Number_3");


        // Five objects found by name and kept as they are in the scene.
        Obj_ChessNot0 = GameObject.Find("ChessNot0");
        Obj_ChessNot1 = GameObject.Find("ChessNot1");
        Obj_ChessNot2 = GameObject.Find("ChessNot2");
        Obj_ChessNot3 = GameObject.Find("ChessNot3");
        Obj_ChessNot4 = GameObject.Find("ChessNot4");



        // Logs the language string that drives the choices in Start.
        Debug.Log("言語:" + systemLanguage);


		    // UIObj is stored for use by the rest of the class. The three flags are cleared each
		    // time the scene starts, so whatever values StartOptions holds do not carry into this
		    // play session.
		    UIObj = GameObject.Find("UI");
        UIObj.GetComponent<StartOptions>().OnDisStopFlag = false;
        UIObj.GetComponent<StartOptions>().EndingFlag1 = false;
        UIObj.GetComponent<StartOptions>().EndingFlag2 = false;


        // Each of the five item slots, itemget0 to itemget4, gets SetItem(1) before the next loop
        // hides them. Their item state is therefore set to 1 even though they start invisible.
        for( int i=0; i<5; i++){
            GameObject.Find("itemget" + i.ToString()).GetComponent<Item_Number>().SetItem(1);
        }

        
        // Resets the five slot flags to 0 and caches each slot object, then disables its renderer.
        // ItemGet_Flag and ItemGets must hold at least five elements, or indexing throws. Because
        // the renderers are disabled rather than the objects deactivated, the slots stay findable
        // and active.
        for( int i=0; i<5; i++){
            ItemGet_Flag[i] = 0;
            ItemGets[i] = GameObject.Find( "itemget" + i.ToString() );
            ItemGets[i].GetComponent<Renderer>().enabled = false;
            Debug.Log( "itemget" + i.ToString() );
        }
        // The bound is inclusive, so view_0 through view_42 are handled: 43 objects, and Views
        // must have at least 43 elements. Each view is stored before SetActive(false), because
        // after that GameObject.Find would return null for it. Other code can only show a view
        // again through Views.
        for( int i=0; i<=42; i++){
            Views[i] = GameObject.Find( "view_" + i.ToString() );
            Views[i].SetActive(false);
            Debug.Log( "view_" + i.ToString() );
        }

        // A load request from StartOptions can only turn DataLoad_Flag on. If the flag is already
        // true from elsewhere, a load still happens even when LoadGameFlag is false.
        if(UIObj.GetComponent<StartOptions>().LoadGameFlag){
            // Sets the flag but never clears it.
            DataLoad_Flag=true;
        }

        // DataLoad runs after the items and views have been reset to their defaults. Saved state
        // therefore overwrites the defaults and is not overwritten by them.
        if(DataLoad_Flag){
            // The load also runs after the UI flags are reset, so only state that DataLoad itself
            // sets is restored on top of those defaults.
            DataLoad();   
        }


        // Stored while still active, before either language variant of the opening is deactivated
        // below.
        OPObj = GameObject.Find("Opening");//OP
        // The event carries a single entry whose key is the language name and whose value is 1.
        // For example, a French device sends the key "French".
        var param = new Dictionary<string, object>();
        param.Add(systemLanguage, 1);
        Analytics.CustomEvent("Language", param);



        // A Japanese system language selects the Japanese description and turns off the English
        // opening. Every other language selects Description_en and turns off the Japanese opening.
        // Each opening object is found and deactivated in the same statement, so no reference to
        // it is kept.
        if( systemLanguage == "Japanese" ){
            DescriptionObj = GameObject.Find("Description");
            GameObject.Find("Opening_us").SetActive(false);
        }else{
            DescriptionObj = GameObject.Find("Description_en");
            GameObject.Find("Opening_jp").SetActive(false);
        }

        // -1 lies outside the 0 to 4 slot range used by the item loops above.
        ItemSelect_Flag = -1;

        // Only the canvas renderer's alpha is set to 0. The window stays active and invisible
        // until some other code raises the alpha again.
        GameObject.Find("ItemWindow").GetComponent<CanvasRenderer>().SetAlpha(0.0f);

    }
    
}
