using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds the example's scene with a fresh save file and reads what a player sees and hears.</summary>
public abstract class GameTest
{
    protected Scene scene;
    protected readonly string prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + System.Guid.NewGuid() + ".txt");

    protected GameTest() { Start(); }

    protected void Start(SystemLanguage language = SystemLanguage.English, RuntimePlatform platform = RuntimePlatform.LinuxPlayer,
        int width = 1280, int height = 720, bool continueGame = false)
    {
        PlayerPrefs.FilePath = prefsFile;
        scene = Scene.Build(language, platform, width, height, continueGame);
        Engine.Frame();
    }

    protected void Tap(params string[] names)
    {
        foreach (var name in names) Assert.True(scene.Tap(name), name);
    }

    protected GameObject Obj(string name) => scene.Objects[name];
    protected bool Active(string name) => Obj(name).activeInHierarchy;
    protected bool Shown(string name) => Obj(name).GetComponent<Renderer>().enabled;
    protected string Sprite(string name) => Obj(name).GetComponent<SpriteRenderer>().sprite.name;
    protected int[] ActiveViews() => Enumerable.Range(0, 43).Where(i => Active("view_" + i)).ToArray();
    protected int Count(string service) => Engine.Services.Count(s => s == service);
    protected int Sounds(int se) => Count("sound: SE" + se + " at volume 1");
    protected void ClearServices() => Engine.Services.Clear();
}
