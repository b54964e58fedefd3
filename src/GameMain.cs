using UnityEngine;

//追加
using System;

public partial class GameMain : MonoBehaviour
{
    /// <summary>
    /// 初期化時にデータを読み込む処理
    /// </summary>
    void DateLoad()
    {
        //ボリューム保存フラグがオンの場合数値をセットする
        bool VolumeSave_Flag = false;
        // A missing key reads as 0, so a first run or a wiped save leaves this false and the
        // current volumes stay as they are.
        VolumeSave_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("VolumeSave_Flag"));
        if (VolumeSave_Flag)
        {
            // Volumes are read only when the flag says they were saved. Reading them without the
            // flag would turn a missing key into a volume of 0.
            SoundManager.Instance.volume.BGM = PlayerPrefs.GetFloat("volume_BGM");
            SoundManager.Instance.volume.SE = PlayerPrefs.GetFloat("volume_SE");
        }

        //ロード処理↓
        //★変換規則：bool型のものは0= FALSE 1= TRUEで保存してある
        Prog_Item_ChessKnight_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessKnight_Flag"));
        // Each bool was stored as an int. Convert.ToBoolean turns any nonzero value into true, and
        // a missing key (0) into false, so a fresh game loads with every flag off.
        Prog_Item_ChessBishop_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessBishop_Flag"));
        Prog_Item_ChessRook_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessRook_Flag"));
        Prog_Item_ChessQueen_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessQueen_Flag"));
        Prog_Item_ChessKing_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessKing_Flag"));
        Prog_Item_OpinionPaper_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_OpinionPaper_Flag"));
        Prog_Item_Tongs_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_Tongs_Flag"));
        Prog_Item_Choke_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_Choke_Flag"));
        Prog_Item_Key_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_Key_Flag"));
        // Missing keys give 0 here as well, which matches the "no step taken" case in the switches
        // further down.
        TrophyBoxBtn[0] = PlayerPrefs.GetInt("TrophyBoxBtn[0]");
        TrophyBoxBtn[1] = PlayerPrefs.GetInt("TrophyBoxBtn[1]");
        TrophyBoxBtn[2] = PlayerPrefs.GetInt("TrophyBoxBtn[2]");
        TrophyBoxBtn[3] = PlayerPrefs.GetInt("TrophyBoxBtn[3]");
        Prog_Gimmic_TrophyBox_Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_TrophyBox_Clear_Flag"));
        GlobeBoxBtn[0] = PlayerPrefs.GetInt("GlobeBoxBtn[0]");
        GlobeBoxBtn[1] = PlayerPrefs.GetInt("GlobeBoxBtn[1]");
        GlobeBoxBtn[2] = PlayerPrefs.GetInt("GlobeBoxBtn[2]");
        GlobeBoxBtn[3] = PlayerPrefs.GetInt("GlobeBoxBtn[3]");
        Prog_Gimmic_GlobeBox_Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_GlobeBox_Clear_Flag"));
        BlackboardBtn[0] = PlayerPrefs.GetInt("BlackboardBtn[0]");
        BlackboardBtn[1] = PlayerPrefs.GetInt("BlackboardBtn[1]");
        BlackboardBtn[2] = PlayerPrefs.GetInt("BlackboardBtn[2]");
        BlackboardBtn[3] = PlayerPrefs.GetInt("BlackboardBtn[3]");
        BlackboardBtn[4] = PlayerPrefs.GetInt("BlackboardBtn[4]");
        BlackboardBtn[5] = PlayerPrefs.GetInt("BlackboardBtn[5]");
        BlackboardBtn[6] = PlayerPrefs.GetInt("BlackboardBtn[6]");
        BlackboardBtn[7] = PlayerPrefs.GetInt("BlackboardBtn[7]");
        BlackboardBtn[8] = PlayerPrefs.GetInt("BlackboardBtn[8]");
        BlackboardBtn[9] = PlayerPrefs.GetInt("BlackboardBtn[9]");
        Prog_Gimmic_SofaBox_Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_SofaBox_Clear_Flag"));
        // The flags from here down are only read in this block. The scene is redrawn from them
        // further down, after every key has been loaded.
        Prog_Gimmic_PCSideLocker0Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_PCSideLocker0Open_Flag"));
        Prog_Gimmic_PCSideLocker1Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_PCSideLocker1Open_Flag"));
        Prog_Gimmic_PCSideLocker2Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_PCSideLocker2Open_Flag"));
        Prog_Gimmic_PCSideLocker3Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_PCSideLocker3Open_Flag"));
        Prog_Gimmic_DartsSideLocker01Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsSideLocker01Open_Flag"));
        Prog_Gimmic_DartsSideLocker02Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsSideLocker02Open_Flag"));
        Prog_Gimmic_DartsSideLocker1Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsSideLocker1Open_Flag"));
        Prog_Gimmic_DartsSideLocker2Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsSideLocker2Open_Flag"));
        Prog_Gimmic_DartsSideLocker3Open_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsSideLocker3Open_Flag"));
        Prog_Gimmic_PCBox_Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_PCBox_Clear_Flag"));
        Prog_Gimmic_Chess_Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_Chess_Clear_Flag"));
        DartsBoxBtn[0] = PlayerPrefs.GetInt("DartsBoxBtn[0]");
        DartsBoxBtn[1] = PlayerPrefs.GetInt("DartsBoxBtn[1]");
        DartsBoxBtn[2] = PlayerPrefs.GetInt("DartsBoxBtn[2]");
        DartsBoxBtn[3] = PlayerPrefs.GetInt("DartsBoxBtn[3]");
        Prog_Gimmic_DartsBox_501Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsBox_501Clear_Flag"));
        Prog_Gimmic_DoorOpen1_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DoorOpen1_Flag"));
        Prog_Gimmic_DartsBox_701Clear_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DartsBox_701Clear_Flag"));
        Prog_Gimmic_DrawerKeyOpen_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DrawerKeyOpen_Flag"));
        SmartphoneBtn[0] = PlayerPrefs.GetInt("SmartphoneBtn[0]");
        SmartphoneBtn[1] = PlayerPrefs.GetInt("SmartphoneBtn[1]");
        SmartphoneBtn[2] = PlayerPrefs.GetInt("SmartphoneBtn[2]");
        SmartphoneBtn[3] = PlayerPrefs.GetInt("SmartphoneBtn[3]");
        Prog_Gimmic_DoorOpen2_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Gimmic_DoorOpen2_Flag"));

        //セーブ内容に沿って、描画・数値をセットしていく

        if (Prog_Item_ChessKnight_Flag)
        {
            //白いポーンを動かす
            Obj_16_zoom12_2_PawnNot.GetComponent<Renderer>().enabled = true;
            //チェスピースの黒ナイトを動かす
            Obj_ChessNot0.GetComponent<Renderer>().enabled = false;
            //アイテム情報もアップデートする
            ItemGet_Flag[0] = 1;
            // All five chess pieces share item slot 0, so any one of them puts the chess item in
            // the window. Writing 1 again for each piece that is held gives the same result.
            ItemGets[0].GetComponent<Item_Number>().SetItem(1);
        }
        // These piece blocks each hide one black piece, so several of them can apply on the same
        // load.
        if (Prog_Item_ChessBishop_Flag)
        {
            //チェスピースの黒ビショップを動かす
            Obj_ChessNot1.GetComponent<Renderer>().enabled = false;
            //アイテム情報もアップデートする
            ItemGet_Flag[0] = 1;
            ItemGets[0].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_ChessRook_Flag)
        {
            //チェスピースの黒ルークを動かす
            Obj_ChessNot2.GetComponent<Renderer>().enabled = false;
            //アイテム情報もアップデートする
            ItemGet_Flag[0] = 1;
            ItemGets[0].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_ChessQueen_Flag)
        {
            //チェスピースの黒クイーンを動かす
            Obj_ChessNot3.GetComponent<Renderer>().enabled = false;
            //アイテム情報もアップデートする
            ItemGet_Flag[0] = 1;
            ItemGets[0].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_ChessKing_Flag)
        {
            //チェスピースの黒キングを動かす
            Obj_ChessNot4.GetComponent<Renderer>().enabled = false;
            //アイテム情報もアップデートする
            ItemGet_Flag[0] = 1;
            ItemGets[0].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_OpinionPaper_Flag)
        {
            //意見表明の紙を動かす
            Obj_35_zoom31_2_OpinionPaperNot.GetComponent<Renderer>().enabled = true;
            //アイテム情報もアップデートする
            ItemGet_Flag[1] = 1;
            // The opinion paper uses slot 1. The choke block further down clears that slot again,
            // so this 1 only lasts when the choke has not been collected.
            ItemGets[1].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_Tongs_Flag)
        {
            //トングを動かす
            Obj_29_zoom25_2_TongsNot.GetComponent<Renderer>().enabled = true;
            //アイテム情報もアップデートする
            ItemGet_Flag[2] = 1;
            ItemGets[2].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_Choke_Flag)
        {
            //アイテム情報もアップデートする
            ItemGet_Flag[3] = 1;
            // The choke and the key have no scene object to move here. Only their item slots are
            // restored.
            ItemGets[3].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_Key_Flag)
        {
            //アイテム情報もアップデートする
            ItemGet_Flag[4] = 1;
            ItemGets[4].GetComponent<Item_Number>().SetItem(1);
        }

        // Every locker block sets the open pictures both on and off. The result then follows the
        // saved flag and does not depend on how the scene was set up.
        if (!Prog_Gimmic_DartsSideLocker01Open_Flag)
        {
            //ロッカー扉01が開いた絵を消す
            Obj_28_zoom24_2_Locker01Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_03_base3_2_Locker01Open.GetComponent<Renderer>().enabled = false;
            //ロッカー台も消す
            Obj_02_base2_2_Locker01Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉01を開く
            Obj_28_zoom24_2_Locker01Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_03_base3_2_Locker01Open.GetComponent<Renderer>().enabled = true;
            //ロッカー台も開く
            Obj_02_base2_2_Locker01Open.GetComponent<Renderer>().enabled = true;
        }
        // Only the door and the body are set for this locker. Its stand is left alone in both
        // branches.
        if (!Prog_Gimmic_DartsSideLocker02Open_Flag)
        {
            //ロッカー扉02が開いた絵を消す
            Obj_28_zoom24_3_Locker02Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_03_base3_3_Locker02Open.GetComponent<Renderer>().enabled = false;
            //ロッカー台は開いたまま
        }
        else
        {
            //ロッカー扉02を開く
            Obj_28_zoom24_3_Locker02Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_03_base3_3_Locker02Open.GetComponent<Renderer>().enabled = true;
            //ロッカー台は開いたまま
        }
        if (!Prog_Gimmic_DartsSideLocker1Open_Flag)
        {
            //ロッカー扉1が開いた絵を消す
            Obj_28_zoom24_4_Locker1Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_03_base3_4_Locker1Open.GetComponent<Renderer>().enabled = false;
            //ロッカー台も消す
            Obj_02_base2_4_Locker1Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉1を開く
            Obj_28_zoom24_4_Locker1Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_03_base3_4_Locker1Open.GetComponent<Renderer>().enabled = true;
            //ロッカー台も開く
            Obj_02_base2_4_Locker1Open.GetComponent<Renderer>().enabled = true;
        }
        if (!Prog_Gimmic_DartsSideLocker2Open_Flag)
        {
            //ロッカー扉2が開いた絵を消す
            Obj_28_zoom24_3_Locker2Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_03_base3_3_Locker2Open.GetComponent<Renderer>().enabled = false;
            //ロッカー台も
            Obj_02_base2_3_Locker2Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉2を開く
            Obj_28_zoom24_3_Locker2Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_03_base3_3_Locker2Open.GetComponent<Renderer>().enabled = true;
            //ロッカー台も
            Obj_02_base2_3_Locker2Open.GetComponent<Renderer>().enabled = true;
        }
        if (!Prog_Gimmic_DartsSideLocker3Open_Flag)
        {
            //ロッカー扉3が開いた絵を消す
            Obj_28_zoom24_2_Locker3Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_03_base3_2_Locker3Open.GetComponent<Renderer>().enabled = false;
            //ロッカー台も消す
            Obj_02_base2_2_Locker3Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉3を開く
            Obj_28_zoom24_2_Locker3Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_03_base3_2_Locker3Open.GetComponent<Renderer>().enabled = true;
            //ロッカー台も
            Obj_02_base2_2_Locker3Open.GetComponent<Renderer>().enabled = true;
        }
        // The PC-side lockers have no stand picture, so only the door and the body are switched.
        if (!Prog_Gimmic_PCSideLocker0Open_Flag)
        {
            //ロッカー扉0が開いた絵を消す
            Obj_42_zoom38_2_Locker0Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_01_base1_2_Locker0Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉0を開く
            Obj_42_zoom38_2_Locker0Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_01_base1_2_Locker0Open.GetComponent<Renderer>().enabled = true;
        }
        if (!Prog_Gimmic_PCSideLocker1Open_Flag)
        {
            //ロッカー扉1が開いた絵を消す
            Obj_42_zoom38_3_Locker1Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_01_base1_3_Locker1Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉1を開く
            Obj_42_zoom38_3_Locker1Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_01_base1_3_Locker1Open.GetComponent<Renderer>().enabled = true;
        }
        if (!Prog_Gimmic_PCSideLocker2Open_Flag)
        {
            //ロッカー扉2が開いた絵を消す
            Obj_42_zoom38_4_Locker2Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_01_base1_4_Locker2Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉2を開く
            Obj_42_zoom38_4_Locker2Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_01_base1_4_Locker2Open.GetComponent<Renderer>().enabled = true;
        }
        // Locker 3 is also drawn in the view from the sofa, so that third picture has to follow
        // the same flag.
        if (!Prog_Gimmic_PCSideLocker3Open_Flag)
        {
            //ロッカー扉3が開いた絵を消す
            Obj_42_zoom38_5_Locker3Open.GetComponent<Renderer>().enabled = false;
            //ロッカー本体も消す
            Obj_01_base1_5_Locker3Open.GetComponent<Renderer>().enabled = false;
            //ソファからのアクセスパックも消す
            Obj_12_zoom8_5_Locker3Open.GetComponent<Renderer>().enabled = false;
        }
        else
        {
            //ロッカー扉3を開く
            Obj_42_zoom38_5_Locker3Open.GetComponent<Renderer>().enabled = true;
            //ロッカー本体も開く
            Obj_01_base1_5_Locker3Open.GetComponent<Renderer>().enabled = true;
            //ソファからのアクセスパックも見せる
            Obj_12_zoom8_5_Locker3Open.GetComponent<Renderer>().enabled = true;
        }

        // This has to run after the chess piece blocks. They may have set slot 0 to 1, and once
        // the chess puzzle is solved the pieces are used up, so the slot is cleared here. If the
        // order were swapped, the used pieces would show up in the window again.
        if (Prog_Gimmic_Chess_Clear_Flag)
        {
            //チェスの穴を塞ぐ
            Obj_36_zoom32_2.GetComponent<Renderer>().enabled = true;
            //ダーツボックスの中のダイヤルを更新
            Obj_26_zoom22_2_DartsBoxIn.GetComponent<Renderer>().enabled = true;
            //プリント物2のビジュアル化
            Obj_39_zoom35_2_Print.GetComponent<Renderer>().enabled = true;
            //プリント物1のビジュアル化
            Obj_19_zoom15_2_Print.GetComponent<Renderer>().enabled = true;
            //黒板回転表示されてる方
            Obj_00_base0_3_WhiteboardRot.GetComponent<Renderer>().enabled = true;
            //アイテムウィンドウからは排除しておく
            ItemGet_Flag[0] = 0;
            // This sets slot 0 back to 0 whichever pieces were held, so the item window matches
            // the cleared ItemGet_Flag[0].
            ItemGets[0].GetComponent<Item_Number>().SetItem(0);
        }

        // This must come after the opinion paper block. Holding the choke means the paper has
        // already been used, so slot 1 is emptied even when the paper flag is also set.
        if (Prog_Item_Choke_Flag)
        {
            //意見表明並べ替えボックスの穴を塞ぐ
            Obj_06_zoom2_2_OpinionBoxOpen.GetComponent<Renderer>().enabled = true;
            //熊の並べ替えボックスの穴を塞ぐ
            Obj_00_base0_2_BearBoxOpen.GetComponent<Renderer>().enabled = true;

            //アイテムウィンドウからは排除しておく
            ItemGet_Flag[1] = 0;
            ItemGets[1].GetComponent<Item_Number>().SetItem(0);
        }

        //下記、逆算する形で復元する感じ。
        //トロフィー群のディスプレイ表示リセット処理
        switch (TrophyBoxBtn[0])
        {
            // Each case repeats the lights of the cases below it rather than falling through,
            // because C# does not allow falling from one non-empty case into the next.
            case 1:
                //別の表示とか
                Obj_14_Rho00.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_14_Rho00.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho01.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_14_Rho00.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho01.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho02.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_14_Rho00.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho01.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho02.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho03.GetComponent<Renderer>().enabled = true;
                break;
            case 5:
                Obj_14_Rho00.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho01.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho02.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho03.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho04.GetComponent<Renderer>().enabled = true;
                break;
        }
        // This is the same rule for the second trophy row: a count n shows Rho10 up to Rho1(n-1).
        switch (TrophyBoxBtn[1])
        {
            case 1:
                //別の表示とか
                Obj_14_Rho10.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_14_Rho10.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho11.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_14_Rho10.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho11.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho12.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_14_Rho10.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho11.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho12.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho13.GetComponent<Renderer>().enabled = true;
                break;
            case 5:
                Obj_14_Rho10.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho11.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho12.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho13.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho14.GetComponent<Renderer>().enabled = true;
                break;
        }
        // This is the same rule for the third trophy row.
        switch (TrophyBoxBtn[2])
        {
            case 1:
                //別の表示とか
                Obj_14_Rho20.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_14_Rho20.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho21.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_14_Rho20.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho21.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho22.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_14_Rho20.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho21.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho22.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho23.GetComponent<Renderer>().enabled = true;
                break;
            case 5:
                Obj_14_Rho20.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho21.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho22.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho23.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho24.GetComponent<Renderer>().enabled = true;
                break;
        }
        // This is the same rule for the fourth trophy row.
        switch (TrophyBoxBtn[3])
        {
            case 1:
                //別の表示とか
                Obj_14_Rho30.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_14_Rho30.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho31.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_14_Rho30.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho31.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho32.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_14_Rho30.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho31.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho32.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho33.GetComponent<Renderer>().enabled = true;
                break;
            case 5:
                Obj_14_Rho30.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho31.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho32.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho33.GetComponent<Renderer>().enabled = true;
                Obj_14_Rho34.GetComponent<Renderer>().enabled = true;
                break;
        }
        // Clearing the box shows it open both in the room view and in the zoomed view. Both
        // pictures have to be enabled together, or the two views would disagree.
        if (Prog_Gimmic_TrophyBox_Clear_Flag)
        {
            //開いたトロフィーボックスの進入口を開いたままにする
            Obj_01_base1_2_TrophyBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_12_zoom8_2_TrophyBoxOpen.GetComponent<Renderer>().enabled = true;
        }
        // The globe rows only go up to 4 lights. A saved count of 5 or more shows nothing for that
        // row.
        switch (GlobeBoxBtn[0])
        {
            case 1:
                Obj_37_Cir00.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_37_Cir00.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir01.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_37_Cir00.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir01.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir02.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_37_Cir00.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir01.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir02.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir03.GetComponent<Renderer>().enabled = true;
                break;
        }
        // This is the same rule for the second globe row: a count n shows Cir10 up to Cir1(n-1).
        switch (GlobeBoxBtn[1])
        {
            case 1:
                Obj_37_Cir10.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_37_Cir10.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir11.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_37_Cir10.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir11.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir12.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_37_Cir10.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir11.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir12.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir13.GetComponent<Renderer>().enabled = true;
                break;
        }
        // This is the same rule for the third globe row.
        switch (GlobeBoxBtn[2])
        {
            case 1:
                Obj_37_Cir20.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_37_Cir20.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir21.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_37_Cir20.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir21.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir22.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_37_Cir20.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir21.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir22.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir23.GetComponent<Renderer>().enabled = true;
                break;
        }
        // This is the same rule for the fourth globe row.
        switch (GlobeBoxBtn[3])
        {
            case 1:
                Obj_37_Cir30.GetComponent<Renderer>().enabled = true;
                break;
            case 2:
                Obj_37_Cir30.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir31.GetComponent<Renderer>().enabled = true;
                break;
            case 3:
                Obj_37_Cir30.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir31.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir32.GetComponent<Renderer>().enabled = true;
                break;
            case 4:
                Obj_37_Cir30.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir31.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir32.GetComponent<Renderer>().enabled = true;
                Obj_37_Cir33.GetComponent<Renderer>().enabled = true;
                break;
        }
        if (Prog_Gimmic_GlobeBox_Clear_Flag)
        {
            //開いた地球儀ボックスの進入口を開いたままにする
            Obj_02_base2_2_GlobeBoxOpen.GetComponent<Renderer>().enabled = true;
            // The room view and the zoomed view of the globe box are opened together.
            Obj_20_zoom16_2_GlobeBoxOpen.GetComponent<Renderer>().enabled = true;
        }

        //黒板ボックスの針の位置を復元↓
        Obj_31_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
        // Every blackboard dial is drawn in two places, the Obj_31 and Obj_03 objects. Both get
        // the same saved value so the two views stay in step.
        Obj_03_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
        Obj_31_Number_1.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[1]);
        Obj_03_Number_1.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[1]);
        Obj_31_Number_2.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[2]);
        Obj_03_Number_2.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[2]);
        Obj_31_Number_3.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[3]);
        Obj_03_Number_3.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[3]);
        Obj_31_Number_4.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[4]);
        Obj_03_Number_4.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[4]);
        Obj_31_Number_5.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[5]);
        Obj_03_Number_5.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[5]);
        Obj_31_Number_6.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[6]);
        Obj_03_Number_6.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[6]);
        Obj_31_Number_7.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[7]);
        Obj_03_Number_7.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[7]);
        Obj_31_Number_8.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[8]);
        Obj_03_Number_8.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[8]);
        Obj_31_Number_9.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[9]);
        Obj_03_Number_9.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[9]);
        // This runs after the saved dial values have been applied. When the sofa box is cleared,
        // the fixed values below replace them both on screen and in BlackboardBtn.
        if (Prog_Gimmic_SofaBox_Clear_Flag)
        {
            //ソファーボックスをクリアしてた場合はヒントが出揃っているので数値をセットしておく。
            BlackboardBtn[0] = 7;
            BlackboardBtn[1] = 6;
            BlackboardBtn[2] = 1;
            BlackboardBtn[3] = 1;
            BlackboardBtn[4] = 4;
            BlackboardBtn[5] = 3;
            BlackboardBtn[6] = 5;
            BlackboardBtn[7] = 5;
            BlackboardBtn[8] = 4;
            BlackboardBtn[9] = 2;

            // The dials have to be set again. They were already drawn from the saved values above,
            // and changing the array alone does not redraw them.
            Obj_31_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
            Obj_03_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
            Obj_31_Number_1.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[1]);
            Obj_03_Number_1.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[1]);
            Obj_31_Number_2.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[2]);
            Obj_03_Number_2.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[2]);
            Obj_31_Number_3.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[3]);
            Obj_03_Number_3.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[3]);
            Obj_31_Number_4.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[4]);
            Obj_03_Number_4.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[4]);
            Obj_31_Number_5.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[5]);
            Obj_03_Number_5.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[5]);
            Obj_31_Number_6.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[6]);
            Obj_03_Number_6.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[6]);
            Obj_31_Number_7.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[7]);
            Obj_03_Number_7.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[7]);
            Obj_31_Number_8.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[8]);
            Obj_03_Number_8.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[8]);
            Obj_31_Number_9.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[9]);
            Obj_03_Number_9.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[9]);
        }
        // The sofa box opening is tied to holding the queen, not to a clear flag, so it follows
        // the queen flag loaded above.
        if (Prog_Item_ChessQueen_Flag)
        {
            //チェスのクイーンを使ったらソファーボックスの穴が開くようにする
            Obj_03_base3_2_SofaBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_34_zoom30_2_SofaBoxOpen.GetComponent<Renderer>().enabled = true;

        }
        // Holding the king opens the PC box in all three views that show it. All three pictures
        // must switch together.
        if (Prog_Item_ChessKing_Flag)
        {
            //チェスのキングを使ったらPCボックスの穴が開くのようにする
            Obj_38_zoom34_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_19_zoom15_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_01_base1_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;

        }
        //PCボックスの針の位置を復元↓
        Obj_26_Number_0.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[0]);
        Obj_26_Number_1.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[1]);
        Obj_26_Number_2.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[2]);
        Obj_26_Number_3.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[3]);
        // The open picture for this box follows the key item flag. It does not follow either darts
        // clear flag.
        if (Prog_Item_Key_Flag)
        {
            //比べ方ボックスをクリアしてた場合鍵を使って開けた処理が入るように
            Obj_02_base2_2_DartsBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_24_zoom20_2_DartsBoxOpen.GetComponent<Renderer>().enabled = true;
        }
        //スマートフォンのダイヤル
        Obj_41_Number_0.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[0]);
        Obj_41_Number_1.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[1]);
        Obj_41_Number_2.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[2]);
        Obj_41_Number_3.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[3]);

        // This is reached only if every object reference used above was assigned. A missing one
        // would throw before this log line runs.
        Debug.Log("★データロード完了");

    } //データロード関数終
}
