/*
 * Builds the scene for each test and gives the tests helpers to drive and inspect it. Each test
 * instance gets its own temporary save file, and PlayerPrefs is pointed at it before the scene is
 * built. The constructor builds a plain English Linux 1280×720 new game. Start or Continue can
 * rebuild it with other settings or with saved progress. Taps are asserted to succeed. Checks read
 * object state, the save file's lines and the strings logged in Engine.Services.
 * PlayerPrefs.FilePath and Engine.Services are reached through their types, so parallel runs are
 * turned off for the assembly.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the example's scene with a fresh save file and reads what a player sees and hears.</summary>
public abstract class GameTest
{
    protected Scene scene;
    /// <summary>
    /// A new GUID per instance, and xUnit makes one instance per test, so no two tests share a save
    /// file.
    /// </summary>
    protected readonly string prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + System.Guid.NewGuid() + ".txt");

    protected GameTest() { Start(); }

    protected void Start(SystemLanguage language = SystemLanguage.English, RuntimePlatform platform = RuntimePlatform.LinuxPlayer,
        int width = 1280, int height = 720, bool continueGame = false)
    {
        // Set ahead of Scene.Build so that the scene built next uses this test's file.
        PlayerPrefs.FilePath = prefsFile;
        scene = Scene.Build(language, platform, width, height, continueGame);
        Engine.Frame();
    }

    /// <summary>Starts again on a save that holds these keys ("Key" is 1, "Key=5" is 5), chosen
    /// to continue, and leaves the opening.</summary>
    protected void Continue(params string[] keys)
    {
        foreach (var key in keys)
        {
            // "A=1=2" splits into three parts; only parts[1] is read, so the value is 1. A
            // non-numeric value makes int.Parse throw.
            var parts = key.Split('=');
            PlayerPrefs.SetInt(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 1);
        }
        // Written to prefsFile before the rebuild, so the continued scene can read these keys.
        PlayerPrefs.Save();
        Start(continueGame: true);
        Tap("Opening_us");
    }

    protected void Tap(params string[] names)
    {
        // The name is the failure message, so a refused tap reports which object it was.
        foreach (var name in names) Assert.True(scene.Tap(name), name);
    }

    protected void Tap(string name, int times)
    {
        for (int i = 0; i < times; i++) Tap(name);
    }

    protected void Wait(float seconds) => Engine.Run(seconds);
    /// <summary>
    /// Matches whole lines of the form key, tab, value. For example, Saved("Prog_Item_Tongs_Flag")
    /// looks for "Prog_Item_Tongs_Flag\t1".
    /// </summary>
    protected bool Saved(string key, int value = 1) => File.ReadAllLines(prefsFile).Contains(key + "\t" + value);
    protected float Alpha(string name) => Obj(name).GetComponent<SpriteRenderer>().color.a;
    protected float WindowAlpha() => Obj("ItemWindow").GetComponent<CanvasRenderer>().GetAlpha();
    protected StartOptions Options => Obj("UI").GetComponent<StartOptions>();

    protected GameObject Obj(string name) => scene.Objects[name];
    protected bool Active(string name) => Obj(name).activeInHierarchy;
    protected bool Shown(string name) => Obj(name).GetComponent<Renderer>().enabled;
    protected string Sprite(string name) => Obj(name).GetComponent<SpriteRenderer>().sprite.name;
    /// <summary>
    /// Checks view_0 to view_42 and returns the active ones in ascending order, so an empty array
    /// means the room is hidden.
    /// </summary>
    protected int[] ActiveViews() => Enumerable.Range(0, 43).Where(i => Active("view_" + i)).ToArray();
    protected int Count(string service) => Engine.Services.Count(s => s == service);
    /// <summary>
    /// Counts only exact "SE&lt;n&gt; at volume 1" entries, so a sound played at any other volume
    /// is not counted.
    /// </summary>
    protected int Sounds(int se) => Count("sound: SE" + se + " at volume 1");
    protected void ClearServices() => Engine.Services.Clear();
}
