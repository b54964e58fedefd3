// The host's part, which Unity plays for the game: it builds the scene that the scripts expect
// (every object they find or tap, named as they name it, with the components and inspector values
// they use; sprites and clips are blank placeholders) and taps objects through the stand-in
// engine's Input, camera and Physics2D. No game logic lives here.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Scene
{
    // Objects inside a view, named with the view's number first; series are added in Build.
    const string ViewObjects = "00_base0_2_BearBoxOpen 00_base0_2_Chess 00_base0_2_DrawerOpen 00_base0_3_WhiteboardRot " +
        "01_base1_2_Locker0Open 01_base1_2_PCBoxOpen 01_base1_2_TrophyBoxOpen 01_base1_3_Locker1Open 01_base1_4_Locker2Open " +
        "01_base1_5_Locker3Open 02_base2_2_DartsBoxOpen 02_base2_2_GlobeBoxOpen 02_base2_2_Locker01Open 02_base2_2_Locker3Open " +
        "02_base2_3_Locker2Open 02_base2_4_Locker1Open 03_base3_2_Locker01Open 03_base3_2_Locker3Open 03_base3_2_SofaBoxOpen " +
        "03_base3_3_Locker02Open 03_base3_3_Locker2Open 03_base3_4_Locker1Open 04_zoom0_2_Chess 04_zoom0_2_Drawer 04_zoom0_5 " +
        "06_zoom2_2_OpinionBoxOpen 06_zoom2_2_OpinionPaperIn 12_zoom8_2_TrophyBoxOpen 12_zoom8_5_Locker3Open 16_zoom12_2_PawnNot " +
        "19_zoom15_2_PCBoxOpen 19_zoom15_2_Print 20_zoom16_2_GlobeBoxOpen 21_zoom17_2 24_zoom20_2_DartsBoxOpen 24_zoom20_5 " +
        "26_zoom22_2_DartsBoxIn 28_zoom24_2_Locker01Open 28_zoom24_2_Locker3Open 28_zoom24_3_Locker02Open 28_zoom24_3_Locker2Open " +
        "28_zoom24_4_Locker1Open 29_zoom25_2_TongsNot 34_zoom30_2_SofaBoxOpen 35_zoom31_2_OpinionPaperNot 36_zoom32_2 " +
        "38_zoom34_2_PCBoxOpen 39_zoom35_2_Print 42_zoom38_2_Locker0Open 42_zoom38_3_Locker1Open 42_zoom38_4_Locker2Open " +
        "42_zoom38_5_Locker3Open";

    // Which view holds each move_view_N button: base views lead to the first zooms, which lead on.
    static readonly Dictionary<int, int[]> MoveButtons = new Dictionary<int, int[]>
    {
        [0] = new[] { 1, 4, 5, 6, 7, 8, 9, 10 }, [1] = new[] { 2, 11, 12, 17, 18, 19, 42 },
        [2] = new[] { 3, 20, 22, 23, 24, 28 }, [3] = new[] { 30, 31, 32, 33, 34 },
        [4] = new[] { 36, 41 }, [8] = new[] { 40 }, [11] = new[] { 13, 15 }, [12] = new[] { 14 },
        [17] = new[] { 16 }, [18] = new[] { 29 }, [19] = new[] { 38, 39 }, [20] = new[] { 21, 37 },
        [22] = new[] { 25 }, [23] = new[] { 27 }, [24] = new[] { 26 }, [30] = new[] { 35 },
    };

    public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();
    public GameMain Game;
    int cell;

    public static Scene Build(SystemLanguage language = SystemLanguage.English, RuntimePlatform platform = RuntimePlatform.LinuxPlayer,
        int width = 1280, int height = 720, bool continueGame = false)
    {
        Engine.Reset();
        Application.systemLanguage = language;
        Application.platform = platform;
        Screen.width = width;
        Screen.height = height;
        return new Scene().Fill(continueGame);
    }

    Scene Fill(bool continueGame)
    {
        var camera = Add("Main Camera", null, false).AddComponent<Camera>();
        camera.transform.position = new Vector3(0f, 0f, -10f);

        var ui = Add("UI", null, false);
        var options = ui.AddComponent<StartOptions>();
        ui.AddComponent<Pause>();
        options.AdWaitTime_Base = 60f;
        options.LoadGameFlag = continueGame;
        options.fadeColorAnimationClip = new AnimationClip { name = "FadeColor", length = 1f };
        options.animColorFade = Add("FadeImage", ui, false).AddComponent<Animator>();

        var sound = Add("SoundManager", null, false).AddComponent<SoundManager>();
        sound.BGM_Clips = Enumerable.Range(0, 3).Select(i => new AudioClip("BGM" + i)).ToArray();
        sound.SE_Clips = Enumerable.Range(0, 36).Select(i => new AudioClip("SE" + i)).ToArray();
        Add("AnalyticsManager", null, false).AddComponent<AnalyticsManager>();
        Add("AdMobManager(Clone)", null, false).AddComponent<AdMobManager>();
        Add("ItemWindow", null, false).AddComponent<CanvasRenderer>();
        foreach (var name in new[] { "ClickEffect", "ReturnBtnEffect", "ADFrame", "OtherAppGameMain_Button", "Description", "Description_en" })
        {
            Add(name, null, false);
        }
        foreach (var name in new[] { "MovieAD", "icon_options", "BottomScreen" }) Add(name, null, true);
        var opening = Add("Opening", null, false);
        Add("Opening_us", opening, true);
        Add("Opening_jp", opening, true);
        for (int i = 0; i < 5; i++)
        {
            Serialize(Add("itemget" + i, null, true).AddComponent<Item_Number>(), Sprites(2));
        }

        var views = Enumerable.Range(0, 43).Select(i => Add("view_" + i, null, false)).ToArray();
        var inViews = ViewObjects.Split(' ').ToList();
        for (int r = 0; r < 4; r++)
        {
            inViews.AddRange(Enumerable.Range(0, 5).Select(c => "14_Rho" + r + c));
            inViews.AddRange(Enumerable.Range(0, 4).Select(c => "37_Cir" + r + c));
            inViews.Add("14_Rho" + r + "_Col");
            inViews.Add("37_Cir" + r + "_Col");
        }
        foreach (var name in inViews) Add(name, views[int.Parse(name.Substring(0, 2))], true);
        foreach (var (view, count) in new[] { ("03", 10), ("31", 10), ("26", 4), ("41", 4), ("36", 64) })
        {
            string series = view == "36" ? "_Chess_" : "_Number_";
            for (int i = 0; i < count; i++)
            {
                Serialize(Add(view + series + i, views[int.Parse(view)], true).AddComponent<Roll_Number>(), Sprites(10));
            }
        }
        for (int i = 0; i < 5; i++) Add("ChessNot" + i, views[36], false);
        for (int i = 1; i <= 42; i++) Add("Return_view_" + i, views[i], true);
        for (int i = 0; i < 4; i++)
        {
            Add("LBtn_view_" + i, views[i], true);
            Add("RBtn_view_" + i, views[i], true);
        }
        foreach (var host in MoveButtons)
        {
            foreach (var target in host.Value) Add("move_view_" + target, views[host.Key], true);
        }

        Game = Add("GameMain", null, false).AddComponent<GameMain>();
        Game.cam = camera;
        Game.cam_width = 1280f;
        Game.cam_height = 720f;
        Game.pixelPerUnit = 100f;
        Game.NotInputAd_On = 60f;
        Game.OnTouchrange_play = 10f;
        return this;
    }

    /// <summary>An object with a blank sprite; a tapped one also gets a collider at a place of its own.</summary>
    GameObject Add(string name, GameObject parent, bool tapped)
    {
        var go = new GameObject(name);
        go.transform.parent = parent?.transform;
        go.AddComponent<SpriteRenderer>().sprite = new Sprite(name);
        if (tapped)
        {
            // A grid of 0.25 units over the screen, clear of (0, 1) where the item window enlarges an item.
            float x, y;
            do { x = -6f + cell % 49 * 0.25f; y = -3.25f + cell / 49 * 0.25f; cell++; } while (System.Math.Abs(x) < 0.5f && System.Math.Abs(y - 1f) < 0.5f);
            go.transform.position = new Vector3(x, y, 0f);
            go.AddComponent<BoxCollider2D>().size = new Vector2(0.2f, 0.2f);
        }
        Objects[name] = go;
        return go;
    }

    static Sprite[] Sprites(int count) => Enumerable.Range(0, count).Select(i => new Sprite(i.ToString())).ToArray();

    // The inspector's part: the sprites of Item_Number and Roll_Number are private serialized fields.
    static void Serialize(Component component, Sprite[] sprites) =>
        component.GetType().GetField("m_sprite", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, sprites);

    /// <summary>Presses the screen where the object is and runs that frame; false when there is no such object.</summary>
    public bool Tap(string name)
    {
        if (!Objects.TryGetValue(name, out var go) || Camera.main == null) return false;
        Engine.Press(Camera.main.WorldToScreenPoint(go.transform.position));
        Engine.Frame();
        return true;
    }
}
