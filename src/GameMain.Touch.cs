/*
 * Turns each new press of the primary pointer into game actions; because GetMouseButtonDown is
 * true only in the frame a press begins, this must run every frame. A press restarts the idle-ad
 * timer and is converted to world space, and then one 2D collider under it is picked by name. With
 * the item window closed, the name leads to one of several actions: dismissing the opening, moving
 * to or back from a view, picking up an item, or entering a puzzle. Puzzle state lives in shared
 * arrays and flags and is checked against a fixed target after every change. With the window open,
 * a tap selects a slot, is absorbed by the enlarged slot, or closes the window.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameMain : MonoBehaviour
{
    //OnTouchイベント
    void OnTouchEV()
    {
        // Once the opening has been dismissed the idle ad stays armed: after an idle ad has been
        // shown, this arms it again and NotInputAd starts a new wait.
        if (OPEnd_Flag) { NotInputAd_Flag = true; }
        //オプション表示中は操作できない
        if (!InputWait_Flag && !UIObj.GetComponent<StartOptions>().InputWait_UI_Flag && Input.GetMouseButtonDown(0))
        {
            // A press restarts the idle time, so the idle ad fires only after NotInputAd_On seconds
            // without one.
            if (NotInputAd_Flag)   //広告時間リセット
            {
                // realtimeSinceStartup is unscaled time, so changing Time.timeScale does not
                // stretch or freeze the idle wait. Each new press moves this start point forward,
                // so the wait is always measured from the most recent press, not from the first
                // one.
                NotInputAd_OnTime = Time.realtimeSinceStartup;
                // Marks that a press has been recorded since the idle ad was armed. This method
                // only ever sets it to true; whatever compares the elapsed time against
                // NotInputAd_OnTime reads and clears it elsewhere.
                NotInputAd_TimeInputFlag = true;
            }
            // Start coordinates are screen pixels taken from this press. The range test below
            // compares them with the pointer position read during the same call. Both values are
            // kept in fields, so code outside this method can also read where the last press
            // began.
            OnTouchStart_x = Input.mousePosition.x;                 //最初にタッチした場所
            // The y value is measured the same way as x, in screen pixels from the bottom edge, so
            // both axes use one unit and one tolerance, OnTouchrange_play.
            OnTouchStart_y = Input.mousePosition.y;
            // Local flag that starts false on every call. Most branches that close something or
            // change the view set it to true.
            bool DescriptionEnd = false;
            //最後にタッチした場所とタッチした場所がTouchrangeの範囲内だった時

            Debug.Log(string.Format("OnTouchEnd X={0} Y={1}", Input.mousePosition.x, Input.mousePosition.y));

            {
                // The test passes when the start point lies within OnTouchrange_play pixels of the
                // current pointer on both axes. The tolerance region is a square box, not a
                // circle. For example, with a range of 10, a start of (100,200) and a pointer at
                // (108,191) pass, while a pointer at (111,200) fails on x. When FlickFlag is true,
                // the tap is not handled at all, whatever the distance.
                if ((OnTouchStart_x <= Input.mousePosition.x + OnTouchrange_play) && (OnTouchStart_x >= Input.mousePosition.x - OnTouchrange_play) && (OnTouchStart_y <= Input.mousePosition.y + OnTouchrange_play) && (OnTouchStart_y >= Input.mousePosition.y - OnTouchrange_play) && !FlickFlag)
                {
                    // ItemWindow_Flag splits handling in two. With the window closed, the tap acts
                    // on the scene under it and the big name switch runs. With the window open,
                    // the else branch far below handles only item slots and closing, and no scene
                    // object reacts.
                    if (!ItemWindow_Flag)
                    {

                        // Converts the pixel position to world space through the main camera so it
                        // can be tested against 2D colliders. Camera.main must find a camera
                        // tagged MainCamera; otherwise it is null and this line throws.
                        aTapPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        // OverlapPointAll returns every 2D collider that contains the point, or an
                        // empty array when nothing is hit. An empty result leads to the error
                        // sound near the end of this branch. The choice below depends on the order
                        // of this array when overlays sit above targets.
                        Collider2D[] colliderArr = Physics2D.OverlapPointAll(aTapPoint);

                        // Diagnostic loop only. It logs the hit count and each collider's name,
                        // but it changes nothing about which collider is chosen.
                        for (int i = 0; i < colliderArr.Length; i++)
                        {
                            // The count is repeated on every line, so a log such as
                            // "colliderArr2:BottomScreen" followed by "colliderArr2:move_view_3"
                            // shows both hits and the order the selection below relies on.
                            Debug.Log("colliderArr" + colliderArr.Length + ":" + colliderArr[i].name);
                        }
                        //タップした時何か触れているオブジェクトがあるか
                        if (colliderArr.Length >= 1)
                        {
                            // The chosen object's name is the only key for the switch below.
                            // Renaming a scene object moves its taps to the default case, where
                            // only the chess squares are recognised, and those only in the chess
                            // view.
                            GameObject aObj;
                            //今の説明が展開中ならほかの操作を受け付けない
                            if (colliderArr.Length >= 2 && (colliderArr[0].name == "BottomScreen" || colliderArr[0].name == "DescriptionEnd"))
                            {
                                // When the first hit is one of the two screen overlays and
                                // something else also lies under the press, the second hit becomes
                                // the target. For example, [BottomScreen, move_view_3] dispatches
                                // move_view_3, while [BottomScreen] alone dispatches BottomScreen.
                                // Only index 0 is checked for an overlay, and only index 1 is
                                // taken.
                                aObj = colliderArr[1].gameObject;
                                // The log shows the name that will reach the switch, which is the
                                // quickest way to see whether an overlay was skipped.
                                Debug.Log("実行：" + aObj.name);
                            }
                            else
                            {
                                // Otherwise the first hit wins. When several ordinary objects
                                // overlap, the rest are ignored, so the order of the collider
                                // array decides which one responds.
                                aObj = colliderArr[0].gameObject;
                                Debug.Log("実行：" + aObj.name);
                            }

                            // While a description is open, every tap ends here. Only a tap on
                            // DescriptionEnd closes it, whether it is the target or the overlay
                            // skipped above, and nothing else in the switch runs.
                            if (DescriptionFlag)
                            {
                                // Closing works only through DescriptionEnd. A tap on any other
                                // object, even one handled by a case below, does nothing while a
                                // description is showing.
                                if (aObj.name == "DescriptionEnd" || colliderArr[0].name == "DescriptionEnd")
                                {
                                    // Part of the three-step close: the description flag is
                                    // cleared and its object is hidden, so the next tap goes on to
                                    // the switch again.
                                    DescriptionEnd = true;      //タップされた処理
                                    DescriptionFlag = false;        //説明表示チュウ
                                    // DescriptionObj is the object shown while DescriptionFlag is
                                    // true. Hiding it here keeps what is on screen in step with
                                    // the flag.
                                    DescriptionObj.SetActive(false);
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                }
                                // This early return also skips the FirstItemGet_Flag reset at the
                                // end of the method. A tap used on an open description therefore
                                // leaves that flag as it was.
                                return;
                            }
                            // Dispatch by object name. The cases fall into groups: opening images,
                            // options, item slots, view moves, view returns, item pickups and
                            // puzzle inputs, with the chess board squares handled in default. Any
                            // name not listed ends in the default case and plays the error sound.
                            switch (aObj.name)
                            {
                                case "Opening_jp":
                                    // Dismissing the opening hides OPObj and shows Views[0], the
                                    // first scene view. Setting OPEnd_Flag also makes the first
                                    // line of this method re-arm NotInputAd_Flag on every later
                                    // call, so the idle-ad wait runs for the rest of the session.
                                    OPObj.SetActive(false);
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    DescriptionEnd = true;
                                    Views[0].SetActive(true);
                                    OPEnd_Flag = true;
                                    // Arms the idle ad at once, so the tap that dismisses the
                                    // opening already counts as the first press that the idle
                                    // timer waits from on the next call.
                                    NotInputAd_Flag = true;
                                    break;

                                case "Opening_us":
                                    // Same steps as Opening_jp. Either opening image can be
                                    // tapped, and the game state after dismissing is the same for
                                    // both.
                                    OPObj.SetActive(false);
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    DescriptionEnd = true;
                                    Views[0].SetActive(true);
                                    OPEnd_Flag = true;
                                    NotInputAd_Flag = true;
                                    break;

                                case "icon_options":
                                    // The counter lives on the AnalyticsManager singleton, so it
                                    // keeps rising across taps. Each event sends the running
                                    // total, not the number 1; for example, the third tap on
                                    // options reports 3.
                                    AnalyticsManager.Instance.AnGameMain_Options++;
                                    // The event name "GameMain" is shared with the MovieAD case
                                    // below. The two cases are told apart only by the key inside
                                    // the dictionary.
                                    Analytics.CustomEvent("GameMain", new Dictionary<string, object> { { "AnGameMain_Options", AnalyticsManager.Instance.AnGameMain_Options } });
                                    DescriptionEnd = true;
                                    // Sets the pause request on the StartOptions component of
                                    // UIObj. While InputWait_UI_Flag on that same component is
                                    // true, the check at the top of this method ignores every
                                    // press.
                                    UIObj.GetComponent<StartOptions>().UIPauseFlag = true;
                                    // Runs the Pause component's Update immediately after the flag
                                    // is set, instead of waiting for the next frame's Update.
                                    // GetComponent is called on every tap, so UIObj must carry
                                    // both StartOptions and Pause.
                                    UIObj.GetComponent<Pause>().Update();
                                    break;

                                case "itemget0":
                                    // Item-slot taps while the window is closed. Dis_ItemSelect
                                    // receives the slot index written in the name, so itemget3
                                    // passes 3. This switch covers slots 0 to 6, but the
                                    // item-window branch below only scans slots 0 to 4.
                                    Dis_ItemSelect(0);
                                    break;

                                case "itemget1":
                                    Dis_ItemSelect(1);
                                    break;

                                case "itemget2":
                                    Dis_ItemSelect(2);
                                    break;

                                case "itemget3":
                                    Dis_ItemSelect(3);
                                    break;

                                case "itemget4":
                                    Dis_ItemSelect(4);
                                    break;

                                case "itemget5":
                                    // Slots 5 and 6 are reachable from here while the window is
                                    // closed. Once the window is open, a tap on them falls through
                                    // to the close call below instead.
                                    Dis_ItemSelect(5);
                                    break;

                                case "itemget6":
                                    Dis_ItemSelect(6);
                                    break;

                                //@作成　説明ウインドウを消すやつ
                                case "BottomScreen":
                                    // Reached when the bottom overlay was the only hit. The tap is
                                    // silent rather than playing the error sound, so tapping bare
                                    // screen where the overlay lies makes no noise.
                                    DescriptionEnd = true;
                                    break;

                                //これまでの番号基準だと今後追加時に大変だからってことでリネームしました。
                                case "move_view_1":
                                    // Every view move follows the same order. Change_ViewSpotInit
                                    // runs first, then the current ViewSpot is stored as the way
                                    // back, then Change_ViewSpot is called with the target, and
                                    // finally the view-change sound plays. ViewReturn is read
                                    // before Change_ViewSpot runs, so it holds the view the tap
                                    // was made on.
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // Cases 1 to 10, 29, 30 and 42 pass plain numbers, while the
                                    // others pass named constants. Both forms go to the same
                                    // Change_ViewSpot, so the literal numbers must follow that
                                    // method's numbering.
                                    Change_ViewSpot(1);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_2":
                                    // Same sequence as move_view_1, but targeting view 2. The
                                    // stored return view is overwritten on every move, so only the
                                    // last view left behind is remembered in this slot.
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(2);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_3":
                                    // Target view 3, which is also where LBtn_view_0 and
                                    // RBtn_view_2 lead. The return slot it writes is ViewReturn,
                                    // the same one used by the arrows.
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(3);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_4":
                                    // Target view 4. It stores into ViewReturn, so a later
                                    // Return_view press depends on whatever ReturnView does with
                                    // that slot.
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(4);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_5":
                                    // Target view 5. No progress flag gates it, so it can be
                                    // entered at any point in the game.
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(5);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_6":
                                    // Views 6 and 7 can be entered only until the chess puzzle is
                                    // solved; views 8 and 40 open only afterwards. A blocked tap
                                    // plays the error sound and changes neither the view nor the
                                    // return slots.
                                    if (!Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn = ViewSpot;   //移動前のビューを記憶
                                        Change_ViewSpot(6);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        // Blocked because Prog_Gimmic_Chess_Clear_Flag is already
                                        // set. The sound is the only feedback for the blocked
                                        // move.
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_7":
                                    // Same gate as move_view_6: the view can be entered only while
                                    // the chess puzzle is unsolved.
                                    if (!Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn = ViewSpot;   //移動前のビューを記憶
                                        Change_ViewSpot(7);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_8":
                                    // The reverse of move_view_6 and 7. View 8 opens only once
                                    // Prog_Gimmic_Chess_Clear_Flag has been set by the chess
                                    // solution in the default case.
                                    if (Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn = ViewSpot;   //移動前のビューを記憶
                                        Change_ViewSpot(8);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        // Before the chess solution, this tap only plays the error
                                        // sound.
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_9":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(9);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    // Entering view 9 also shows Obj_OtherAppGameMain_Button. No
                                    // case in this switch hides it again, and Return_view cases do
                                    // not touch it.
                                    Obj_OtherAppGameMain_Button.SetActive(true);
                                    break;

                                case "move_view_10":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // Target view 10, the last of the plain numbered targets in
                                    // the 1 to 10 run.
                                    Change_ViewSpot(10);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);

                                    break;

                                case "move_view_11":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // From here on, named zoom constants are passed. The constant
                                    // in the call, not the number in the case name, is the view
                                    // sent; for example, move_view_11 goes to _11_VIEW_ZOOM7.
                                    Change_ViewSpot(_11_VIEW_ZOOM7);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_12":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // move_view_12 targets _12_VIEW_ZOOM8 and stores into
                                    // ViewReturn.
                                    Change_ViewSpot(_12_VIEW_ZOOM8);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_13":
                                    Change_ViewSpotInit();
                                    // This zoom saves into ViewReturn2 instead of ViewReturn.
                                    // Cases 13 to 16, 21, 25 to 27, 29 and 35 to 41 use the second
                                    // slot; all other moves use the first. Writing one slot leaves
                                    // the other untouched, so entering a second-slot zoom keeps
                                    // the first-slot view intact.
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(_13_VIEW_ZOOM9);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_14":
                                    // The zoom can be entered only while the trophy box is
                                    // unsolved. After Prog_Gimmic_TrophyBox_Clear_Flag is set, the
                                    // tap only plays the error sound and the view stays put.
                                    if (!Prog_Gimmic_TrophyBox_Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                        // Uses the second return slot, like move_view_13. A move
                                        // between two second-slot zooms therefore overwrites
                                        // ViewReturn2 with the zoom being left.
                                        Change_ViewSpot(_14_VIEW_ZOOM10);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_15":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _15_VIEW_ZOOM11 and the second return slot, with no progress
                                    // gate.
                                    Change_ViewSpot(_15_VIEW_ZOOM11);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_16":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _16_VIEW_ZOOM12 uses the second slot. Tapping the
                                    // 16_zoom12_2_PawnNot object further down works only after
                                    // this view has put that object under the pointer.
                                    Change_ViewSpot(_16_VIEW_ZOOM12);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_17":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // Back to the first return slot for _17_VIEW_ZOOM13, so the
                                    // ViewReturn2 value from an earlier zoom is kept.
                                    Change_ViewSpot(_17_VIEW_ZOOM13);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_18":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(_18_VIEW_ZOOM14);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_19":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _19_VIEW_ZOOM15 is stored in the first slot. The chess
                                    // solution makes Obj_19_zoom15_2_Print visible, and this view
                                    // is one of the places where that change appears.
                                    Change_ViewSpot(_19_VIEW_ZOOM15);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_20":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _20_VIEW_ZOOM16 and the first slot, with no gate.
                                    Change_ViewSpot(_20_VIEW_ZOOM16);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_21":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // The globe object handled by 21_zoom17_2 further down lies in
                                    // the _21_VIEW_ZOOM17 target. This move uses the second slot.
                                    Change_ViewSpot(_21_VIEW_ZOOM17);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_22":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _22_VIEW_ZOOM18 uses the first slot.
                                    Change_ViewSpot(_22_VIEW_ZOOM18);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_23":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(_23_VIEW_ZOOM19);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_24":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _24_VIEW_ZOOM20 uses the first slot.
                                    Change_ViewSpot(_24_VIEW_ZOOM20);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_25":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _25_VIEW_ZOOM21 uses the second slot. The
                                    // 29_zoom25_2_TongsNot pickup is reached through a zoom with a
                                    // matching name prefix.
                                    Change_ViewSpot(_25_VIEW_ZOOM21);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_26":
                                    // Entry is blocked once Prog_Gimmic_DartsBox_701Clear_Flag is
                                    // set, the same pattern as the trophy and globe boxes. This
                                    // switch never sets that flag itself.
                                    if (!Prog_Gimmic_DartsBox_701Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                        // _26_VIEW_ZOOM22 uses the second slot. The 26_Number
                                        // dials further down only react after the chess puzzle is
                                        // solved, whichever view they are tapped from.
                                        Change_ViewSpot(_26_VIEW_ZOOM22);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_27":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _27_VIEW_ZOOM23 uses the second slot, with no gate.
                                    Change_ViewSpot(_27_VIEW_ZOOM23);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_28":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _28_VIEW_ZOOM24 uses the first slot. The darts-side drawers
                                    // named 28_zoom24_* are tapped there.
                                    Change_ViewSpot(_28_VIEW_ZOOM24);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_29":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // A plain number again, like cases 1 to 10. This one stores
                                    // into ViewReturn2, while move_view_30 just below stores into
                                    // ViewReturn.
                                    Change_ViewSpot(29);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_30":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // View 30 is given as a literal and stored in the first slot.
                                    Change_ViewSpot(30);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;
                                case "move_view_31":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _31_VIEW_ZOOM27 uses the first slot. The blackboard digits
                                    // named 31_Number_* are tapped there, but they only react with
                                    // the required item selected.
                                    Change_ViewSpot(_31_VIEW_ZOOM27);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;
                                case "move_view_32":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _32_VIEW_ZOOM28 uses the first slot.
                                    Change_ViewSpot(_32_VIEW_ZOOM28);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_33":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _33_VIEW_ZOOM29 uses the first slot.
                                    Change_ViewSpot(_33_VIEW_ZOOM29);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_34":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // _34_VIEW_ZOOM30 uses the first slot. The sofa box case
                                    // 34_zoom30_2_SofaBoxOpen is reached through it.
                                    Change_ViewSpot(_34_VIEW_ZOOM30);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_35":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _35_VIEW_ZOOM31 uses the second slot. The paper pickup
                                    // 35_zoom31_2_OpinionPaperNot is reached there.
                                    Change_ViewSpot(_35_VIEW_ZOOM31);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_36":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _36_VIEW_ZOOM32 is the view the default case tests. Chess
                                    // squares respond only while ViewSpot equals this constant.
                                    Change_ViewSpot(_36_VIEW_ZOOM32);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_37":
                                    // The globe box zoom can be entered only until
                                    // Prog_Gimmic_GlobeBox_Clear_Flag is set by the dial
                                    // combination below.
                                    if (!Prog_Gimmic_GlobeBox_Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                        Change_ViewSpot(_37_VIEW_ZOOM33);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_38":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _38_VIEW_ZOOM34 uses the second slot. The PC box opener
                                    // 38_zoom34_2_PCBoxOpen is handled further down.
                                    Change_ViewSpot(_38_VIEW_ZOOM34);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_39":
                                    Change_ViewSpotInit();
                                    ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                    // _39_VIEW_ZOOM35 uses the second slot. Obj_39_zoom35_2_Print
                                    // becomes visible when the chess puzzle is solved.
                                    Change_ViewSpot(_39_VIEW_ZOOM35);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "move_view_40":
                                    // Like move_view_8, this opens only after the chess solution.
                                    if (Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        Change_ViewSpotInit();
                                        ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                        Change_ViewSpot(_40_VIEW_ZOOM36);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "move_view_41":
                                    //施錠がまだ解除されてないなら施錠解除
                                    if (!Prog_Gimmic_DrawerKeyOpen_Flag && ItemSelect_Flag == 4 && Prog_Item_Key_Flag)
                                    {
                                        // Unlocking needs item 4 selected and Prog_Item_Key_Flag
                                        // owned. After that, the drawer takes separate taps: the
                                        // first unlocks, the second makes the open-drawer renderer
                                        // visible, the third zooms in. No DataSave call is made
                                        // here for the unlock.
                                        Prog_Gimmic_DrawerKeyOpen_Flag = true;
                                        // The unlock tap stops here. The view does not change and
                                        // the drawer renderer stays hidden until the next tap.
                                        SoundManager.Instance.PlaySE(33);
                                    }
                                    //引き出しの施錠はすでに開いてるがレイヤーの値が0なら
                                    else if (Prog_Gimmic_DrawerKeyOpen_Flag && !Obj_04_zoom0_2_Drawer.GetComponent<Renderer>().enabled)
                                    {
                                        // The open state is carried only by this renderer's
                                        // enabled flag. That is why the next branch tests the same
                                        // renderer to choose between opening and zooming.
                                        Obj_04_zoom0_2_Drawer.GetComponent<Renderer>().enabled = true; //引き出しを開ける
                                        SoundManager.Instance.PlaySE(35);
                                    }

                                    else if (Prog_Gimmic_DrawerKeyOpen_Flag && Obj_04_zoom0_2_Drawer.GetComponent<Renderer>().enabled)
                                    {
                                        // Reached on the third tap, with the drawer unlocked and
                                        // drawn open. It stores into ViewReturn2, like the other
                                        // deep zooms.
                                        Change_ViewSpotInit();
                                        ViewReturn2 = ViewSpot;   //移動前のビューを記憶
                                        Change_ViewSpot(_41_VIEW_ZOOM37);
                                        DescriptionEnd = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    }
                                    else
                                    {
                                        // The drawer is still locked, and the key is either not
                                        // owned or not the selected item. The tap changes nothing
                                        // apart from this sound.
                                        SoundManager.Instance.PlaySE(34);
                                    }
                                    break;

                                case "move_view_42":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // View 42 is given as a literal and stored in the first slot.
                                    Change_ViewSpot(42);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "LBtn_view_0":
                                    // The arrows step around four base views in a ring.
                                    // LBtn_view_n goes to n-1 and RBtn_view_n goes to n+1,
                                    // wrapping at the ends: LBtn_view_0 goes to 3, and RBtn_view_3
                                    // goes to 0. Four right taps from view 0 pass through 1, 2 and
                                    // 3 and come back to 0.
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    Change_ViewSpot(3);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "RBtn_view_0":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // RBtn_view_0 goes to view 1. Each arrow press also overwrites
                                    // ViewReturn with the view being left.
                                    Change_ViewSpot(1);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "LBtn_view_1":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // LBtn_view_1 goes back to view 0, one step left of 1.
                                    Change_ViewSpot(0);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "RBtn_view_1":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // RBtn_view_1 goes to view 2.
                                    Change_ViewSpot(2);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "LBtn_view_2":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // LBtn_view_2 goes to view 1.
                                    Change_ViewSpot(1);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "RBtn_view_2":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // RBtn_view_2 goes to view 3.
                                    Change_ViewSpot(3);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "LBtn_view_3":
                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // LBtn_view_3 goes to view 2.
                                    Change_ViewSpot(2);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                case "RBtn_view_3":

                                    Change_ViewSpotInit();
                                    ViewReturn = ViewSpot;   //移動前のビューを記憶
                                    // RBtn_view_3 closes the ring back to view 0.
                                    Change_ViewSpot(0);
                                    DescriptionEnd = true;
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
                                    break;

                                //戻るやつは中身同じで大量なので！ビューの切り替え（複数処理のやつ）で活躍してもらいます
                                case "Return_view_1":
                                    // All return cases do the same thing: they reset with
                                    // Change_ViewSpotInit, and then ReturnView chooses the
                                    // destination. Nothing is stored here, so both return slots
                                    // keep their values.
                                    Change_ViewSpotInit();
                                    // No argument is passed, so the number in the case name does
                                    // not affect where ReturnView goes; any Return_view object
                                    // behaves like the others, apart from 4.
                                    ReturnView();
                                    break;
                                case "Return_view_2":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;
                                case "Return_view_3":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;
                                case "Return_view_4":
                                    Change_ViewSpotInit();
                                    // Return_view_4 also shuts the drawer opened through
                                    // move_view_41. It hides that renderer and plays the drawer
                                    // sound, so the next move_view_41 tap opens the drawer again
                                    // before a zoom is possible. The unlock flag stays set.
                                    ReturnView();
                                    //元の位置に引き出しを戻す
                                    if (Obj_04_zoom0_2_Drawer.GetComponent<Renderer>().enabled)
                                    {
                                        Obj_04_zoom0_2_Drawer.GetComponent<Renderer>().enabled = false;
                                        SoundManager.Instance.PlaySE(35);
                                    }
                                    break;

                                case "Return_view_5":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_6":
                                    Change_ViewSpotInit();
                                    // Identical to the other plain returns. Extra Return_view
                                    // objects need their own case here, because unmatched names
                                    // fall to default and only play the error sound.
                                    ReturnView();
                                    break;

                                case "Return_view_7":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_8":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_9":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_10":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_11":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_12":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_13":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_14":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_15":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_16":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_17":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_18":
                                    Change_ViewSpotInit();
                                    // Identical to the other plain returns.
                                    ReturnView();
                                    break;

                                case "Return_view_19":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_20":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_21":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_22":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_23":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_24":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_25":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_26":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_27":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_28":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_29":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;
                                case "Return_view_30":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    // Identical to the other plain returns.
                                    break;
                                case "Return_view_31":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;
                                case "Return_view_32":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;
                                case "Return_view_33":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;
                                case "Return_view_34":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_35":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_36":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_37":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_38":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_39":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_40":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_41":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_42":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    // Identical to the other plain returns.
                                    break;

                                case "Return_view_43":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_44":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_45":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_46":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_47":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_48":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_49":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_50":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_51":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_52":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_53":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    break;

                                case "Return_view_54":
                                    Change_ViewSpotInit();
                                    ReturnView();
                                    // Return_view_54 is the last return name matched by this
                                    // switch.
                                    break;

                                #region
                                //@作成　ここから下トリガーの処理（マウスオーバーの探索判定、タッチした時の判定にもばら撒いてある。）
                                case "16_zoom12_2_PawnNot":
                                    {
                                        //チェスの手　キツネ
                                        if (!Prog_Item_ChessKnight_Flag && ItemSelect_Flag == 2 && Prog_Item_Tongs_Flag)
                                        {
                                            // Picking up the knight requires ItemSelect_Flag 2 and
                                            // Prog_Item_Tongs_Flag owned. The pickup records
                                            // ownership, shows the taken-state renderer, hides
                                            // Obj_ChessNot0, calls Dis_ItemGet(0) and saves
                                            // progress through DataSave.
                                            Prog_Item_ChessKnight_Flag = true;
                                            Obj_16_zoom12_2_PawnNot.GetComponent<Renderer>().enabled = true;
                                            // Obj_ChessNot0 is the same renderer the chess board
                                            // shows when the knight is placed and hides when it is
                                            // removed, so picking up the knight starts it hidden.
                                            Obj_ChessNot0.GetComponent<Renderer>().enabled = false;
                                            Dis_ItemGet(0);
                                            DataSave();
                                        }
                                        else
                                        {
                                            // Reached on taps after the pickup, or without the
                                            // required selection and ownership; nothing else
                                            // changes.
                                            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                        }
                                    }
                                    break;
                                case "35_zoom31_2_OpinionPaperNot":
                                    {
                                        //おかしい見解書
                                        if (!Prog_Item_OpinionPaper_Flag)
                                        {
                                            // The paper has no item requirement. Its flag blocks a
                                            // second pickup, and the visible renderer shows it as
                                            // taken.
                                            Prog_Item_OpinionPaper_Flag = true;
                                            Obj_35_zoom31_2_OpinionPaperNot.GetComponent<Renderer>().enabled = true;
                                            // Dis_ItemGet receives 1 here, 0 for the knight and 2
                                            // for the tongs, so each pickup passes its own index.
                                            Dis_ItemGet(1);
                                            DataSave();
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                        }
                                    }
                                    break;
                                case "29_zoom25_2_TongsNot":
                                    {
                                        //トング
                                        if (!Prog_Item_Tongs_Flag)
                                        {
                                            // The tongs are picked up freely. Once owned, they
                                            // open the knight pickup above when item 2 is
                                            // selected.
                                            Prog_Item_Tongs_Flag = true;
                                            Obj_29_zoom25_2_TongsNot.GetComponent<Renderer>().enabled = true;
                                            Dis_ItemGet(2);//トング
                                            DataSave();
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                        }
                                    }
                                    break;

                                case "MovieAD":
                                    // Android and iOS take the same path: a video interstitial
                                    // through AdMobManager, plus the counted analytics event.
                                    // Other platforms, including the editor, only log.
                                    if (Application.platform == RuntimePlatform.Android)
                                    {
                                        // GameObject.Find looks the manager up by its scene name
                                        // on every tap. If no object has that name, Find returns
                                        // null and the GetComponent call throws, so the manager
                                        // must exist in mobile builds.
                                        GameObject.Find("AdMobManager(Clone)").GetComponent<AdMobManager>().displayInterstitial();
                                        // Counted only when the ad call was made, so the analytics
                                        // total reflects ad requests on mobile and not taps in the
                                        // editor.
                                        AnalyticsManager.Instance.AnGameMain_MovieAD++;
                                        Analytics.CustomEvent("GameMain", new Dictionary<string, object> { { "AnGameMain_MovieAD", AnalyticsManager.Instance.AnGameMain_MovieAD } });
                                    }
                                    else if (Application.platform == RuntimePlatform.IPhonePlayer)
                                    {
                                        GameObject.Find("AdMobManager(Clone)").GetComponent<AdMobManager>().displayInterstitial();
                                        AnalyticsManager.Instance.AnGameMain_MovieAD++;
                                        Analytics.CustomEvent("GameMain", new Dictionary<string, object> { { "AnGameMain_MovieAD", AnalyticsManager.Instance.AnGameMain_MovieAD } });
                                    }
                                    else
                                    {
                                        // No ad and no analytics event are sent off mobile, so
                                        // testing in the editor leaves the MovieAD counter
                                        // unchanged.
                                        Debug.Log("インタースティシャル広告実行タイミング");
                                    }
                                    break;


                                case "06_zoom2_2_OpinionPaperIn":
                                    {
                                        //おかしい見解書を箱に入れる
                                        if (!Prog_Item_Choke_Flag && ItemSelect_Flag == 1 && Prog_Item_OpinionPaper_Flag)
                                        {
                                            // Starts the OpinionPaperIn coroutine by name. It
                                            // requires item 1 selected, the paper owned and
                                            // Prog_Item_Choke_Flag still false. A coroutine
                                            // started by string is resolved only at run time, so
                                            // renaming the method breaks this call without a
                                            // compile error.
                                            StartCoroutine("OpinionPaperIn");
                                        }
                                        else
                                        {
                                            // Covers a wrong selection, a missing paper, or
                                            // Prog_Item_Choke_Flag already set, so the paper can
                                            // be put in only before that flag is set.
                                            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                        }


                                    }
                                    break;

                                case "06_zoom2_2_OpinionBoxOpen":
                                    //見解箱が開閉
                                    {
                                        if (!Prog_Item_Choke_Flag)
                                        {
                                            // Before Prog_Item_Choke_Flag is set, tapping the box
                                            // only plays sound 10. Afterwards it plays the error
                                            // sound. Nothing else changes in either state.
                                            SoundManager.Instance.PlaySE(10);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                        }
                                    }
                                    break;

                                case "14_Rho0_Col":
                                    //24法則の鍵、横で動く方
                                    if (!Prog_Gimmic_TrophyBox_Clear_Flag)
                                    {
                                        // Each of the four dials holds a state from 0 to 5 in
                                        // TrophyBoxBtn. A tap in states 0 to 4 reveals one more
                                        // segment renderer and then increments. From state 5 it
                                        // wraps to 0 and hides all five segments. So state k means
                                        // k segments are shown: from 2, a tap shows Obj_14_Rho02
                                        // and makes it 3.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (TrophyBoxBtn[0])
                                        {
                                            case 0:
                                                Obj_14_Rho00.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_14_Rho01.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_14_Rho02.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_14_Rho03.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 4:
                                                Obj_14_Rho04.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        // Wrapping happens only from 5, so a dial cycles
                                        // 0,1,2,3,4,5,0. Six taps return it to where it started,
                                        // with every segment hidden again.
                                        if (TrophyBoxBtn[0] != 5) { TrophyBoxBtn[0]++; }
                                        else { TrophyBoxBtn[0] = 0; Obj_14_Rho00.GetComponent<Renderer>().enabled = false; Obj_14_Rho01.GetComponent<Renderer>().enabled = false; Obj_14_Rho02.GetComponent<Renderer>().enabled = false; Obj_14_Rho03.GetComponent<Renderer>().enabled = false; Obj_14_Rho04.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + TrophyBoxBtn[0] + TrophyBoxBtn[1] + TrophyBoxBtn[2] + TrophyBoxBtn[3]);
                                        // The combination is checked after a tap on any dial:
                                        // dials 0 to 2 must read 3, 2 and 2, and the last dial 5
                                        // or 4. Checking on every change means the box opens as
                                        // soon as the last needed dial lands on its value. Once
                                        // the box is solved, the whole case is skipped, so further
                                        // dial taps are silent.
                                        if (TrophyBoxBtn[0] == 3 && TrophyBoxBtn[1] == 2 && TrophyBoxBtn[2] == 2 && (TrophyBoxBtn[3] == 5 || TrophyBoxBtn[3] == 4))
                                        {
                                            // Opening is delegated to the TrophyBoxOpen coroutine.
                                            // The clear flag that stops this case must be set
                                            // elsewhere, since this switch does not set it.
                                            StartCoroutine("TrophyBoxOpen");
                                        }
                                    }

                                    break;

                                case "14_Rho1_Col":
                                    //24法則の鍵、横で動く方
                                    if (!Prog_Gimmic_TrophyBox_Clear_Flag)
                                    {
                                        // Dial 1 works exactly like dial 0 but with its own
                                        // counter, TrophyBoxBtn[1], and its own Obj_14_Rho1x
                                        // segments. Its target value in the combination is 2.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (TrophyBoxBtn[1])
                                        {
                                            case 0:
                                                Obj_14_Rho10.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_14_Rho11.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_14_Rho12.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_14_Rho13.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 4:
                                                Obj_14_Rho14.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        // Same wrap rule: increment up to 5, then reset to 0 and
                                        // hide segments Rho10 to Rho14.
                                        if (TrophyBoxBtn[1] != 5) { TrophyBoxBtn[1]++; }
                                        else { TrophyBoxBtn[1] = 0; Obj_14_Rho10.GetComponent<Renderer>().enabled = false; Obj_14_Rho11.GetComponent<Renderer>().enabled = false; Obj_14_Rho12.GetComponent<Renderer>().enabled = false; Obj_14_Rho13.GetComponent<Renderer>().enabled = false; Obj_14_Rho14.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + TrophyBoxBtn[0] + TrophyBoxBtn[1] + TrophyBoxBtn[2] + TrophyBoxBtn[3]);
                                        if (TrophyBoxBtn[0] == 3 && TrophyBoxBtn[1] == 2 && TrophyBoxBtn[2] == 2 && (TrophyBoxBtn[3] == 5 || TrophyBoxBtn[3] == 4))
                                        {
                                            StartCoroutine("TrophyBoxOpen");
                                        }
                                    }
                                    break;
                                case "14_Rho2_Col":
                                    //24法則の鍵、横で動く方
                                    if (!Prog_Gimmic_TrophyBox_Clear_Flag)
                                    {
                                        // Dial 2 also needs 2 in the combination. Its segments are
                                        // Obj_14_Rho20 to Rho24.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (TrophyBoxBtn[2])
                                        {
                                            case 0:
                                                Obj_14_Rho20.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_14_Rho21.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_14_Rho22.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_14_Rho23.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 4:
                                                Obj_14_Rho24.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        if (TrophyBoxBtn[2] != 5) { TrophyBoxBtn[2]++; }
                                        else { TrophyBoxBtn[2] = 0; Obj_14_Rho20.GetComponent<Renderer>().enabled = false; Obj_14_Rho21.GetComponent<Renderer>().enabled = false; Obj_14_Rho22.GetComponent<Renderer>().enabled = false; Obj_14_Rho23.GetComponent<Renderer>().enabled = false; Obj_14_Rho24.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + TrophyBoxBtn[0] + TrophyBoxBtn[1] + TrophyBoxBtn[2] + TrophyBoxBtn[3]);
                                        if (TrophyBoxBtn[0] == 3 && TrophyBoxBtn[1] == 2 && TrophyBoxBtn[2] == 2 && (TrophyBoxBtn[3] == 5 || TrophyBoxBtn[3] == 4))
                                        {
                                            StartCoroutine("TrophyBoxOpen");
                                        }
                                    }
                                    break;
                                case "14_Rho3_Col":
                                    //24法則の鍵、横で動く方
                                    if (!Prog_Gimmic_TrophyBox_Clear_Flag)
                                    {
                                        // Dial 3 is the only dial with two accepted values, 4 or
                                        // 5, so either four or five shown segments satisfy it.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (TrophyBoxBtn[3])
                                        {
                                            case 0:
                                                Obj_14_Rho30.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_14_Rho31.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_14_Rho32.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_14_Rho33.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 4:
                                                Obj_14_Rho34.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        // After reaching 5, the next tap resets this dial to 0,
                                        // which no longer matches. The box opens only if the check
                                        // ran while the dial was at 4 or 5.
                                        if (TrophyBoxBtn[3] != 5) { TrophyBoxBtn[3]++; }
                                        else { TrophyBoxBtn[3] = 0; Obj_14_Rho30.GetComponent<Renderer>().enabled = false; Obj_14_Rho31.GetComponent<Renderer>().enabled = false; Obj_14_Rho32.GetComponent<Renderer>().enabled = false; Obj_14_Rho33.GetComponent<Renderer>().enabled = false; Obj_14_Rho34.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + TrophyBoxBtn[0] + TrophyBoxBtn[1] + TrophyBoxBtn[2] + TrophyBoxBtn[3]);
                                        if (TrophyBoxBtn[0] == 3 && TrophyBoxBtn[1] == 2 && TrophyBoxBtn[2] == 2 && (TrophyBoxBtn[3] == 5 || TrophyBoxBtn[3] == 4))
                                        {
                                            StartCoroutine("TrophyBoxOpen");
                                        }
                                    }
                                    break;

                                case "21_zoom17_2":
                                    //地球儀を回して方位磁石をゲット
                                    if (Prog_Gimmic_GlobeTurn_Flag != true)
                                    {
                                        // The globe toggles on each tap: the flag and the renderer
                                        // are switched together, and the same sound plays both
                                        // ways. The state is not saved here, and no puzzle
                                        // condition in this switch reads it.
                                        Prog_Gimmic_GlobeTurn_Flag = true;
                                        Obj_21_zoom17_2.GetComponent<Renderer>().enabled = true;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._12_GLOBE_TURN);
                                    }
                                    else
                                    {
                                        // Turning it back hides the renderer again, so two taps
                                        // leave the globe as it started.
                                        Prog_Gimmic_GlobeTurn_Flag = false;
                                        Obj_21_zoom17_2.GetComponent<Renderer>().enabled = false;
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._12_GLOBE_TURN);
                                        //地球はんたーん☆
                                    }
                                    break;

                                case "37_Cir0_Col":
                                    if (!Prog_Gimmic_GlobeBox_Clear_Flag)
                                    {
                                        // The globe box has four dials, each cycling through five
                                        // states, 0 to 4, with four segment renderers. States 0 to
                                        // 3 reveal a segment and increment, and state 4 wraps to 0
                                        // and hides all four. For example, a dial at 3 shows its
                                        // fourth segment and becomes 4.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (GlobeBoxBtn[0])
                                        {
                                            case 0:
                                                Obj_37_Cir00.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_37_Cir01.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_37_Cir02.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_37_Cir03.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        // Wrapping happens only from 4, giving the cycle
                                        // 0,1,2,3,4,0. Five taps return a dial to its start.
                                        if (GlobeBoxBtn[0] != 4) { GlobeBoxBtn[0]++; }
                                        else { GlobeBoxBtn[0] = 0; Obj_37_Cir00.GetComponent<Renderer>().enabled = false; Obj_37_Cir01.GetComponent<Renderer>().enabled = false; Obj_37_Cir02.GetComponent<Renderer>().enabled = false; Obj_37_Cir03.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + GlobeBoxBtn[0] + GlobeBoxBtn[1] + GlobeBoxBtn[2] + GlobeBoxBtn[3]);
                                        // The box opens when the dials read 2, 2, 4 and 1, checked
                                        // after a tap on any dial. After
                                        // Prog_Gimmic_GlobeBox_Clear_Flag is set, the dials ignore
                                        // taps silently.
                                        if (GlobeBoxBtn[0] == 2 && GlobeBoxBtn[1] == 2 && GlobeBoxBtn[2] == 4 && GlobeBoxBtn[3] == 1)
                                        {
                                            StartCoroutine("GlobeBoxOpen");
                                        }
                                    }
                                    break;

                                case "37_Cir1_Col":
                                    if (!Prog_Gimmic_GlobeBox_Clear_Flag)
                                    {
                                        // Dial 1 mirrors dial 0 with GlobeBoxBtn[1] and
                                        // Obj_37_Cir1x. Its target is 2.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (GlobeBoxBtn[1])
                                        {
                                            case 0:
                                                Obj_37_Cir10.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_37_Cir11.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_37_Cir12.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_37_Cir13.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        if (GlobeBoxBtn[1] != 4) { GlobeBoxBtn[1]++; }
                                        else { GlobeBoxBtn[1] = 0; Obj_37_Cir10.GetComponent<Renderer>().enabled = false; Obj_37_Cir11.GetComponent<Renderer>().enabled = false; Obj_37_Cir12.GetComponent<Renderer>().enabled = false; Obj_37_Cir13.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + GlobeBoxBtn[0] + GlobeBoxBtn[1] + GlobeBoxBtn[2] + GlobeBoxBtn[3]);
                                        if (GlobeBoxBtn[0] == 2 && GlobeBoxBtn[1] == 2 && GlobeBoxBtn[2] == 4 && GlobeBoxBtn[3] == 1)
                                        {
                                            StartCoroutine("GlobeBoxOpen");
                                        }
                                    }
                                    break;

                                case "37_Cir2_Col":
                                    if (!Prog_Gimmic_GlobeBox_Clear_Flag)
                                    {
                                        // Dial 2 must reach 4, its last state, which shows all
                                        // four of its segments.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (GlobeBoxBtn[2])
                                        {
                                            case 0:
                                                Obj_37_Cir20.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_37_Cir21.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_37_Cir22.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_37_Cir23.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        if (GlobeBoxBtn[2] != 4) { GlobeBoxBtn[2]++; }
                                        else { GlobeBoxBtn[2] = 0; Obj_37_Cir20.GetComponent<Renderer>().enabled = false; Obj_37_Cir21.GetComponent<Renderer>().enabled = false; Obj_37_Cir22.GetComponent<Renderer>().enabled = false; Obj_37_Cir23.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + GlobeBoxBtn[0] + GlobeBoxBtn[1] + GlobeBoxBtn[2] + GlobeBoxBtn[3]);
                                        if (GlobeBoxBtn[0] == 2 && GlobeBoxBtn[1] == 2 && GlobeBoxBtn[2] == 4 && GlobeBoxBtn[3] == 1)
                                        {
                                            StartCoroutine("GlobeBoxOpen");
                                        }
                                    }
                                    break;

                                case "37_Cir3_Col":
                                    if (!Prog_Gimmic_GlobeBox_Clear_Flag)
                                    {
                                        // Dial 3's target is 1: a single segment shown.
                                        SoundManager.Instance.PlaySE(6);
                                        switch (GlobeBoxBtn[3])
                                        {
                                            case 0:
                                                Obj_37_Cir30.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 1:
                                                Obj_37_Cir31.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 2:
                                                Obj_37_Cir32.GetComponent<Renderer>().enabled = true;
                                                break;
                                            case 3:
                                                Obj_37_Cir33.GetComponent<Renderer>().enabled = true;
                                                break;
                                        }
                                        if (GlobeBoxBtn[3] != 4) { GlobeBoxBtn[3]++; }
                                        else { GlobeBoxBtn[3] = 0; Obj_37_Cir30.GetComponent<Renderer>().enabled = false; Obj_37_Cir31.GetComponent<Renderer>().enabled = false; Obj_37_Cir32.GetComponent<Renderer>().enabled = false; Obj_37_Cir33.GetComponent<Renderer>().enabled = false; }
                                        Debug.Log("R:" + GlobeBoxBtn[0] + GlobeBoxBtn[1] + GlobeBoxBtn[2] + GlobeBoxBtn[3]);
                                        if (GlobeBoxBtn[0] == 2 && GlobeBoxBtn[1] == 2 && GlobeBoxBtn[2] == 4 && GlobeBoxBtn[3] == 1)
                                        {
                                            StartCoroutine("GlobeBoxOpen");
                                        }
                                    }
                                    break;

                                case "31_Number_0":
                                    // Blackboard digits react only with item 3 selected,
                                    // Prog_Item_Choke_Flag owned and the sofa box unsolved. Any
                                    // other tap plays the error sound and leaves the digit alone.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        // The sound is chosen from the value before the step. A
                                        // digit at 7 is about to wrap to 0 and gets one sound;
                                        // every other step gets the other.
                                        if (BlackboardBtn[0] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        // Digits run from 0 to 7. At 7, adding one gives 8, which
                                        // the next line wraps to 0, so eight taps bring a digit
                                        // back to its start.
                                        BlackboardBtn[0]++;
                                        if (BlackboardBtn[0] >= 8) { BlackboardBtn[0] = 0; }
                                        // Two Roll_Number displays show the same digit,
                                        // Obj_31_Number_n and Obj_03_Number_n. Both are updated on
                                        // every step so they never disagree.
                                        Obj_31_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
                                        Obj_03_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        // The sofa box clears when the ten digits read
                                        // 7,6,1,1,4,3,5,5,4,2 in index order. This is checked
                                        // after a tap on any digit. Clearing sets the flag, plays
                                        // sound 7 and saves. Because the gate above tests that
                                        // flag, the digits then stop reacting.
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_1":
                                    // Digit 1 follows the same rules as digit 0, using
                                    // BlackboardBtn[1] and both its displays. Its target value is
                                    // 6.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[1] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[1]++;
                                        if (BlackboardBtn[1] >= 8) { BlackboardBtn[1] = 0; }
                                        Obj_31_Number_1.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[1]);
                                        Obj_03_Number_1.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[1]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_2":
                                    // Digit 2's target is 1.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[2] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[2]++;
                                        if (BlackboardBtn[2] >= 8) { BlackboardBtn[2] = 0; }
                                        Obj_31_Number_2.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[2]);
                                        Obj_03_Number_2.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[2]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_3":
                                    // Digit 3's target is also 1.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[3] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[3]++;
                                        if (BlackboardBtn[3] >= 8) { BlackboardBtn[3] = 0; }
                                        Obj_31_Number_3.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[3]);
                                        Obj_03_Number_3.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[3]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_4":
                                    // Digit 4's target is 4.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[4] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[4]++;
                                        if (BlackboardBtn[4] >= 8) { BlackboardBtn[4] = 0; }
                                        Obj_31_Number_4.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[4]);
                                        Obj_03_Number_4.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[4]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_5":
                                    // Digit 5's target is 3.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[5] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[5]++;
                                        if (BlackboardBtn[5] >= 8) { BlackboardBtn[5] = 0; }
                                        Obj_31_Number_5.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[5]);
                                        Obj_03_Number_5.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[5]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_6":
                                    // Digit 6's target is 5.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[6] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[6]++;
                                        if (BlackboardBtn[6] >= 8) { BlackboardBtn[6] = 0; }
                                        Obj_31_Number_6.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[6]);
                                        Obj_03_Number_6.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[6]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_7":
                                    // Digit 7's target is 5.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[7] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[7]++;
                                        if (BlackboardBtn[7] >= 8) { BlackboardBtn[7] = 0; }
                                        Obj_31_Number_7.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[7]);
                                        Obj_03_Number_7.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[7]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_8":
                                    // Digit 8's target is 4.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[8] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[8]++;
                                        if (BlackboardBtn[8] >= 8) { BlackboardBtn[8] = 0; }
                                        Obj_31_Number_8.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[8]);
                                        Obj_03_Number_8.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[8]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "31_Number_9":
                                    // Digit 9's target is 2, the last of the ten values checked.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag && ItemSelect_Flag == 3 && Prog_Item_Choke_Flag)
                                    {
                                        if (BlackboardBtn[9] == 7)
                                        {
                                            SoundManager.Instance.PlaySE(13);
                                        }
                                        else
                                        {
                                            SoundManager.Instance.PlaySE(14);
                                        }
                                        BlackboardBtn[9]++;
                                        if (BlackboardBtn[9] >= 8) { BlackboardBtn[9] = 0; }
                                        Obj_31_Number_9.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[9]);
                                        Obj_03_Number_9.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[9]);
                                        Debug.Log("aaaaa:" + BlackboardBtn[0] + BlackboardBtn[1] + BlackboardBtn[2] + BlackboardBtn[3] + BlackboardBtn[4] + BlackboardBtn[5] + BlackboardBtn[6] + BlackboardBtn[7] + BlackboardBtn[8] + BlackboardBtn[9]);
                                        if (BlackboardBtn[0] == 7 && BlackboardBtn[1] == 6 && BlackboardBtn[2] == 1 && BlackboardBtn[3] == 1 && BlackboardBtn[4] == 4 && BlackboardBtn[5] == 3 && BlackboardBtn[6] == 5 && BlackboardBtn[7] == 5 && BlackboardBtn[8] == 4 && BlackboardBtn[9] == 2)
                                        {
                                            Prog_Gimmic_SofaBox_Clear_Flag = true;
                                            SoundManager.Instance.PlaySE(7);
                                            DataSave();
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "34_zoom30_2_SofaBoxOpen":
                                    // The sofa box has three states. Before the digits are solved
                                    // it only plays sound 10. Once solved, and while
                                    // Prog_Item_ChessQueen_Flag is false, it starts SofaBoxOpen.
                                    // After that flag is true it plays the error sound.
                                    if (!Prog_Gimmic_SofaBox_Clear_Flag)
                                    {
                                        SoundManager.Instance.PlaySE(10);
                                    }
                                    else if (Prog_Gimmic_SofaBox_Clear_Flag && !Prog_Item_ChessQueen_Flag)
                                    {
                                        {
                                            // Whether the queen flag ends up set is left to the
                                            // SofaBoxOpen coroutine. Until then, each tap here
                                            // starts the coroutine again.
                                            StartCoroutine("SofaBoxOpen");
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "28_zoom24_2_Locker01Open":   //ダーツの方の引き出し
                                    // Each drawer toggles on every tap: its flag and renderers
                                    // switch together, with separate open and close sounds.
                                    // Locker01 is drawn in three places, and all three renderers
                                    // are switched so every view agrees.
                                    if (Prog_Gimmic_DartsSideLocker01Open_Flag != true)
                                    {
                                        Prog_Gimmic_DartsSideLocker01Open_Flag = true;
                                        SoundManager.Instance.PlaySE(18);
                                        Obj_28_zoom24_2_Locker01Open.GetComponent<Renderer>().enabled = true;
                                        // The open state is mirrored onto the base-view sprites,
                                        // so a drawer opened in the zoom also appears open from
                                        // the wider views.
                                        Obj_03_base3_2_Locker01Open.GetComponent<Renderer>().enabled = true;
                                        Obj_02_base2_2_Locker01Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_DartsSideLocker01Open_Flag = false;
                                        SoundManager.Instance.PlaySE(17);
                                        Obj_28_zoom24_2_Locker01Open.GetComponent<Renderer>().enabled = false;
                                        Obj_03_base3_2_Locker01Open.GetComponent<Renderer>().enabled = false;
                                        Obj_02_base2_2_Locker01Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        // The PC box clears on one exact pattern over nine
                                        // drawers. On the darts side, 01 and 3 are open and 02, 1
                                        // and 2 are shut; beside the PC, 0 and 3 are open and 1
                                        // and 2 are shut. It is tested after every drawer toggle.
                                        // Drawers still toggle after clearing, but the flag stays
                                        // set.
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        // Sound 7 and DataSave follow every puzzle clear that is
                                        // done inline in this switch.
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "28_zoom24_3_Locker02Open":   //ダーツの方の引き出し
                                    if (Prog_Gimmic_DartsSideLocker02Open_Flag != true)
                                    {
                                        // Locker02 is mirrored in only two places, its zoom and
                                        // base view 3, not base view 2.
                                        Prog_Gimmic_DartsSideLocker02Open_Flag = true;
                                        SoundManager.Instance.PlaySE(18);
                                        Obj_28_zoom24_3_Locker02Open.GetComponent<Renderer>().enabled = true;
                                        Obj_03_base3_3_Locker02Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_DartsSideLocker02Open_Flag = false;
                                        SoundManager.Instance.PlaySE(17);
                                        Obj_28_zoom24_3_Locker02Open.GetComponent<Renderer>().enabled = false;
                                        Obj_03_base3_3_Locker02Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        // The check is repeated under each drawer case, so
                                        // whichever toggle completes the pattern is the one that
                                        // clears.
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;
                                case "28_zoom24_4_Locker1Open":   //ダーツの方の引き出し
                                    if (Prog_Gimmic_DartsSideLocker1Open_Flag != true)
                                    {
                                        Prog_Gimmic_DartsSideLocker1Open_Flag = true;
                                        // Lockers 1, 2 and 3 on the darts side use a different
                                        // pair of open and close sounds from 01 and 02.
                                        SoundManager.Instance.PlaySE(27);
                                        Obj_28_zoom24_4_Locker1Open.GetComponent<Renderer>().enabled = true;
                                        Obj_03_base3_4_Locker1Open.GetComponent<Renderer>().enabled = true;
                                        Obj_02_base2_4_Locker1Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_DartsSideLocker1Open_Flag = false;
                                        SoundManager.Instance.PlaySE(24);
                                        Obj_28_zoom24_4_Locker1Open.GetComponent<Renderer>().enabled = false;
                                        Obj_03_base3_4_Locker1Open.GetComponent<Renderer>().enabled = false;
                                        Obj_02_base2_4_Locker1Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "28_zoom24_3_Locker2Open":   //ダーツの方の引き出し
                                    if (Prog_Gimmic_DartsSideLocker2Open_Flag != true)
                                    {
                                        // Locker2 must end up shut for the PC pattern, so leaving
                                        // it open blocks the clear even when every other drawer is
                                        // right.
                                        Prog_Gimmic_DartsSideLocker2Open_Flag = true;
                                        SoundManager.Instance.PlaySE(27);
                                        Obj_28_zoom24_3_Locker2Open.GetComponent<Renderer>().enabled = true;
                                        Obj_03_base3_3_Locker2Open.GetComponent<Renderer>().enabled = true;
                                        Obj_02_base2_3_Locker2Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_DartsSideLocker2Open_Flag = false;
                                        SoundManager.Instance.PlaySE(24);
                                        Obj_28_zoom24_3_Locker2Open.GetComponent<Renderer>().enabled = false;
                                        Obj_03_base3_3_Locker2Open.GetComponent<Renderer>().enabled = false;
                                        Obj_02_base2_3_Locker2Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "28_zoom24_2_Locker3Open":   //ダーツの方の引き出し
                                    if (Prog_Gimmic_DartsSideLocker3Open_Flag != true)
                                    {
                                        // Locker3 must be open for the PC pattern. Its three
                                        // renderers switch together, like Locker01's.
                                        Prog_Gimmic_DartsSideLocker3Open_Flag = true;
                                        SoundManager.Instance.PlaySE(27);
                                        Obj_28_zoom24_2_Locker3Open.GetComponent<Renderer>().enabled = true;
                                        Obj_03_base3_2_Locker3Open.GetComponent<Renderer>().enabled = true;
                                        Obj_02_base2_2_Locker3Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_DartsSideLocker3Open_Flag = false;
                                        SoundManager.Instance.PlaySE(24);
                                        Obj_28_zoom24_2_Locker3Open.GetComponent<Renderer>().enabled = false;
                                        Obj_03_base3_2_Locker3Open.GetComponent<Renderer>().enabled = false;
                                        Obj_02_base2_2_Locker3Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "42_zoom38_2_Locker0Open":   //PCパズル横の引き出し
                                    if (Prog_Gimmic_PCSideLocker0Open_Flag != true)
                                    {
                                        // The drawers beside the PC toggle the same way, with
                                        // their own pair of sounds, and are mirrored onto base
                                        // view 1.
                                        Prog_Gimmic_PCSideLocker0Open_Flag = true;
                                        SoundManager.Instance.PlaySE(29);
                                        Obj_42_zoom38_2_Locker0Open.GetComponent<Renderer>().enabled = true;
                                        Obj_01_base1_2_Locker0Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_PCSideLocker0Open_Flag = false;
                                        SoundManager.Instance.PlaySE(28);
                                        Obj_42_zoom38_2_Locker0Open.GetComponent<Renderer>().enabled = false;
                                        Obj_01_base1_2_Locker0Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "42_zoom38_3_Locker1Open":   //PCパズル横の引き出し
                                    if (Prog_Gimmic_PCSideLocker1Open_Flag != true)
                                    {
                                        // PC-side Locker1 must be shut in the pattern.
                                        Prog_Gimmic_PCSideLocker1Open_Flag = true;
                                        SoundManager.Instance.PlaySE(29);
                                        Obj_42_zoom38_3_Locker1Open.GetComponent<Renderer>().enabled = true;
                                        Obj_01_base1_3_Locker1Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_PCSideLocker1Open_Flag = false;
                                        SoundManager.Instance.PlaySE(28);
                                        Obj_42_zoom38_3_Locker1Open.GetComponent<Renderer>().enabled = false;
                                        Obj_01_base1_3_Locker1Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "42_zoom38_4_Locker2Open":   //PCパズル横の引き出し
                                    if (Prog_Gimmic_PCSideLocker2Open_Flag != true)
                                    {
                                        // PC-side Locker2 must also be shut.
                                        Prog_Gimmic_PCSideLocker2Open_Flag = true;
                                        SoundManager.Instance.PlaySE(29);
                                        Obj_42_zoom38_4_Locker2Open.GetComponent<Renderer>().enabled = true;
                                        Obj_01_base1_4_Locker2Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_PCSideLocker2Open_Flag = false;
                                        SoundManager.Instance.PlaySE(28);
                                        Obj_42_zoom38_4_Locker2Open.GetComponent<Renderer>().enabled = false;
                                        Obj_01_base1_4_Locker2Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "42_zoom38_5_Locker3Open":   //PCパズル横の引き出し
                                    if (Prog_Gimmic_PCSideLocker3Open_Flag != true)
                                    {
                                        // PC-side Locker3 must be open. It is mirrored in three
                                        // places, including the _12 zoom sprite, so all three are
                                        // switched on each toggle.
                                        Prog_Gimmic_PCSideLocker3Open_Flag = true;
                                        SoundManager.Instance.PlaySE(29);
                                        Obj_42_zoom38_5_Locker3Open.GetComponent<Renderer>().enabled = true;
                                        Obj_01_base1_5_Locker3Open.GetComponent<Renderer>().enabled = true;
                                        Obj_12_zoom8_5_Locker3Open.GetComponent<Renderer>().enabled = true;
                                    }
                                    else
                                    {
                                        Prog_Gimmic_PCSideLocker3Open_Flag = false;
                                        SoundManager.Instance.PlaySE(28);
                                        Obj_42_zoom38_5_Locker3Open.GetComponent<Renderer>().enabled = false;
                                        Obj_01_base1_5_Locker3Open.GetComponent<Renderer>().enabled = false;
                                        Obj_12_zoom8_5_Locker3Open.GetComponent<Renderer>().enabled = false;
                                    }
                                    //PCパズルクリア条件
                                    if (!Prog_Gimmic_PCBox_Clear_Flag && Prog_Gimmic_DartsSideLocker01Open_Flag && !Prog_Gimmic_DartsSideLocker02Open_Flag && !Prog_Gimmic_DartsSideLocker1Open_Flag && !Prog_Gimmic_DartsSideLocker2Open_Flag && Prog_Gimmic_DartsSideLocker3Open_Flag && Prog_Gimmic_PCSideLocker0Open_Flag && !Prog_Gimmic_PCSideLocker1Open_Flag && !Prog_Gimmic_PCSideLocker2Open_Flag && Prog_Gimmic_PCSideLocker3Open_Flag)
                                    {
                                        Prog_Gimmic_PCBox_Clear_Flag = true;
                                        SoundManager.Instance.PlaySE(7);
                                        DataSave();
                                    }
                                    break;

                                case "38_zoom34_2_PCBoxOpen":
                                    // The PC box has three states, like the sofa box: sound 10
                                    // before the drawers clear it, the PCBoxOpen coroutine while
                                    // the king is not owned, and the error sound afterwards.
                                    if (!Prog_Gimmic_PCBox_Clear_Flag)
                                    {
                                        SoundManager.Instance.PlaySE(10);
                                    }
                                    else if (Prog_Gimmic_PCBox_Clear_Flag && !Prog_Item_ChessKing_Flag)
                                    {
                                        {
                                            StartCoroutine("PCBoxOpen");
                                        }
                                    }
                                    else
                                    {
                                        SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    }
                                    break;

                                case "26_Number_0":
                                    // The darts dials react only after the chess solution, and
                                    // only while at least one of the two darts flags is still
                                    // false. Once both are true, the dials play the error sound
                                    // and stay fixed.
                                    if (Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        if (!Prog_Gimmic_DartsBox_501Clear_Flag || !Prog_Gimmic_DartsBox_701Clear_Flag)
                                        {
                                            SoundManager.Instance.PlaySE(6);
                                            // Each dial holds a digit from 0 to 9 and wraps from 9
                                            // to 0, so ten taps bring it back to its start. Only
                                            // the tapped dial's display is updated.
                                            DartsBoxBtn[0]++;
                                            if (DartsBoxBtn[0] >= 10) { DartsBoxBtn[0] = 0; }
                                            Obj_26_Number_0.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[0]);
                                            Debug.Log("aaaaa:" + DartsBoxBtn[0] + DartsBoxBtn[1] + DartsBoxBtn[2] + DartsBoxBtn[3]);
                                            // Two combinations are checked in order. With dials 0,
                                            // 2 and 3 at 0, 0 and 1, dial 1 at 5 sets the 501 flag
                                            // and starts GameClear1, and dial 1 at 7 starts
                                            // DartsBox701Open. Stepping dial 1 up from 0 with the
                                            // others already set meets 5 before 7.
                                            if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 5 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                Prog_Gimmic_DartsBox_501Clear_Flag = true;
                                                // The 501 flag is set before the coroutine starts,
                                                // so a later tap that hits the same combination sets
                                                // it again and starts GameClear1 once more, as long
                                                // as the 701 flag is still false.
                                                StartCoroutine("GameClear1");
                                            }
                                            else if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 7 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                // This branch only starts the coroutine; it does not
                                                // set Prog_Gimmic_DartsBox_701Clear_Flag itself.
                                                StartCoroutine("DartsBox701Open");
                                            }
                                        }
                                        else
                                        { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "26_Number_1":
                                    if (Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        if (!Prog_Gimmic_DartsBox_501Clear_Flag || !Prog_Gimmic_DartsBox_701Clear_Flag)
                                        {
                                            SoundManager.Instance.PlaySE(6);
                                            // Dial 1 is the dial that tells the two combinations
                                            // apart: its target is 5 for one and 7 for the other.
                                            DartsBoxBtn[1]++;
                                            if (DartsBoxBtn[1] >= 10) { DartsBoxBtn[1] = 0; }
                                            Obj_26_Number_1.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[1]);
                                            Debug.Log("aaaaa:" + DartsBoxBtn[0] + DartsBoxBtn[1] + DartsBoxBtn[2] + DartsBoxBtn[3]);
                                            if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 5 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                Prog_Gimmic_DartsBox_501Clear_Flag = true;
                                                StartCoroutine("GameClear1");
                                            }
                                            else if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 7 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                StartCoroutine("DartsBox701Open");
                                            }
                                        }
                                        else { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "26_Number_2":
                                    if (Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        if (!Prog_Gimmic_DartsBox_501Clear_Flag || !Prog_Gimmic_DartsBox_701Clear_Flag)
                                        {
                                            SoundManager.Instance.PlaySE(6);
                                            // Dial 2 must read 0 for either combination.
                                            DartsBoxBtn[2]++;
                                            if (DartsBoxBtn[2] >= 10) { DartsBoxBtn[2] = 0; }
                                            Obj_26_Number_2.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[2]);
                                            Debug.Log("aaaaa:" + DartsBoxBtn[0] + DartsBoxBtn[1] + DartsBoxBtn[2] + DartsBoxBtn[3]);
                                            if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 5 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                Prog_Gimmic_DartsBox_501Clear_Flag = true;
                                                StartCoroutine("GameClear1");
                                            }
                                            else if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 7 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                StartCoroutine("DartsBox701Open");
                                            }
                                        }
                                        else { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "26_Number_3":
                                    if (Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        if (!Prog_Gimmic_DartsBox_501Clear_Flag || !Prog_Gimmic_DartsBox_701Clear_Flag)
                                        {
                                            SoundManager.Instance.PlaySE(6);
                                            // Dial 3 must read 1 for either combination.
                                            DartsBoxBtn[3]++;
                                            if (DartsBoxBtn[3] >= 10) { DartsBoxBtn[3] = 0; }
                                            Obj_26_Number_3.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[3]);
                                            Debug.Log("aaaaa:" + DartsBoxBtn[0] + DartsBoxBtn[1] + DartsBoxBtn[2] + DartsBoxBtn[3]);
                                            if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 5 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                Prog_Gimmic_DartsBox_501Clear_Flag = true;
                                                StartCoroutine("GameClear1");
                                            }
                                            else if (DartsBoxBtn[0] == 0 && DartsBoxBtn[1] == 7 && DartsBoxBtn[2] == 0 && DartsBoxBtn[3] == 1)
                                            {
                                                StartCoroutine("DartsBox701Open");
                                            }
                                        }
                                        else { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "41_Number_0":
                                    if (Prog_Gimmic_DrawerKeyOpen_Flag)
                                    {
                                        // The phone digits react once the drawer has been unlocked
                                        // through move_view_41; before that they play the error
                                        // sound. Each digit runs from 0 to 9 and wraps to 0.
                                        SoundManager.Instance.PlaySE(6);
                                        SmartphoneBtn[0]++;
                                        if (SmartphoneBtn[0] >= 10) { SmartphoneBtn[0] = 0; }
                                        Obj_41_Number_0.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[0]);
                                        Debug.Log("aaaaa:" + SmartphoneBtn[0] + SmartphoneBtn[1] + SmartphoneBtn[2] + SmartphoneBtn[3]);
                                        // The phone code is 1, 2, 1, 6 in index order, checked
                                        // after a tap on any digit. It only starts GameClear2 and
                                        // sets no flag here.
                                        if (SmartphoneBtn[0] == 1 && SmartphoneBtn[1] == 2 && SmartphoneBtn[2] == 1 && SmartphoneBtn[3] == 6)
                                        {
                                            //ゲームクリアの演出入ります
                                            StartCoroutine("GameClear2");
                                        }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "41_Number_1":
                                    if (Prog_Gimmic_DrawerKeyOpen_Flag)
                                    {
                                        SoundManager.Instance.PlaySE(6);
                                        // Digit 1 must read 2 in the code.
                                        SmartphoneBtn[1]++;
                                        if (SmartphoneBtn[1] >= 10) { SmartphoneBtn[1] = 0; }
                                        Obj_41_Number_1.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[1]);
                                        Debug.Log("aaaaa:" + SmartphoneBtn[0] + SmartphoneBtn[1] + SmartphoneBtn[2] + SmartphoneBtn[3]);
                                        if (SmartphoneBtn[0] == 1 && SmartphoneBtn[1] == 2 && SmartphoneBtn[2] == 1 && SmartphoneBtn[3] == 6)
                                        {
                                            //ゲームクリアの演出入ります
                                            StartCoroutine("GameClear2");
                                        }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "41_Number_2":
                                    if (Prog_Gimmic_DrawerKeyOpen_Flag)
                                    {
                                        SoundManager.Instance.PlaySE(6);
                                        // Digit 2 must read 1.
                                        SmartphoneBtn[2]++;
                                        if (SmartphoneBtn[2] >= 10) { SmartphoneBtn[2] = 0; }
                                        Obj_41_Number_2.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[2]);
                                        Debug.Log("aaaaa:" + SmartphoneBtn[0] + SmartphoneBtn[1] + SmartphoneBtn[2] + SmartphoneBtn[3]);
                                        if (SmartphoneBtn[0] == 1 && SmartphoneBtn[1] == 2 && SmartphoneBtn[2] == 1 && SmartphoneBtn[3] == 6)
                                        {
                                            //ゲームクリアの演出入ります
                                            StartCoroutine("GameClear2");
                                        }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                case "41_Number_3":
                                    if (Prog_Gimmic_DrawerKeyOpen_Flag)
                                    {
                                        SoundManager.Instance.PlaySE(6);
                                        // Digit 3 must read 6, so it takes six taps from 0.
                                        SmartphoneBtn[3]++;
                                        if (SmartphoneBtn[3] >= 10) { SmartphoneBtn[3] = 0; }
                                        Obj_41_Number_3.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[3]);
                                        Debug.Log("aaaaa:" + SmartphoneBtn[0] + SmartphoneBtn[1] + SmartphoneBtn[2] + SmartphoneBtn[3]);
                                        if (SmartphoneBtn[0] == 1 && SmartphoneBtn[1] == 2 && SmartphoneBtn[2] == 1 && SmartphoneBtn[3] == 6)
                                        {
                                            //ゲームクリアの演出入ります
                                            StartCoroutine("GameClear2");
                                        }
                                    }
                                    else
                                    { SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01); }
                                    break;

                                default:
                                    //チェス
                                    if (ViewSpot == _36_VIEW_ZOOM32 && !Prog_Gimmic_Chess_Clear_Flag)
                                    {
                                        // Chess squares are recognised only in _36_VIEW_ZOOM32 and
                                        // only before the chess solution. Their names are
                                        // "36_Chess_" followed by an index from 0 to 63, found by
                                        // comparing against each index in turn; for example,
                                        // 36_Chess_10 matches at i = 10.
                                        for (int i = 0; i < 64; i++)
                                        {
                                            // This logs once for every index tried, up to 64 lines
                                            // per tap, including taps on objects that are not
                                            // squares.
                                            Debug.Log("a★:Chees" + i);
                                            if (aObj.name == "36_Chess_" + i)
                                            {
                                                // A square with a value from 1 to 5 holds a piece.
                                                // Tapping it removes the piece whatever is selected:
                                                // the piece's placed flag is cleared, its ChessNot
                                                // renderer is hidden and Dis_ItemGet(0) is called.
                                                if (Prog_Gimmic_ChessPut_Flag[i] >= 1)
                                                {
                                                    // Stored values map to pieces: 1 knight, 2 bishop, 3
                                                    // rook, 4 queen, 5 king. Placement below writes the
                                                    // same numbers and shows them through Roll_Number.
                                                    switch (Prog_Gimmic_ChessPut_Flag[i])
                                                    {
                                                        case 1:
                                                            Prog_Gimmic_Put_ChessKnight_Flag = false;
                                                            Prog_Gimmic_ChessPut_Flag[i] = 0;
                                                            Obj_ChessNot0.GetComponent<Renderer>().enabled = false;
                                                            Dis_ItemGet(0);
                                                            break;
                                                        case 2:
                                                            Prog_Gimmic_Put_ChessBishop_Flag = false;
                                                            Prog_Gimmic_ChessPut_Flag[i] = 0;
                                                            Obj_ChessNot1.GetComponent<Renderer>().enabled = false;
                                                            Dis_ItemGet(0);
                                                            break;
                                                        case 3:
                                                            Prog_Gimmic_Put_ChessRook_Flag = false;
                                                            Prog_Gimmic_ChessPut_Flag[i] = 0;
                                                            Obj_ChessNot2.GetComponent<Renderer>().enabled = false;
                                                            Dis_ItemGet(0);
                                                            break;
                                                        case 4:
                                                            Prog_Gimmic_Put_ChessQueen_Flag = false;
                                                            Prog_Gimmic_ChessPut_Flag[i] = 0;
                                                            Obj_ChessNot3.GetComponent<Renderer>().enabled = false;
                                                            Dis_ItemGet(0);
                                                            break;
                                                        case 5:
                                                            Prog_Gimmic_Put_ChessKing_Flag = false;
                                                            Prog_Gimmic_ChessPut_Flag[i] = 0;
                                                            Obj_ChessNot4.GetComponent<Renderer>().enabled = false;
                                                            Dis_ItemGet(0);
                                                            break;
                                                    }
                                                    Prog_Gimmic_ChessPut_Flag[i] = 0;
                                                    // Prog_Gimmic_ChessOrder_Flag goes down by one on
                                                    // each removal. It goes up below whenever an empty
                                                    // square is tapped with nothing selected and at
                                                    // least one piece owned.
                                                    Prog_Gimmic_ChessOrder_Flag--;
                                                    // Showing 0 on the square's Roll_Number returns it
                                                    // to the empty look, the same value the array now
                                                    // holds.
                                                    aObj.GetComponent<Roll_Number>().SetNumber(0);
                                                }
                                                else if (ItemSelect_Flag == 0)
                                                {
                                                    // Placement needs nothing selected (ItemSelect_Flag
                                                    // 0) and at least one piece owned. The first piece
                                                    // in the order knight, bishop, rook, queen, king
                                                    // that is owned and not yet placed goes on the
                                                    // tapped square. For example, with only the knight
                                                    // and rook owned and the knight already placed, a
                                                    // tap puts the rook down as 3.
                                                    if (Prog_Item_ChessKnight_Flag || Prog_Item_ChessBishop_Flag || Prog_Item_ChessRook_Flag || Prog_Item_ChessQueen_Flag || Prog_Item_ChessKing_Flag)
                                                    {
                                                        Prog_Gimmic_ChessOrder_Flag++;
                                                        if (!Prog_Gimmic_Put_ChessKnight_Flag && Prog_Item_ChessKnight_Flag)
                                                        {
                                                            // Each placement sets the piece's placed flag,
                                                            // writes its number to the square and its display,
                                                            // shows its ChessNot renderer and plays sound 30.
                                                            // Each piece can stand on one square at a time.
                                                            Prog_Gimmic_Put_ChessKnight_Flag = true;
                                                            aObj.GetComponent<Roll_Number>().SetNumber(1);
                                                            Prog_Gimmic_ChessPut_Flag[i] = 1;
                                                            Obj_ChessNot0.GetComponent<Renderer>().enabled = true;
                                                            SoundManager.Instance.PlaySE(30);
                                                        }
                                                        else if (!Prog_Gimmic_Put_ChessBishop_Flag && Prog_Item_ChessBishop_Flag)
                                                        {
                                                            Prog_Gimmic_Put_ChessBishop_Flag = true;
                                                            aObj.GetComponent<Roll_Number>().SetNumber(2);
                                                            Prog_Gimmic_ChessPut_Flag[i] = 2;
                                                            Obj_ChessNot1.GetComponent<Renderer>().enabled = true;
                                                            SoundManager.Instance.PlaySE(30);
                                                        }
                                                        else if (!Prog_Gimmic_Put_ChessRook_Flag && Prog_Item_ChessRook_Flag)
                                                        {
                                                            Prog_Gimmic_Put_ChessRook_Flag = true;
                                                            aObj.GetComponent<Roll_Number>().SetNumber(3);
                                                            Prog_Gimmic_ChessPut_Flag[i] = 3;
                                                            Obj_ChessNot2.GetComponent<Renderer>().enabled = true;
                                                            SoundManager.Instance.PlaySE(30);
                                                        }
                                                        else if (!Prog_Gimmic_Put_ChessQueen_Flag && Prog_Item_ChessQueen_Flag)
                                                        {
                                                            Prog_Gimmic_Put_ChessQueen_Flag = true;
                                                            aObj.GetComponent<Roll_Number>().SetNumber(4);
                                                            Prog_Gimmic_ChessPut_Flag[i] = 4;
                                                            Obj_ChessNot3.GetComponent<Renderer>().enabled = true;
                                                            SoundManager.Instance.PlaySE(30);
                                                        }
                                                        else if (!Prog_Gimmic_Put_ChessKing_Flag && Prog_Item_ChessKing_Flag)
                                                        {
                                                            Prog_Gimmic_Put_ChessKing_Flag = true;
                                                            aObj.GetComponent<Roll_Number>().SetNumber(5);
                                                            Prog_Gimmic_ChessPut_Flag[i] = 5;
                                                            Obj_ChessNot4.GetComponent<Renderer>().enabled = true;
                                                            SoundManager.Instance.PlaySE(30);
                                                        }
                                                        // Solved when square 10 holds the knight, 15 the
                                                        // bishop, 61 the rook, 31 the queen and 54 the king.
                                                        // This is checked only after a placement attempt,
                                                        // not after a removal.
                                                        if (Prog_Gimmic_ChessPut_Flag[10] == 1 && Prog_Gimmic_ChessPut_Flag[15] == 2 && Prog_Gimmic_ChessPut_Flag[61] == 3 && Prog_Gimmic_ChessPut_Flag[31] == 4 && Prog_Gimmic_ChessPut_Flag[54] == 5)
                                                        {
                                                            SoundManager.Instance.PlaySE(7);
                                                            SoundManager.Instance.PlaySE(23);
                                                            // Solving reveals five renderers across several
                                                            // views at once, including the darts box and both
                                                            // prints, then sets the clear flag and saves. That
                                                            // flag is what opens views 8 and 40, the darts
                                                            // dials, and closes views 6 and 7.
                                                            Obj_36_zoom32_2.GetComponent<Renderer>().enabled = true;
                                                            Obj_26_zoom22_2_DartsBoxIn.GetComponent<Renderer>().enabled = true;
                                                            Obj_39_zoom35_2_Print.GetComponent<Renderer>().enabled = true;
                                                            Obj_19_zoom15_2_Print.GetComponent<Renderer>().enabled = true;
                                                            Obj_00_base0_3_WhiteboardRot.GetComponent<Renderer>().enabled = true;
                                                            Prog_Gimmic_Chess_Clear_Flag = true;
                                                            DataSave();
                                                        }
                                                    }
                                                }
                                                // Leaves the 64-index scan once the tapped square is
                                                // found, so no other index is compared.
                                                break;
                                            }
                                        }
                                    }
                                    // Reached by every tap that lands in default, including chess
                                    // squares, so this error sound also plays after a placement or
                                    // removal sound.
                                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                    break;
                                    #endregion
                            }
                        }
                        else if (!DescriptionFlag)    //アイテムウインドウが表示中＋説明表示中じゃない
                        {
                            // Nothing was hit and no description is open, so the error sound
                            // plays. With a description open and nothing hit, the tap is silent.
                            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                        }
                    }


                    /*
                     * 
                     * 
                     * 
                     * ここから下アイテムウインドウの時の処理
                     * 
                     * 
                     * 
                     * */
                    else
                    {
                        // With the item window open, only item slots matter. The same point
                        // conversion and overlap query are used, but scene objects under the
                        // window never run their cases.
                        aTapPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);

                        // An empty result closes the window through the outer else below.
                        Collider2D[] colliderArr = Physics2D.OverlapPointAll(aTapPoint);
                        //①タイル４つ分の大きさに反応するオブジェクト（ウインドウ表示中閉じるためのトリガー）
                        bool ClosePushHit = false;
                        //②ベースアイコンに反応するオブジェクト（影響受けない）
                        bool BasePushHit = false;
                        //③アイテムゲット用の４つのトリガーに反応したか
                        bool ItemGetPushHit = false;
                        //④（ＮＯアイテムに反応した）

                        bool NOPushHit = false;
                        if (colliderArr.Length >= 1)
                        {
                            if (!ClosePushHit && !NOPushHit)    //ＮＯアイテムのトリガーに反応してたら無視（沈黙）
                            {
                                // The first pass looks for the enlarged slot, ItemSelectBig_Flag.
                                // The inner loop matches only when k equals that index, so in
                                // effect it tests one name. For example, with ItemSelectBig_Flag
                                // 2, a hit on itemget2 plays the error sound and blocks the passes
                                // below.
                                for (int i = 0; i < colliderArr.Length; i++)
                                {
                                    for (int k = 0; k < 5; k++)  //５回ループ
                                    {
                                        if (k == ItemSelectBig_Flag)
                                        {
                                            if (colliderArr[i].name == "itemget" + k)
                                            {
                                                BasePushHit = true;
                                                SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
                                                Debug.Log("なにもない:" + colliderArr[i].name + "　だびでああ:" + k);
                                                // This break ends only the k loop. The check just
                                                // below then ends the loop over colliders.
                                                break;
                                            }
                                        }
                                    }
                                    if (BasePushHit) { break; }
                                }
                            }

                            //表示中だったらベースに影響しない
                            if (!ClosePushHit && !BasePushHit && !NOPushHit)
                            {
                                // The second pass takes colliders in array order and tries the
                                // names itemget0 to itemget4. The first match selects that slot.
                                // itemget5 and itemget6 are not matched here, so a tap on them
                                // closes the window below.
                                for (int i = 0; i < colliderArr.Length; i++)
                                {
                                    for (int k = 0; k < 5; k++)  //５回ループ
                                    {
                                        if (colliderArr[i].name == "itemget" + k)
                                        {
                                            // Selecting a slot leaves the window open, because
                                            // ItemGetPushHit stops the close call below.
                                            Dis_ItemSelect(k);
                                            ItemGetPushHit = true;
                                            break;
                                        }
                                    }
                                    if (ItemGetPushHit) { break; }
                                }
                            }


                            //あいてむゲットのやつでもボタンに反応しなかったら閉じる
                            if (!ClosePushHit && !BasePushHit && !ItemGetPushHit && !NOPushHit)
                            {
                                // A hit on anything that is neither the enlarged slot nor slots 0
                                // to 4 closes the window. ItemSelectBig_Flag tells
                                // Dis_ItemWindow_Close which slot is enlarged.
                                Dis_ItemWindow_Close(ItemSelectBig_Flag);

                                Debug.Log("アイテムひっこめ１　ItemSelectBig_Flag:" + ItemSelectBig_Flag + "　ItemSelect_Flag" + ItemSelect_Flag);
                            }
                        }
                        else
                        {
                            // Tapping empty space closes the window the same way as tapping an
                            // unrelated object.
                            Dis_ItemWindow_Close(ItemSelectBig_Flag);
                            Debug.Log("アイテムひっこめ２　ItemSelectBig_Flag:" + ItemSelectBig_Flag + "　ItemSelect_Flag" + ItemSelect_Flag);
                        }
                    }


                    //初期取得しているときは判定受け付けない
                    //アイテムゲット or ビュー切り替えが終わったと同時にアイテム取得表示が切れるのは避けたい
                    if (FirstItemGet_Flag)
                    {
                        // Cleared by the first tap that passes the range test, in either branch,
                        // so an initial item display set elsewhere stays up until the player taps
                        // once. The description early return skips this line.
                        FirstItemGet_Flag = false;
                    }
                }
            }
        }
    }
}
