// Starts the game as Unity would: builds the scene, runs frames and reads typed commands, one a
// line: tap NAME, wait SECONDS, background, foreground, resume, quit. The end of input quits.
// Options: --lang English|Japanese, --platform NAME, --screen WIDTHxHEIGHT, --continue.
using System;
using System.Globalization;
using UnityEngine;

var language = SystemLanguage.English;
var platform = RuntimePlatform.LinuxPlayer;
int width = 1280, height = 720;
bool continueGame = false;
for (int i = 0; i < args.Length; i++)
{
    switch (args[i])
    {
        case "--lang": language = Enum.Parse<SystemLanguage>(args[++i], true); break;
        case "--platform": platform = Enum.Parse<RuntimePlatform>(args[++i], true); break;
        case "--screen":
            var size = args[++i].Split('x');
            width = int.Parse(size[0]);
            height = int.Parse(size[1]);
            break;
        case "--continue": continueGame = true; break;
        default:
            Console.Error.WriteLine("usage: example [--lang English|Japanese] [--platform NAME] [--screen WIDTHxHEIGHT] [--continue]");
            return 2;
    }
}

var scene = Scene.Build(language, platform, width, height, continueGame);
Engine.Frame();
string line;
while ((line = Console.ReadLine()) != null)
{
    var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0) continue;
    Console.WriteLine("> " + line.Trim());
    switch (words[0])
    {
        case "tap":
            if (words.Length < 2 || !scene.Tap(words[1])) Console.WriteLine("nothing to tap by that name");
            break;
        case "wait": Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
        case "background": Engine.ApplicationPause(true); break;
        case "foreground": Engine.ApplicationPause(false); break;
        case "resume": scene.Objects["UI"].GetComponent<Pause>().UnPause(); break;
        case "quit": Engine.Quit(); return 0;
        default: Console.WriteLine("commands: tap NAME, wait SECONDS, background, foreground, resume, quit"); break;
    }
}
Engine.Quit();
return 0;
