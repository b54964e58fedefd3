/*
 * Runs the scripted puzzle sequences and the view and item-bar helpers they rely on. Each box or
 * door coroutine sets InputWait_Flag so the swipe and flick handlers ignore input. It then plays a
 * sound, waits, enables open-state renderers, records progress flags and grants an item through
 * Dis_ItemGet; the box coroutines also call DataSave before input is released. Change_ViewSpot
 * hides every entry of Views and shows one, and ReturnView walks back through ViewReturn2 and then
 * ViewReturn. ItemSelect_Flag, ItemSelectBig_Flag and ItemWindow_Flag are shared by
 * Dis_ItemSelect, Dis_ItemWindowRun and Dis_ItemWindow_Close, which select, enlarge and close one
 * item slot.
 */
using UnityEngine;
using System.Collections;

public partial class GameMain : MonoBehaviour
{
    #region 追加メソッド

    /// <summary>
    ///     イベント処理（タッチ終了）
    /// </summary>
    private void OnTouchEnd(object sender, CustomInputEventArgs e)
    {
    }
    #endregion

    /// <summary>
    /// Puts the item held in slot 1 into the box. Slot 1's sprite is switched and its get flag
    /// cleared, the opened box is drawn in both the zoomed and the base view, and then slot 3 is
    /// granted. The scripted waits add up to 0.4 + 0.25 + 0.6 = 1.25 seconds before the new item
    /// appears.
    /// </summary>
    private IEnumerator OpinionPaperIn()
    {
        // Blocks OnSwipe and OnFlickComplete until the last step of the sequence clears it again.
        InputWait_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._19_OPINIONPAPER_IN);
        //ジャンプSE

        Obj_06_zoom2_2_OpinionPaperIn.GetComponent<Renderer>().enabled = true;
        ///フォンビーム描画する
        yield return new WaitForSeconds(0.4f);
        ///アイテムゲット処理
        ItemGets[1].GetComponent<Item_Number>().SetItem(0);
        //アイテムゲットフラグを立てる
        ItemGet_Flag[1] = 0;
        // -1 matches none of the slot indices 0 to 4, so nothing is selected until Dis_ItemGet
        // below selects slot 3.
        ItemSelect_Flag = -1;
        ///意見書を箱に入れて隠す
        Obj_06_zoom2_2_OpinionPaperIn.GetComponent<Renderer>().enabled = false;//前
        ///点滅状態解除(ビームもなかにたたむ)
        SoundManager.Instance.PlaySE(9);
        ///効果音
        yield return new WaitForSeconds(0.25f);
        ///待機
        SoundManager.Instance.PlaySE(8);
        ///効果音
        yield return new WaitForSeconds(0.6f);
        ///待機
        ///意見書を入れた箱を開いた絵にする
        Obj_06_zoom2_2_OpinionBoxOpen.GetComponent<Renderer>().enabled = true;//前
        ///ベース視点のクマの箱も開いた絵にする
        Obj_00_base0_2_BearBoxOpen.GetComponent<Renderer>().enabled = true;//前
        // Dis_ItemGet also makes slot 3 the selected slot, so with the window closed
        // Dis_ItemSelect finds it already selected and enlarges it at once.
        Dis_ItemGet(3);
        Prog_Item_Choke_Flag = true;
        // Saves only after every flag and renderer change above, so the stored progress includes
        // this whole step.
        DataSave();
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Opens the trophy box: after 0.5 s the view is reset and returned, both open-box drawings
    /// appear, and a chess piece is granted into slot 0, the slot that the globe, sofa and PC boxes
    /// also grant.
    /// </summary>
    private IEnumerator TrophyBoxOpen()
    {
        InputWait_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._11_TROPHYBOX_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(0.5f);
        //待機

        Change_ViewSpotInit();
        // Change_ViewSpotInit must run first because it tests ViewSpot, which ReturnView replaces.
        ReturnView();

        Prog_Gimmic_TrophyBox_Clear_Flag = true;
        Obj_01_base1_2_TrophyBoxOpen.GetComponent<Renderer>().enabled = true;

        Obj_12_zoom8_2_TrophyBoxOpen.GetComponent<Renderer>().enabled = true;

        // Marks the bishop as owned and hides Obj_ChessNot1, the same renderer Change_ViewSpotInit
        // hides when a placed bishop is taken back.
        Prog_Item_ChessBishop_Flag = true;
        Obj_ChessNot1.GetComponent<Renderer>().enabled = false;
        Dis_ItemGet(0);
        DataSave();
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Same steps as TrophyBoxOpen, with a 0.65 s wait, the globe-box drawings, the rook flag and
    /// Obj_ChessNot2.
    /// </summary>
    private IEnumerator GlobeBoxOpen()
    {
        InputWait_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._15_GLOBEBOX_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(0.65f);
        //待機

        Change_ViewSpotInit();
        // As in TrophyBoxOpen, the reset has to see the old ViewSpot before ReturnView changes it.
        ReturnView();

        Prog_Gimmic_GlobeBox_Clear_Flag = true;

        Obj_02_base2_2_GlobeBoxOpen.GetComponent<Renderer>().enabled = true;

        Obj_20_zoom16_2_GlobeBoxOpen.GetComponent<Renderer>().enabled = true;

        Prog_Item_ChessRook_Flag = true;
        Obj_ChessNot2.GetComponent<Renderer>().enabled = false;
        Dis_ItemGet(0);
        DataSave();
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Unlike the trophy and globe boxes, this sequence neither resets nor returns the view, so the
    /// player stays where they are after the 0.7 s wait.
    /// </summary>
    private IEnumerator SofaBoxOpen()
    {
        InputWait_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._16_SOFABOX_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(0.7f);
        //待機

        Obj_03_base3_2_SofaBoxOpen.GetComponent<Renderer>().enabled = true;

        Obj_34_zoom30_2_SofaBoxOpen.GetComponent<Renderer>().enabled = true;

        // Sets the queen flag and hides its Obj_ChessNot3 drawing, following the pattern of the
        // other chess-box coroutines.
        Prog_Item_ChessQueen_Flag = true;
        Obj_ChessNot3.GetComponent<Renderer>().enabled = false;
        Dis_ItemGet(0);
        DataSave();
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Like SofaBoxOpen, this keeps the current view. Three renderers show the open box, two in
    /// zoom views and one in base view 1, and the king flag is set.
    /// </summary>
    private IEnumerator PCBoxOpen()
    {
        InputWait_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._21_PCBOX_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(0.5f);
        //待機

        Obj_38_zoom34_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;//前
        Obj_19_zoom15_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;//前
        ///ベースBOXをオープンに（他やってるのと同じ）
        Obj_01_base1_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;

        Prog_Item_ChessKing_Flag = true;
        Obj_ChessNot4.GetComponent<Renderer>().enabled = false;
        Dis_ItemGet(0);
        DataSave();
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Opens the darts box after 0.55 s, returns the view, and grants slot 4 instead of a chess
    /// piece.
    /// </summary>
    private IEnumerator DartsBox701Open()
    {
        InputWait_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._22_DARTSBOX_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(0.55f);
        //待機

        Change_ViewSpotInit();
        ReturnView();

        Prog_Gimmic_DartsBox_701Clear_Flag = true;

        Obj_02_base2_2_DartsBoxOpen.GetComponent<Renderer>().enabled = true;

        Obj_24_zoom20_2_DartsBoxOpen.GetComponent<Renderer>().enabled = true;

        // Prog_Item_Key_Flag records ownership, and Dis_ItemGet(4) marks slot 4 as owned, selected
        // and enlarged.
        Prog_Item_Key_Flag = true;
        Dis_ItemGet(4);
        DataSave();
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Door ending: input stays blocked for 1.15 + 2.5 + 2 = 5.65 seconds, and
    /// StartOptions.EndingFlag1 is raised 3.65 seconds in. No DataSave call is made here.
    /// </summary>
    private IEnumerator GameClear1()
    {
        InputWait_Flag = true;
        // The door flag is set before any wait, so it is already true while the sound plays.
        Prog_Gimmic_DoorOpen1_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._31_DOOR1_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(1.15f);
        //待機

        Obj_24_zoom20_5.GetComponent<Renderer>().enabled = true;

        // Change_ViewSpotInit comes before ReturnView for the same ViewSpot reason as in the box
        // coroutines.
        Change_ViewSpotInit();
        ReturnView();

        // 2.5 s after the view returns, the ending flag is set on the StartOptions component of
        // UIObj.
        yield return new WaitForSeconds(2.5f);
        //待機
        //クリア処理へ
        UIObj.GetComponent<StartOptions>().EndingFlag1 = true;

        // Input stays blocked for 2 more seconds after the ending flag is raised.
        yield return new WaitForSeconds(2f);
        //エンディング表示
        InputWait_Flag = false;

        yield break;
    }

    /// <summary>
    /// Same timing as GameClear1. The sound, the object shown, the door flag (DoorOpen2) and which
    /// StartOptions ending flag is set differ.
    /// </summary>
    private IEnumerator GameClear2()
    {
        InputWait_Flag = true;
        Prog_Gimmic_DoorOpen2_Flag = true;

        SoundManager.Instance.PlaySE(SoundManager.SE_ID._32_DOOR2_OPEN);
        //ジャンプSE

        yield return new WaitForSeconds(1.15f);
        //待機

        Obj_04_zoom0_5.GetComponent<Renderer>().enabled = true;

        Change_ViewSpotInit();
        ReturnView();

        yield return new WaitForSeconds(2.5f);
        //待機
        //クリア処理へ
        UIObj.GetComponent<StartOptions>().EndingFlag2 = true;

        yield return new WaitForSeconds(2f);
        //エンディング表示
        InputWait_Flag = false;
        yield break;
    }

    /// <summary>
    /// Clears short-lived state before a view change. It hides Obj_OtherAppGameMain_Button if it is
    /// active and undoes a turned globe while in the globe view. On an uncleared chess board it
    /// takes back every placed piece and zeroes all 64 cells.
    /// </summary>
    private void Change_ViewSpotInit()
    {
        // Testing activeSelf means the deactivation and its log happen only while the button is
        // shown.
        if (Obj_OtherAppGameMain_Button.activeSelf == true)
        {
            //非活性化
            Obj_OtherAppGameMain_Button.SetActive(false);

            Debug.Log("UnityAdsボタン非活性化");
        }
        ///現在の視点が地球儀の視点の場合
        if(ViewSpot == _21_VIEW_ZOOM17)
        {
            ///地球儀を回した後だった場合
            if (Prog_Gimmic_GlobeTurn_Flag == true)
            {
                ///行った動作フラグを初期化
                Prog_Gimmic_GlobeTurn_Flag = false;
                ///回した姿をオフにし、通常の姿を表示させる。
                Obj_21_zoom17_2.GetComponent<Renderer>().enabled = false;
                // The globe-turn sound also plays when the globe goes back to its normal drawing.
                SoundManager.Instance.PlaySE(SoundManager.SE_ID._12_GLOBE_TURN);
            }
        }

        ///Chess視点だった時に残りに答えがあって地球に戻っても答えがちゃんと消えるようにするやつ
        if (ViewSpot == _36_VIEW_ZOOM32 && Prog_Gimmic_Chess_Clear_Flag == false)
        {
            ///置いてあるのを全部消したかフラグ
            bool Allclear = false;

            ///ナイトの答えが置いてあったら消す
            if (Prog_Gimmic_Put_ChessKnight_Flag == true)
            {
                ///フラグ初期化
                Prog_Gimmic_Put_ChessKnight_Flag = false;
                // Allclear becomes true if any piece flag was set, not only when all were, so one
                // placed piece is enough to hand slot 0 back. For example, with only the rook
                // placed, its flag is cleared, Obj_ChessNot2 is hidden, slot 0 switches to sprite
                // 1, and Dis_ItemGet(0) enlarges it with the get sound.
                Obj_ChessNot0.GetComponent<Renderer>().enabled = false;
                ///全部消したかフラグ立て
                Allclear = true;
            }
            ///ビショップの答えが置いてあったら消す
            if (Prog_Gimmic_Put_ChessBishop_Flag == true)
            {
                ///フラグ初期化
                Prog_Gimmic_Put_ChessBishop_Flag = false;
                Obj_ChessNot1.GetComponent<Renderer>().enabled = false;
                ///全部消したかフラグ立て
                Allclear = true;
            }
            ///ルークの答えが置いてあったら消す
            if (Prog_Gimmic_Put_ChessRook_Flag == true)
            {
                ///フラグ初期化
                Prog_Gimmic_Put_ChessRook_Flag = false;
                Obj_ChessNot2.GetComponent<Renderer>().enabled = false;
                ///全部消したかフラグ立て
                Allclear = true;
            }
            ///クイーンの答えが置いてあったら消す
            if (Prog_Gimmic_Put_ChessQueen_Flag == true)
            {
                ///フラグ初期化
                Prog_Gimmic_Put_ChessQueen_Flag = false;
                Obj_ChessNot3.GetComponent<Renderer>().enabled = false;
                ///全部消したかフラグ立て
                Allclear = true;
            }
            ///キングの答えが置いてあったら消す
            if (Prog_Gimmic_Put_ChessKing_Flag == true)
            {
                ///フラグ初期化
                Prog_Gimmic_Put_ChessKing_Flag = false;
                Obj_ChessNot4.GetComponent<Renderer>().enabled = false;
                ///全部消したかフラグ立て
                Allclear = true;
            }
            ///チェスの駒を手元に戻す
            if (Allclear == true)
            {
                ///ゲットアイテムをもとに戻す
                ItemGets[0].GetComponent<Item_Number>().SetItem(1);
                //アイテムゲットフラグを立てる
                Dis_ItemGet(0);
            }
            ///チェスの駒を所定の位置に戻す
            Prog_Gimmic_ChessOrder_Flag = 0;
            ///全ての数字を0に戻す
            for (int i = 0; i < 64; i++)
            {
                // Zeroes all 64 entries, matching the Obj_36_Chess_0 to _63 displays that are
                // reset below.
                Prog_Gimmic_ChessPut_Flag[i] = 0;
            }

            // Each cell object shows sprite 0 of its Roll_Number array, in line with the zeroed
            // Prog_Gimmic_ChessPut_Flag values.
            Obj_36_Chess_0.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_1.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_2.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_3.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_4.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_5.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_6.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_7.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_8.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_9.GetComponent<Roll_Number>().SetNumber(0);

            Obj_36_Chess_10.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_11.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_12.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_13.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_14.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_15.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_16.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_17.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_18.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_19.GetComponent<Roll_Number>().SetNumber(0);

            Obj_36_Chess_20.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_21.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_22.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_23.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_24.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_25.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_26.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_27.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_28.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_29.GetComponent<Roll_Number>().SetNumber(0);

            Obj_36_Chess_30.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_31.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_32.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_33.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_34.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_35.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_36.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_37.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_38.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_39.GetComponent<Roll_Number>().SetNumber(0);

            Obj_36_Chess_40.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_41.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_42.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_43.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_44.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_45.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_46.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_47.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_48.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_49.GetComponent<Roll_Number>().SetNumber(0);

            Obj_36_Chess_50.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_51.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_52.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_53.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_54.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_55.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_56.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_57.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_58.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_59.GetComponent<Roll_Number>().SetNumber(0);

            Obj_36_Chess_60.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_61.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_62.GetComponent<Roll_Number>().SetNumber(0);
            Obj_36_Chess_63.GetComponent<Roll_Number>().SetNumber(0);
        }
    }


    /// <summary>
    /// Views must have at least 43 entries, since 0 to 42 are all switched off. next_ViewSpot must
    /// be one of them, or indexing throws after every view has already been hidden.
    /// </summary>
    private void Change_ViewSpot(int next_ViewSpot)
    {
        ///全ての視点を消す
        for (int i = 0; i <= 42; i++)
        {
            // Hides indices 0 to 42 whichever one is active, so only the target is left shown.
            Views[i].SetActive(false);
        }
        ///指定した視点を表示
        Views[next_ViewSpot].SetActive(true);
        ///視点を変更
        ViewSpot = next_ViewSpot;
        Debug.Log("現在の視点:" + ViewSpot);
    }

    /// <summary>
    /// 引数である値でアイテムゲットに変更する関数
    /// </summary>
    private void Dis_ItemGet(int ItemNumber)
    {
        // Selection and enlarge target are set to the same slot before Dis_ItemSelect. With the
        // window closed, it therefore takes the already-selected branch and opens the window.
        // FirstItemGet_Flag silences that open sound in Dis_ItemWindowRun, so only the get sound
        // below is heard.
        ItemGet_Flag[ItemNumber] = 1;
        ///与えた数値のゲットフラグを立てる。
        ItemSelect_Flag = ItemNumber;
        ///与えた数値を選択したにする。
        ItemSelectBig_Flag = ItemNumber;
        ///アイテム大きく表示するフラグに与えた引数を格納する。
        FirstItemGet_Flag = true;
        ///初回取得フラグを立てる。
        Dis_ItemSelect(ItemNumber);
        ///指定した引数のIG_flagを渡して、アイテム切り替え処理に入る。
        SoundManager.Instance.PlaySE(SoundManager.SE_ID._3_ITEM_GET);
        ///ゲットSEを鳴らす
    }

    /// <summary>
    ///     イベント処理（スワイプ発生）
    /// </summary>
    private void OnSwipe(object sender, CustomInputEventArgs e)
    {
        ///アイテム拡大かトロフィーボックス絡みの時は動かないようにする(入力を切る)
        if(!InputWait_Flag && !UIObj.GetComponent<StartOptions>().InputWait_UI_Flag)
        {
            string message = string.Format("OnSwipe Pos[{0},{1}] Move[{2},{3}]", e.Input.ScreenPosition.x.ToString("0"), e.Input.ScreenPosition.y.ToString("0"), e.Input.DeltaPosition.x.ToString("0"), e.Input.DeltaPosition.y.ToString("0"));
        }
    }

    /// <summary>
    ///     イベント処理（スワイプ開始）
    /// </summary>
    private void OnFlickStart(object sender, FlickEventArgs e)
    {
    }

    /// <summary>
    ///     イベント処理（スワイプ完了）
    /// スワイプ（ドラッグ）を終了
    /// </summary>
    private void OnFlickComplete(object sender, FlickEventArgs e)
    {
        ///アイテム拡大かトロフィーボックス絡みの時は動かないようにする(入力を切る)
        if(!InputWait_Flag && !UIObj.GetComponent<StartOptions>().InputWait_UI_Flag)
        {
            // The flick is logged and FlickFlag cleared only when neither InputWait_Flag nor the
            // UI's InputWait_UI_Flag is set; a blocked flick leaves FlickFlag unchanged.
            string message = string.Format("OnFlickComplete [{0}] Speed[{1}] Accel[{2}] ElapseTime[{3}]",
                e.Direction.ToString(), e.Speed.ToString("0.000"), e.Acceleration.ToString("0.000"), e.ElapsedTime.ToString("0.000"));
            Debug.Log(message);
            FlickFlag = false;
        }
    }

    private void ViewSwitching(FlickEventArgs e)
    {
    }

    /// <summary>
    /// The string "Bottom" jumps straight to VIEW_SIDE0 with a tap sound.
    /// </summary>
    private void ViewSwitching_Touch(string S)
    {
        if (S == "Bottom")
        {
            Debug.Log("aaa");
            ViewSpot = (int)Views_ListUp.VIEW_SIDE0;
            SoundManager.Instance.PlaySE(SoundManager.SE_ID._1_TAP);
            Change_ViewSpot(ViewSpot);
        }
        else
        {
            if (ViewReturn != (int)Views_ListUp.NOP)
            {
                bool Ret = false;

                if (Ret)
                {
                    ReturnView();
                }
            }
        }
    }

    /// <summary>
    /// Two-level return: ViewReturn2 is used first, then ViewReturn, and each slot is reset to NOP
    /// once used. For example, with ViewReturn2 set to a zoom view and ViewReturn to its base view,
    /// the first call shows the zoom view and the second shows the base view.
    /// </summary>
    private void ReturnView()
    {
        if (ViewReturn2 != (int)Views_ListUp.NOP)
        {
            ViewSpot = ViewReturn2;

            ViewReturn2 = (int)Views_ListUp.NOP;
        }
        else
        {
            ViewSpot = ViewReturn;
            ViewReturn = (int)Views_ListUp.NOP;
        }
        // Change_ViewSpot sets ViewSpot again and logs it; the view-change sound follows.
        Change_ViewSpot(ViewSpot);
        SoundManager.Instance.PlaySE(SoundManager.SE_ID._5_VIEW_CHANGE);
    }

    /// <summary>
    /// 押したアイコンが所持状態の場合、アイテムウインドウにて拡大表示する関数 
    /// </summary>
    private void Dis_ItemSelect(int IG_Flag)
    {
        ///拡大表示している場合
        if (ItemWindow_Flag == true)
        {
            ///それがゲットしたもの
            if (ItemGet_Flag[IG_Flag] != 0)
            {
                ///2回押して選択されたかを調べる条件式
                if (ItemSelect_Flag != IG_Flag)
                {
                    ///1回目の場合、選択アイテムを変更後のものにする
                    ItemSelect_Flag = IG_Flag;
                    // A first tap on a different owned item while one is enlarged only moves the
                    // selection; the enlarged item stays big, and both stay lit.
                    SoundManager.Instance.PlaySE(SoundManager.SE_ID._2_ITEM_CHANGE);
                    Debug.Log("アイテム拡大中の選択アイテム:" + ItemSelect_Flag);
                    ///α値を全部下げる
                    for (int i = 0; i < 5; i++)
                    {
                        // Alpha 0.37 dims all five slots, then the tapped slot and the enlarged
                        // slot are set back to full alpha.
                        ItemGets[i].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.37f);
                    }
                    ///引数で指定したα値を上げる(拡大前の)
                    ItemGets[IG_Flag].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
                    ///引数で指定したα値を上げる(拡大後の)
                    ItemGets[ItemSelectBig_Flag].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
                    
                }
                else
                {
                    ///引っ込める時のSEを鳴らさないフラグ
                    ItemSelectBigSENot_Flag = true;

                    ///選択中のアイテムの番号を保存
                    int ItemSelect_Keep = ItemSelect_Flag;
                    ///現在拡大しているアイテムを引っ込める
                    Dis_ItemWindow_Close(ItemSelectBig_Flag);
                    ///引っ込める処理で変更された選択アイテムのIGをもとに戻す
                    ItemSelect_Flag = ItemSelect_Keep;
                    ///現在拡大しているアイテムを引っ込めて、指定したアイテムを拡大する
                    Dis_ItemWindowRun(IG_Flag);
                    // ItemSelect_Keep restores the selection because Dis_ItemWindow_Close overwrites
                    // ItemSelect_Flag with the enlarged item. ItemSelectBigSENot_Flag mutes that
                    // close, so only the reopen sound plays.
                    Debug.Log("別アイテム拡大　ItemSelect_Flag:" + ItemSelect_Flag+ "ItemSelectBig_Flag" + ItemSelectBig_Flag);
                }
            }
            else
            {
                ///拡大してるアイテムを引っ込める
                Debug.Log(ItemSelect_Flag + "アイテムゲットしてないと拡大画面を引っ込める:" + ItemGet_Flag[IG_Flag] + " IG:" + IG_Flag);
                // Tapping an unowned slot while enlarged only closes the window;
                // Dis_ItemWindow_Close moves the selection back to the enlarged item.
                Dis_ItemWindow_Close(ItemSelectBig_Flag);
            }
        }
        ///Itemを2回タップ
        else
        {
            // With the window closed, tapping the already selected slot enlarges it. This test
            // comes before the ownership test.
            if (ItemSelect_Flag == IG_Flag)
            {
                Debug.Log("ろろろろ");
                Dis_ItemWindowRun(IG_Flag);
            }
            else if (ItemGet_Flag[IG_Flag] != 0)
            {
                ///選択アイテム変更
                ItemSelect_Flag = IG_Flag;
                // Tapping a different owned slot only selects it, and a second tap then matches
                // ItemSelect_Flag and opens the window. Tapping an unowned, unselected slot does
                // nothing.
                SoundManager.Instance.PlaySE(SoundManager.SE_ID._2_ITEM_CHANGE);
                Debug.Log("選択アイテム:" + ItemSelect_Flag);

                ///ゲットのα値を全部下げる
                for (int i = 0; i < 5; i++)
                {
                    ItemGets[i].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.37f);
                }

                ///引数で指定したアイテムのα値を上げる
                ItemGets[IG_Flag].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
            }
        }
    }

    /// <summary>
    /// 視点と適応されるフラグ状態の時、ゲットしたアイテムを拡大表示のみさせる関数
    /// </summary>
    private void Dis_ItemWindowRun(int IG_Flag)
    {
        ///初回取得でない場合だけSEを鳴らす
        if (FirstItemGet_Flag == false)
        {
            // Plays the open sound only when the window is opened by a tap. Item grants set
            // FirstItemGet_Flag, so the get sound from Dis_ItemGet plays alone.
            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
        }
        ///全てのアイテム表示を暗転する。
        for (int i = 0; i < 5; i++)
        {
            ItemGets[i].GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.37f);
        }

        ///指定したアイテムだけ点灯。
        ItemGets[IG_Flag].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);

        ///アイテム拡大フラグ立てる（モード変更）
        ItemWindow_Flag = true;
        ///拡大するアイテムを、引数の番号に切り替える
        ItemSelectBig_Flag = IG_Flag;
        ///αを１にしてアイテムウインドウを写す
        GameObject.Find("ItemWindow").GetComponent<CanvasRenderer>().SetAlpha(255f);
        Debug.Log("アイテム拡大：" + ItemSelectBig_Flag);

        ///移動前のアイテムのポジションを保存。
        Old_ItemGets_Pos = ItemGets[IG_Flag].GetComponent<Transform>().position;
        // Only one saved position and scale exist, so the enlarged item must be closed through
        // Dis_ItemWindow_Close before another item is enlarged, as Dis_ItemSelect does.
        Old_ItemGets_Scale = ItemGets[IG_Flag].GetComponent<Transform>().localScale;
        ///アイテムを中央に移動して拡大
        ItemGets[IG_Flag].GetComponent<Transform>().position = new Vector3(0f, 1f, 0);
        // Moves the item to world point (0,1,0) at unit scale; Dis_ItemWindow_Close undoes this
        // with the saved values.
        ItemGets[IG_Flag].GetComponent<Transform>().localScale = new Vector3(1f, 1f, 1f);
        
        ///拡大中のアイテムだけを最前面にする.
        ItemGets[IG_Flag].GetComponent<Renderer>().sortingOrder = 18;
    }

    /// <summary>
    /// 拡大ウインドウを引っ込めて通常表示に戻す関数
    /// </summary>
    private void Dis_ItemWindow_Close(int IG_Flag)
    {
        // Clearing ItemWindow_Flag sends the next tap in Dis_ItemSelect to its window-closed
        // branch.
        ItemWindow_Flag = false;

        ///引っ込ませたあとに選択アイテムを引っ込める前のアイテムにする
        if (ItemSelect_Flag != ItemSelectBig_Flag)
        {

            ItemSelect_Flag = ItemSelectBig_Flag;
        }

        if (ItemSelectBigSENot_Flag == false)
        {
            SoundManager.Instance.PlaySE(SoundManager.SE_ID._0_OPEN_01);
        }
        // The mute flag is cleared on every close, so it silences at most one close sound.
        ItemSelectBigSENot_Flag = false;
        ///拡大中のアイテム番号を-1に戻す
        ItemSelectBig_Flag = -1;
        ///現在のアイテムウインドウα値を下げて（消去）
        GameObject.Find("ItemWindow").GetComponent<CanvasRenderer>().SetAlpha(0f);
        //アイテムの位置と大きさを戻す
        ItemGets[IG_Flag].GetComponent<Transform>().position = Old_ItemGets_Pos;
        // IG_Flag has to be the item that was enlarged, because the saved position and scale
        // belong to it.
        ItemGets[IG_Flag].GetComponent<Transform>().localScale = Old_ItemGets_Scale;

        ///拡大していたアイテムの表示順を戻す
        ItemGets[IG_Flag].GetComponent<Renderer>().sortingOrder = 40;

        ///ゲットしているアイテムα値を下げてすべて暗転させてから
        for (int i = 0; i < 5; i++)
        {
            // Dims all five slots to 0.37, then relights only IG_Flag.
            ItemGets[i].GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0.37f);

        }
        ///選択状態のアイテムだけ点灯
        ItemGets[IG_Flag].GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
        Debug.Log("アイテム拡大を引っ込める処理実行");
    }
}
