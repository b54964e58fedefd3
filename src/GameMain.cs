/*
 * Holds the game's state in one partial MonoBehaviour and moves its progress between memory and
 * PlayerPrefs. DataLoad reads every progress key, with bools stored as 0 or 1 ints. It then
 * redraws the scene to match by switching Renderer.enabled on the Obj_ fields and by calling
 * Item_Number.SetItem and Roll_Number.SetNumber on item slots and dials. DataSave writes the same
 * progress keys back and flushes them with PlayerPrefs.Save. The key strings are the only link
 * between the two methods, so a key renamed on one side loads as 0 or false on the other. DataLoad
 * dereferences the Obj_ and ItemGets fields directly, so all of them must be assigned before it
 * runs.
 */
using UnityEngine;

//追加
using System;

public partial class GameMain : MonoBehaviour
{
    //--------------------------------------------インスペクターで設定する値
    // The scene sets these, as the inspector does in Unity. Update builds the camera from them
    // (1280x720 at 100 pixels a unit), OnTouchEV uses the tap range, NotInputAd the idle seconds.
    public Camera cam;
    public float cam_width, cam_height, pixelPerUnit;
    public float NotInputAd_On;
    public float OnTouchrange_play;

    //--------------------------------------------視点
    // VIEW_SIDE0 is base view 0 and _N_VIEW_ZOOMk is view N, zoom k (N = k + 4). NOP, outside 0 to
    // 42, marks an empty return slot.
    enum Views_ListUp { VIEW_SIDE0 = 0, NOP = -1 }
    const int _11_VIEW_ZOOM7 = 11, _12_VIEW_ZOOM8 = 12, _13_VIEW_ZOOM9 = 13, _14_VIEW_ZOOM10 = 14,
        _15_VIEW_ZOOM11 = 15, _16_VIEW_ZOOM12 = 16, _17_VIEW_ZOOM13 = 17, _18_VIEW_ZOOM14 = 18,
        _19_VIEW_ZOOM15 = 19, _20_VIEW_ZOOM16 = 20, _21_VIEW_ZOOM17 = 21, _22_VIEW_ZOOM18 = 22,
        _23_VIEW_ZOOM19 = 23, _24_VIEW_ZOOM20 = 24, _25_VIEW_ZOOM21 = 25, _26_VIEW_ZOOM22 = 26,
        _27_VIEW_ZOOM23 = 27, _28_VIEW_ZOOM24 = 28, _31_VIEW_ZOOM27 = 31, _32_VIEW_ZOOM28 = 32,
        _33_VIEW_ZOOM29 = 33, _34_VIEW_ZOOM30 = 34, _35_VIEW_ZOOM31 = 35, _36_VIEW_ZOOM32 = 36,
        _37_VIEW_ZOOM33 = 37, _38_VIEW_ZOOM34 = 38, _39_VIEW_ZOOM35 = 39, _40_VIEW_ZOOM36 = 40,
        _41_VIEW_ZOOM37 = 41;
    /// <summary>
    /// One slot per view index, 0 through 42. Every constant above, up to 41, is a valid index,
    /// while NOP (−1) is not and must never be used to index this array.
    /// </summary>
    GameObject[] Views = new GameObject[43];
    int ViewSpot;
    /// <summary>
    /// Both return slots start as NOP, so at start there is no view to go back to. The enum value
    /// needs an explicit cast because C# does not convert enums to int implicitly.
    /// </summary>
    int ViewReturn = (int)Views_ListUp.NOP;
    int ViewReturn2 = (int)Views_ListUp.NOP;

    //--------------------------------------------アイテム
    GameObject[] ItemGets = new GameObject[7];
    /// <summary>
    /// One 0 or 1 entry per ItemGets slot, kept in step with the Item_Number.SetItem calls.
    /// DataLoad sets only slots 0 to 4, and a later step there can set a slot back to 0 after an
    /// earlier step set it to 1.
    /// </summary>
    int[] ItemGet_Flag = new int[7];
    int ItemSelect_Flag, ItemSelectBig_Flag;
    bool ItemWindow_Flag, FirstItemGet_Flag, ItemSelectBigSENot_Flag;
    Vector3 Old_ItemGets_Pos, Old_ItemGets_Scale;

    //--------------------------------------------進行フラグ（セーブする）
    bool Prog_Item_ChessKnight_Flag, Prog_Item_ChessBishop_Flag, Prog_Item_ChessRook_Flag,
        Prog_Item_ChessQueen_Flag, Prog_Item_ChessKing_Flag, Prog_Item_OpinionPaper_Flag,
        Prog_Item_Tongs_Flag, Prog_Item_Choke_Flag, Prog_Item_Key_Flag;
    /// <summary>
    /// Saved per-row values for the trophy puzzle. DataLoad reads each entry as how many of that
    /// row's five Obj_14_Rho marks to show, so only 1 to 5 show anything.
    /// </summary>
    int[] TrophyBoxBtn = new int[4];
    /// <summary>
    /// Same pattern for the globe puzzle with four Obj_37_Cir marks per row, so only 1 to 4 show
    /// anything.
    /// </summary>
    int[] GlobeBoxBtn = new int[4];
    /// <summary>
    /// Ten dial values. DataLoad shows each one on two Roll_Number displays, Obj_31_Number_i and
    /// Obj_03_Number_i.
    /// </summary>
    int[] BlackboardBtn = new int[10];
    /// <summary>
    /// Four dial values, which DataLoad shows on Obj_26_Number_0 to 3 one to one.
    /// </summary>
    int[] DartsBoxBtn = new int[4];
    /// <summary>
    /// Four dial values, which DataLoad shows on Obj_41_Number_0 to 3 one to one.
    /// </summary>
    int[] SmartphoneBtn = new int[4];
    /// <summary>
    /// Every flag in this declaration and the next is written by DataSave and read back by DataLoad
    /// under a key string equal to its field name.
    /// </summary>
    bool Prog_Gimmic_TrophyBox_Clear_Flag, Prog_Gimmic_GlobeBox_Clear_Flag,
        Prog_Gimmic_SofaBox_Clear_Flag, Prog_Gimmic_PCBox_Clear_Flag, Prog_Gimmic_Chess_Clear_Flag,
        Prog_Gimmic_DartsBox_501Clear_Flag, Prog_Gimmic_DartsBox_701Clear_Flag,
        Prog_Gimmic_DoorOpen1_Flag, Prog_Gimmic_DoorOpen2_Flag, Prog_Gimmic_DrawerKeyOpen_Flag;
    /// <summary>
    /// DataLoad restores each of the nine locker flags with both an open and a closed branch, so
    /// the scene always ends in the saved state for these.
    /// </summary>
    bool Prog_Gimmic_PCSideLocker0Open_Flag, Prog_Gimmic_PCSideLocker1Open_Flag,
        Prog_Gimmic_PCSideLocker2Open_Flag, Prog_Gimmic_PCSideLocker3Open_Flag,
        Prog_Gimmic_DartsSideLocker01Open_Flag, Prog_Gimmic_DartsSideLocker02Open_Flag,
        Prog_Gimmic_DartsSideLocker1Open_Flag, Prog_Gimmic_DartsSideLocker2Open_Flag,
        Prog_Gimmic_DartsSideLocker3Open_Flag;

    //--------------------------------------------進行フラグ（セーブしない）
    bool Prog_Gimmic_GlobeTurn_Flag;
    /// <summary>
    /// Neither DataSave nor DataLoad touches these fields or the ones down to the chess array. They
    /// start at false or 0 on every run, whatever was saved before.
    /// </summary>
    bool Prog_Gimmic_Put_ChessKnight_Flag, Prog_Gimmic_Put_ChessBishop_Flag,
        Prog_Gimmic_Put_ChessRook_Flag, Prog_Gimmic_Put_ChessQueen_Flag, Prog_Gimmic_Put_ChessKing_Flag;
    int Prog_Gimmic_ChessOrder_Flag;
    /// <summary>
    /// Sixty-four entries, the same count as the Obj_36_Chess_0 to 63 objects. It is not saved, so
    /// it starts at all zeros each run.
    /// </summary>
    int[] Prog_Gimmic_ChessPut_Flag = new int[64];

    //--------------------------------------------入力・広告・演出
    bool InputWait_Flag, DescriptionFlag, OPEnd_Flag, FlickFlag, DataLoad_Flag;
    /// <summary>
    /// None of the input, ad and effect fields here is written by DataSave, so each run rebuilds
    /// them from their defaults.
    /// </summary>
    bool NotInputAd_Flag, NotInputAd_TimeInputFlag, AnalyticsSave_Flag;
    float NotInputAd_OnTime, AdWaitTime;
    float OnTouchStart_x, OnTouchStart_y;
    Vector3 aTapPoint;
    GameObject ClickEffect, ReturnBtnEffect, UIObj, OPObj, DescriptionObj;

    //--------------------------------------------シーンのオブジェクト（Startで取得）
    GameObject Obj_MovieAD, Obj_OtherAppGameMain_Button;
    /// <summary>
    /// DataLoad only changes Renderer.enabled on the Obj_ objects it restores, so each of those
    /// needs a Renderer component. Without one, reading enabled through GetComponent would throw
    /// partway through loading and leave every later step undone.
    /// </summary>
    GameObject Obj_00_base0_2_BearBoxOpen, Obj_00_base0_2_Chess, Obj_00_base0_2_DrawerOpen,
        Obj_00_base0_3_WhiteboardRot;
    GameObject Obj_01_base1_2_PCBoxOpen, Obj_01_base1_2_TrophyBoxOpen, Obj_01_base1_2_Locker0Open,
        Obj_01_base1_3_Locker1Open, Obj_01_base1_4_Locker2Open, Obj_01_base1_5_Locker3Open;
    GameObject Obj_02_base2_2_DartsBoxOpen, Obj_02_base2_2_GlobeBoxOpen,
        Obj_02_base2_2_Locker01Open, Obj_02_base2_2_Locker3Open, Obj_02_base2_3_Locker2Open,
        Obj_02_base2_4_Locker1Open;
    GameObject Obj_03_base3_2_SofaBoxOpen, Obj_03_base3_2_Locker01Open, Obj_03_base3_2_Locker3Open,
        Obj_03_base3_3_Locker02Open, Obj_03_base3_3_Locker2Open, Obj_03_base3_4_Locker1Open;
    /// <summary>
    /// Bottom copies of the blackboard digits. DataLoad gives Obj_03_Number_i the same
    /// BlackboardBtn[i] as Obj_31_Number_i, so each of these needs a Roll_Number component.
    /// </summary>
    GameObject Obj_03_Number_0, Obj_03_Number_1, Obj_03_Number_2, Obj_03_Number_3, Obj_03_Number_4,
        Obj_03_Number_5, Obj_03_Number_6, Obj_03_Number_7, Obj_03_Number_8, Obj_03_Number_9;
    GameObject Obj_04_zoom0_2_Chess, Obj_04_zoom0_2_Drawer, Obj_04_zoom0_5;
    GameObject Obj_06_zoom2_2_OpinionBoxOpen, Obj_06_zoom2_2_OpinionPaperIn;
    GameObject Obj_12_zoom8_2_TrophyBoxOpen, Obj_12_zoom8_5_Locker3Open;
    /// <summary>
    /// Four rows of five trophy marks. Row r shows its first n marks when TrophyBoxBtn[r] is n, for
    /// example Obj_14_Rho20 and Rho21 for a value of 2 in row 2.
    /// </summary>
    GameObject Obj_14_Rho00, Obj_14_Rho01, Obj_14_Rho02, Obj_14_Rho03, Obj_14_Rho04,
        Obj_14_Rho10, Obj_14_Rho11, Obj_14_Rho12, Obj_14_Rho13, Obj_14_Rho14,
        Obj_14_Rho20, Obj_14_Rho21, Obj_14_Rho22, Obj_14_Rho23, Obj_14_Rho24,
        Obj_14_Rho30, Obj_14_Rho31, Obj_14_Rho32, Obj_14_Rho33, Obj_14_Rho34;
    GameObject Obj_16_zoom12_2_PawnNot;
    GameObject Obj_19_zoom15_2_PCBoxOpen, Obj_19_zoom15_2_Print;
    GameObject Obj_20_zoom16_2_GlobeBoxOpen;
    GameObject Obj_21_zoom17_2;
    GameObject Obj_24_zoom20_2_DartsBoxOpen, Obj_24_zoom20_5;
    /// <summary>
    /// The four numbers display DartsBoxBtn. Obj_26_zoom22_2_DartsBoxIn is turned on by DataLoad
    /// once the chess puzzle is cleared.
    /// </summary>
    GameObject Obj_26_Number_0, Obj_26_Number_1, Obj_26_Number_2, Obj_26_Number_3,
        Obj_26_zoom22_2_DartsBoxIn;
    GameObject Obj_28_zoom24_2_Locker01Open, Obj_28_zoom24_2_Locker3Open,
        Obj_28_zoom24_3_Locker02Open, Obj_28_zoom24_3_Locker2Open, Obj_28_zoom24_4_Locker1Open;
    GameObject Obj_29_zoom25_2_TongsNot;
    /// <summary>
    /// Top copies of the blackboard digits, paired index for index with Obj_03_Number_0 to 9
    /// through BlackboardBtn.
    /// </summary>
    GameObject Obj_31_Number_0, Obj_31_Number_1, Obj_31_Number_2, Obj_31_Number_3, Obj_31_Number_4,
        Obj_31_Number_5, Obj_31_Number_6, Obj_31_Number_7, Obj_31_Number_8, Obj_31_Number_9;
    GameObject Obj_34_zoom30_2_SofaBoxOpen;
    GameObject Obj_35_zoom31_2_OpinionPaperNot;
    GameObject Obj_36_zoom32_2;
    /// <summary>
    /// Sixty-four objects, matching the length of Prog_Gimmic_ChessPut_Flag.
    /// </summary>
    GameObject Obj_36_Chess_0, Obj_36_Chess_1, Obj_36_Chess_2, Obj_36_Chess_3, Obj_36_Chess_4,
        Obj_36_Chess_5, Obj_36_Chess_6, Obj_36_Chess_7, Obj_36_Chess_8, Obj_36_Chess_9,
        Obj_36_Chess_10, Obj_36_Chess_11, Obj_36_Chess_12, Obj_36_Chess_13, Obj_36_Chess_14,
        Obj_36_Chess_15, Obj_36_Chess_16, Obj_36_Chess_17, Obj_36_Chess_18, Obj_36_Chess_19,
        Obj_36_Chess_20, Obj_36_Chess_21, Obj_36_Chess_22, Obj_36_Chess_23, Obj_36_Chess_24,
        Obj_36_Chess_25, Obj_36_Chess_26, Obj_36_Chess_27, Obj_36_Chess_28, Obj_36_Chess_29,
        Obj_36_Chess_30, Obj_36_Chess_31, Obj_36_Chess_32, Obj_36_Chess_33, Obj_36_Chess_34,
        Obj_36_Chess_35, Obj_36_Chess_36, Obj_36_Chess_37, Obj_36_Chess_38, Obj_36_Chess_39,
        Obj_36_Chess_40, Obj_36_Chess_41, Obj_36_Chess_42, Obj_36_Chess_43, Obj_36_Chess_44,
        Obj_36_Chess_45, Obj_36_Chess_46, Obj_36_Chess_47, Obj_36_Chess_48, Obj_36_Chess_49,
        Obj_36_Chess_50, Obj_36_Chess_51, Obj_36_Chess_52, Obj_36_Chess_53, Obj_36_Chess_54,
        Obj_36_Chess_55, Obj_36_Chess_56, Obj_36_Chess_57, Obj_36_Chess_58, Obj_36_Chess_59,
        Obj_36_Chess_60, Obj_36_Chess_61, Obj_36_Chess_62, Obj_36_Chess_63;
    /// <summary>
    /// Four rows of four globe marks, driven by GlobeBoxBtn[0] to [3] in DataLoad's switches.
    /// </summary>
    GameObject Obj_37_Cir00, Obj_37_Cir01, Obj_37_Cir02, Obj_37_Cir03,
        Obj_37_Cir10, Obj_37_Cir11, Obj_37_Cir12, Obj_37_Cir13,
        Obj_37_Cir20, Obj_37_Cir21, Obj_37_Cir22, Obj_37_Cir23,
        Obj_37_Cir30, Obj_37_Cir31, Obj_37_Cir32, Obj_37_Cir33;
    GameObject Obj_38_zoom34_2_PCBoxOpen;
    GameObject Obj_39_zoom35_2_Print;
    /// <summary>
    /// These display SmartphoneBtn[0] to [3] after a load.
    /// </summary>
    GameObject Obj_41_Number_0, Obj_41_Number_1, Obj_41_Number_2, Obj_41_Number_3;
    GameObject Obj_42_zoom38_2_Locker0Open, Obj_42_zoom38_3_Locker1Open,
        Obj_42_zoom38_4_Locker2Open, Obj_42_zoom38_5_Locker3Open;
    /// <summary>
    /// One object per chess piece flag, in the order knight, bishop, rook, queen, king. DataLoad
    /// turns off the matching renderer when that piece's flag is set.
    /// </summary>
    GameObject Obj_ChessNot0, Obj_ChessNot1, Obj_ChessNot2, Obj_ChessNot3, Obj_ChessNot4;

    /// <summary>
    /// 初期化時にデータを読み込む処理
    /// </summary>
    void DataLoad()
    {
        //ボリューム保存フラグがオンの場合数値をセットする
        // A missing key reads as 0, so a first run or a wiped save leaves this false and the
        // current volumes stay as they are.
        bool VolumeSave_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("VolumeSave_Flag"));
        // When the flag is set, the saved volumes overwrite SoundManager's current values.
        // DataSave writes neither this flag nor volume_BGM and volume_SE, so these keys sit apart
        // from the progress keys.
        if (VolumeSave_Flag)
        {
            SoundManager.Instance.volume.BGM = PlayerPrefs.GetFloat("volume_BGM");
            SoundManager.Instance.volume.SE = PlayerPrefs.GetFloat("volume_SE");
        }

        //ロード処理↓
        //★変換規則：bool型のものは0= FALSE 1= TRUEで保存してある
        Prog_Item_ChessKnight_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessKnight_Flag"));
        // Each bool comes back through GetInt and Convert.ToBoolean, which maps 0 to false and any
        // other int to true. An absent key therefore restores false, and a stored 2 would still
        // restore true.
        Prog_Item_ChessBishop_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessBishop_Flag"));
        Prog_Item_ChessRook_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessRook_Flag"));
        Prog_Item_ChessQueen_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessQueen_Flag"));
        Prog_Item_ChessKing_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_ChessKing_Flag"));
        Prog_Item_OpinionPaper_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_OpinionPaper_Flag"));
        Prog_Item_Tongs_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_Tongs_Flag"));
        Prog_Item_Choke_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_Choke_Flag"));
        Prog_Item_Key_Flag = Convert.ToBoolean(PlayerPrefs.GetInt("Prog_Item_Key_Flag"));
        // Int puzzle values load exactly as stored. An absent key gives 0, which matches no case
        // in the redraw switches below, so that row shows none of its marks.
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
        // All ten blackboard values load even when the sofa box was cleared. In that case they are
        // replaced further down, after they have been displayed once.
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
            // The knight alone also shows the pawn object. Every chess piece then marks item slot
            // 0 as held and sets its Item_Number to 1.
            ItemGets[0].GetComponent<Item_Number>().SetItem(1);
        }
        // The bishop, rook, queen and king blocks repeat the knight's slot 0 update, so slot 0 is
        // 1 if any piece flag is set. For example, with only the rook flag set, ItemGet_Flag[0]
        // still becomes 1.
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
        // The chess pieces hide a ChessNot renderer, but the paper and the tongs turn their own
        // Not object's renderer on instead. The paper fills item slot 1.
        if (Prog_Item_OpinionPaper_Flag)
        {
            //意見表明の紙を動かす
            Obj_35_zoom31_2_OpinionPaperNot.GetComponent<Renderer>().enabled = true;
            //アイテム情報もアップデートする
            ItemGet_Flag[1] = 1;
            ItemGets[1].GetComponent<Item_Number>().SetItem(1);
        }
        // The tongs fill item slot 2 in the same way.
        if (Prog_Item_Tongs_Flag)
        {
            //トングを動かす
            Obj_29_zoom25_2_TongsNot.GetComponent<Renderer>().enabled = true;
            //アイテム情報もアップデートする
            ItemGet_Flag[2] = 1;
            ItemGets[2].GetComponent<Item_Number>().SetItem(1);
        }
        // Choke and key only update item slots 3 and 4 here. Their scene changes come later in the
        // method, in the choke block and the darts box block.
        if (Prog_Item_Choke_Flag)
        {
            //アイテム情報もアップデートする
            ItemGet_Flag[3] = 1;
            ItemGets[3].GetComponent<Item_Number>().SetItem(1);
        }
        if (Prog_Item_Key_Flag)
        {
            //アイテム情報もアップデートする
            ItemGet_Flag[4] = 1;
            ItemGets[4].GetComponent<Item_Number>().SetItem(1);
        }

        // Every locker block sets the renderers in both branches rather than only when open. The
        // result therefore depends on the saved flag alone and not on how the scene was set up.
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
        // Locker 02 toggles only the door and the body; no base2 object takes part in this one.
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
        // The PC-side lockers use two objects each: the zoom38 door and the base1 body.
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
        // Locker 3 adds a third object, Obj_12_zoom8_5_Locker3Open, which follows the same flag as
        // the door and the body.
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

        // This block must stay after the five chess piece blocks because it sets item slot 0 back
        // to 0. With the knight, king and clear flags all set, slot 0 goes 1, then 1, then 0, and
        // the pieces leave the item window.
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
            ItemGets[0].GetComponent<Item_Number>().SetItem(0);
        }

        // This runs after the opinion paper block has set item slot 1 to 1, and it undoes that. A
        // save with both the paper and choke flags set ends with slot 1 at 0 and slot 3 at 1. The
        // block also shows the two box objects.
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
            // Each trophy switch shows a leading run of its row: a value n from 1 to 5 enables the
            // first n marks. For example, TrophyBoxBtn[0] = 3 enables Obj_14_Rho00, Rho01 and
            // Rho02. No case disables a mark, so 0 or any value above 5 leaves the row as the
            // scene had it.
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
        // Row 1 follows the same rule with Obj_14_Rho10 to Rho14.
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
        // Row 2 follows the same rule with Obj_14_Rho20 to Rho24.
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
        // Row 3 follows the same rule with Obj_14_Rho30 to Rho34.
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
        // The cleared trophy box is shown through two objects, one in base1 and one in zoom8.
        // Neither is turned off when the flag is false, so in that case they keep the scene's own
        // state.
        if (Prog_Gimmic_TrophyBox_Clear_Flag)
        {
            //開いたトロフィーボックスの進入口を開いたままにする
            Obj_01_base1_2_TrophyBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_12_zoom8_2_TrophyBoxOpen.GetComponent<Renderer>().enabled = true;
        }
        // Globe rows follow the trophy rule with four marks each: GlobeBoxBtn[r] = n from 1 to 4
        // enables Obj_37_Cir r0 onward. For example, GlobeBoxBtn[1] = 2 enables Cir10 and Cir11.
        // Other values change nothing.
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
        // The globe box opening uses the same two-object pattern as the trophy box, and it is also
        // never turned off here.
        if (Prog_Gimmic_GlobeBox_Clear_Flag)
        {
            //開いた地球儀ボックスの進入口を開いたままにする
            Obj_02_base2_2_GlobeBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_20_zoom16_2_GlobeBoxOpen.GetComponent<Renderer>().enabled = true;
        }

        //黒板ボックスの針の位置を復元↓
        Obj_31_Number_0.GetComponent<Roll_Number>().SetNumber(BlackboardBtn[0]);
        // Each blackboard value drives two Roll_Number displays, Obj_31_Number_i and
        // Obj_03_Number_i, so both views show the same digit.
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
        // A cleared sofa box overrides the loaded blackboard values with a fixed set of ten
        // digits, then redraws both display rows with them.
        if (Prog_Gimmic_SofaBox_Clear_Flag)
        {
            //ソファーボックスをクリアしてた場合はヒントが出揃っているので数値をセットしておく。
            BlackboardBtn[0] = 7;
            // The array itself is overwritten, so a later DataSave stores these digits in place of
            // whatever was loaded.
            BlackboardBtn[1] = 6;
            BlackboardBtn[2] = 1;
            BlackboardBtn[3] = 1;
            BlackboardBtn[4] = 4;
            BlackboardBtn[5] = 3;
            BlackboardBtn[6] = 5;
            BlackboardBtn[7] = 5;
            BlackboardBtn[8] = 4;
            BlackboardBtn[9] = 2;

            // This second pass has to follow the assignments above. The displays set earlier still
            // show the loaded values, and only this pass brings them to the fixed digits.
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
        // The sofa box opening follows the queen item flag, not Prog_Gimmic_SofaBox_Clear_Flag. A
        // save with the queen flag shows the opening even while the sofa flag is still false.
        if (Prog_Item_ChessQueen_Flag)
        {
            //チェスのクイーンを使ったらソファーボックスの穴が開くようにする
            Obj_03_base3_2_SofaBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_34_zoom30_2_SofaBoxOpen.GetComponent<Renderer>().enabled = true;

        }
        // In the same way, the three PC box objects follow the king item flag rather than
        // Prog_Gimmic_PCBox_Clear_Flag.
        if (Prog_Item_ChessKing_Flag)
        {
            //チェスのキングを使ったらPCボックスの穴が開くのようにする
            Obj_38_zoom34_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_19_zoom15_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_01_base1_2_PCBoxOpen.GetComponent<Renderer>().enabled = true;

        }
        //PCボックスの針の位置を復元↓
        Obj_26_Number_0.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[0]);
        // Obj_26_Number_0 to 3 take DartsBoxBtn[0] to [3] one to one, with no clear flag check
        // around them.
        Obj_26_Number_1.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[1]);
        Obj_26_Number_2.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[2]);
        Obj_26_Number_3.GetComponent<Roll_Number>().SetNumber(DartsBoxBtn[3]);
        // The darts box opening follows the key item flag. Both of its objects are only ever
        // turned on here, never off.
        if (Prog_Item_Key_Flag)
        {
            //比べ方ボックスをクリアしてた場合鍵を使って開けた処理が入るように
            Obj_02_base2_2_DartsBoxOpen.GetComponent<Renderer>().enabled = true;
            Obj_24_zoom20_2_DartsBoxOpen.GetComponent<Renderer>().enabled = true;
        }
        //スマートフォンのダイヤル
        Obj_41_Number_0.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[0]);
        // The four smartphone dials get SmartphoneBtn[0] to [3], and no clear flag step follows
        // them.
        Obj_41_Number_1.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[1]);
        Obj_41_Number_2.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[2]);
        Obj_41_Number_3.GetComponent<Roll_Number>().SetNumber(SmartphoneBtn[3]);

        // This is logged only after every step above has run, so its absence from the log points
        // to an exception during loading.
        Debug.Log("★データロード完了");

    } //データロード関数終

    /// <summary>
    /// 進行状況をセーブする処理（DataLoadが読むキーをすべて書く）
    /// </summary>
    void DataSave()
    {
        //★変換規則：bool型のものは0= FALSE 1= TRUEで保存する
        PlayerPrefs.SetInt("Prog_Item_ChessKnight_Flag", Convert.ToInt32(Prog_Item_ChessKnight_Flag));
        // Convert.ToInt32 turns true into 1 and false into 0, the form that DataLoad's
        // Convert.ToBoolean reads back. Each key string must match DataLoad's exactly, because an
        // unmatched key loads as 0.
        PlayerPrefs.SetInt("Prog_Item_ChessBishop_Flag", Convert.ToInt32(Prog_Item_ChessBishop_Flag));
        PlayerPrefs.SetInt("Prog_Item_ChessRook_Flag", Convert.ToInt32(Prog_Item_ChessRook_Flag));
        PlayerPrefs.SetInt("Prog_Item_ChessQueen_Flag", Convert.ToInt32(Prog_Item_ChessQueen_Flag));
        PlayerPrefs.SetInt("Prog_Item_ChessKing_Flag", Convert.ToInt32(Prog_Item_ChessKing_Flag));
        PlayerPrefs.SetInt("Prog_Item_OpinionPaper_Flag", Convert.ToInt32(Prog_Item_OpinionPaper_Flag));
        PlayerPrefs.SetInt("Prog_Item_Tongs_Flag", Convert.ToInt32(Prog_Item_Tongs_Flag));
        PlayerPrefs.SetInt("Prog_Item_Choke_Flag", Convert.ToInt32(Prog_Item_Choke_Flag));
        PlayerPrefs.SetInt("Prog_Item_Key_Flag", Convert.ToInt32(Prog_Item_Key_Flag));
        // Array entries are saved with one key per index, and the brackets are literal text in the
        // key name. For example, TrophyBoxBtn[2] is stored under the string TrophyBoxBtn[2].
        PlayerPrefs.SetInt("TrophyBoxBtn[0]", TrophyBoxBtn[0]);
        PlayerPrefs.SetInt("TrophyBoxBtn[1]", TrophyBoxBtn[1]);
        PlayerPrefs.SetInt("TrophyBoxBtn[2]", TrophyBoxBtn[2]);
        PlayerPrefs.SetInt("TrophyBoxBtn[3]", TrophyBoxBtn[3]);
        PlayerPrefs.SetInt("Prog_Gimmic_TrophyBox_Clear_Flag", Convert.ToInt32(Prog_Gimmic_TrophyBox_Clear_Flag));
        PlayerPrefs.SetInt("GlobeBoxBtn[0]", GlobeBoxBtn[0]);
        PlayerPrefs.SetInt("GlobeBoxBtn[1]", GlobeBoxBtn[1]);
        PlayerPrefs.SetInt("GlobeBoxBtn[2]", GlobeBoxBtn[2]);
        PlayerPrefs.SetInt("GlobeBoxBtn[3]", GlobeBoxBtn[3]);
        PlayerPrefs.SetInt("Prog_Gimmic_GlobeBox_Clear_Flag", Convert.ToInt32(Prog_Gimmic_GlobeBox_Clear_Flag));
        // After a load with the sofa box cleared, the array holds the fixed digits DataLoad wrote,
        // unless they have been changed since.
        PlayerPrefs.SetInt("BlackboardBtn[0]", BlackboardBtn[0]);
        PlayerPrefs.SetInt("BlackboardBtn[1]", BlackboardBtn[1]);
        PlayerPrefs.SetInt("BlackboardBtn[2]", BlackboardBtn[2]);
        PlayerPrefs.SetInt("BlackboardBtn[3]", BlackboardBtn[3]);
        PlayerPrefs.SetInt("BlackboardBtn[4]", BlackboardBtn[4]);
        PlayerPrefs.SetInt("BlackboardBtn[5]", BlackboardBtn[5]);
        PlayerPrefs.SetInt("BlackboardBtn[6]", BlackboardBtn[6]);
        PlayerPrefs.SetInt("BlackboardBtn[7]", BlackboardBtn[7]);
        PlayerPrefs.SetInt("BlackboardBtn[8]", BlackboardBtn[8]);
        PlayerPrefs.SetInt("BlackboardBtn[9]", BlackboardBtn[9]);
        PlayerPrefs.SetInt("Prog_Gimmic_SofaBox_Clear_Flag", Convert.ToInt32(Prog_Gimmic_SofaBox_Clear_Flag));
        // The nine locker flags are saved in the order DataLoad reads them. PlayerPrefs does not
        // care about order, only about the key names.
        PlayerPrefs.SetInt("Prog_Gimmic_PCSideLocker0Open_Flag", Convert.ToInt32(Prog_Gimmic_PCSideLocker0Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_PCSideLocker1Open_Flag", Convert.ToInt32(Prog_Gimmic_PCSideLocker1Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_PCSideLocker2Open_Flag", Convert.ToInt32(Prog_Gimmic_PCSideLocker2Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_PCSideLocker3Open_Flag", Convert.ToInt32(Prog_Gimmic_PCSideLocker3Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DartsSideLocker01Open_Flag", Convert.ToInt32(Prog_Gimmic_DartsSideLocker01Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DartsSideLocker02Open_Flag", Convert.ToInt32(Prog_Gimmic_DartsSideLocker02Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DartsSideLocker1Open_Flag", Convert.ToInt32(Prog_Gimmic_DartsSideLocker1Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DartsSideLocker2Open_Flag", Convert.ToInt32(Prog_Gimmic_DartsSideLocker2Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DartsSideLocker3Open_Flag", Convert.ToInt32(Prog_Gimmic_DartsSideLocker3Open_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_PCBox_Clear_Flag", Convert.ToInt32(Prog_Gimmic_PCBox_Clear_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_Chess_Clear_Flag", Convert.ToInt32(Prog_Gimmic_Chess_Clear_Flag));
        PlayerPrefs.SetInt("DartsBoxBtn[0]", DartsBoxBtn[0]);
        PlayerPrefs.SetInt("DartsBoxBtn[1]", DartsBoxBtn[1]);
        PlayerPrefs.SetInt("DartsBoxBtn[2]", DartsBoxBtn[2]);
        PlayerPrefs.SetInt("DartsBoxBtn[3]", DartsBoxBtn[3]);
        PlayerPrefs.SetInt("Prog_Gimmic_DartsBox_501Clear_Flag", Convert.ToInt32(Prog_Gimmic_DartsBox_501Clear_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DoorOpen1_Flag", Convert.ToInt32(Prog_Gimmic_DoorOpen1_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DartsBox_701Clear_Flag", Convert.ToInt32(Prog_Gimmic_DartsBox_701Clear_Flag));
        PlayerPrefs.SetInt("Prog_Gimmic_DrawerKeyOpen_Flag", Convert.ToInt32(Prog_Gimmic_DrawerKeyOpen_Flag));
        PlayerPrefs.SetInt("SmartphoneBtn[0]", SmartphoneBtn[0]);
        PlayerPrefs.SetInt("SmartphoneBtn[1]", SmartphoneBtn[1]);
        PlayerPrefs.SetInt("SmartphoneBtn[2]", SmartphoneBtn[2]);
        PlayerPrefs.SetInt("SmartphoneBtn[3]", SmartphoneBtn[3]);
        PlayerPrefs.SetInt("Prog_Gimmic_DoorOpen2_Flag", Convert.ToInt32(Prog_Gimmic_DoorOpen2_Flag));
        // PlayerPrefs.Save writes the pending values to storage now instead of at application
        // quit, so progress survives a crash or forced close after this point.
        PlayerPrefs.Save();
        Debug.Log("★データセーブ完了");
    }
}
