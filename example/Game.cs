// The commands that play the game in Unity's place: the menu's level choice, time passing, a shot, two objects
// meeting, a key, a dialog button, and a look at the HUD and the animals.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Game
{
    public static void Start()
    {
        Host.Reset();
        Host.AddScene("MainMenu", Scenes.MainMenu);
        Host.AddScene("Scene 1", Scenes.Scene1);
        Host.Load("MainMenu");
    }

    /// <summary>
    /// Only the first word picks the case, and each when guard checks the word count and parses the
    /// argument; a failed guard, as for "play x" or a bare "shoot", falls to default and prints the
    /// help line.
    /// </summary>
    public static void Run(string line)
    {
        // Runs of spaces give no empty words, and a blank line gives an empty array, so
        // FirstOrDefault is null and only default matches.
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (word.FirstOrDefault())
        {
            // The level number is stored under levelopen before Scene 1 loads; the stub LoadLevel
            // only records the scene index in Host.pending, and two frames then run.
            case "play" when word.Length == 2 && int.TryParse(word[1], out int level):
                PlayerPrefs.SetInt("levelopen", level);
                Application.LoadLevel("Scene 1");
                Host.Frame();
                Host.Frame();
                break;
            case "wait" when word.Length == 2 && float.TryParse(word[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                // Counts 0.02 seconds per frame and rounds, so "wait 1" runs 50 frames; the loop
                // also stops early once Host.quit is set, as Application.Quit does.
                for (int frame = 0; frame < Math.Round(seconds / 0.02f) && !Host.quit; frame++)
                    Host.Frame();
                break;
            case "shoot" when word.Length == 2:
                AS_BulletHiter animal = Object.FindObjectsOfType<AS_BulletHiter>().FirstOrDefault(a => a.name == word[1]);
                if (animal == null)
                {
                    Console.WriteLine("no " + word[1] + " here to shoot");
                    return;
                }
                // A throwaway bullet reports a hit on the animal's own collider at the animal's
                // position and is then destroyed, all inside the frame callback.
                Host.Frame(() =>
                {
                    GameObject bullet = new GameObject("bullet");
                    bullet.AddComponent<AS_Bullet>().OnImpact(new RaycastHit(animal.collider, animal.transform.position));
                    Object.Destroy(bullet);
                });
                break;
            case "touch" when word.Length == 3:
                GameObject a = Named(word[1]), b = Named(word[2]);
                // Named has already printed the missing name, so no frame runs.
                if (!a || !b)
                    return;
                Host.Frame(() => Host.Meet(a, b));
                break;
            // Enum.TryParse also accepts numeric text, so "key 27" gives Escape as well.
            case "key" when word.Length == 2 && Enum.TryParse(word[1], out KeyCode key):
                Host.Press(key);
                break;
            case "click" when word.Length == 2:
                GameObject hud = Named("HUD");
                if (!hud)
                    return;
                Host.Frame(() => hud.SendMessage(word[1]));
                break;
            case "show":
                Show();
                break;
            default:
                Console.WriteLine("commands: play N, wait S, shoot NAME, touch A B, key Escape, click NAME, show");
                break;
        }
    }

    /// <summary>
    /// Prints a miss but still returns what Find gave, so each caller makes its own check.
    /// </summary>
    private static GameObject Named(string name)
    {
        GameObject found = GameObject.Find(name);
        if (!found)
            Console.WriteLine("no " + name + " here");
        return found;
    }

    private static void Show()
    {
        GameObject hud = GameObject.Find("HUD");
        if (hud)
        {
            Timer timer = hud.GetComponent<Timer>();
            Console.WriteLine($"timer {timer.timerText.text}, score {timer.scoreText.text}, animals {timer.animalCounter.text}");
            GameObject[] parts = { timer.map, timer.healthBar, timer.levelcompletedialog, timer.levelFaileddialog, timer.levelPausedialog, timer.levelcompletelastlvl };
            // Only the parts that are active are listed, by name.
            Console.WriteLine("showing: " + string.Join(", ", parts.Where(p => p.active).Select(p => p.name)));
        }
        // A key that was never set prints 0, because GetInt defaults to 0.
        Console.WriteLine(string.Join(", ", new[] { "levelopen", "level2", "gift", "score" }.Select(k => k + " " + PlayerPrefs.GetInt(k))));
        Console.WriteLine(FormattableString.Invariant($"time scale {Time.timeScale}, sound paused {AudioListener.pause}"));
        GameObject player = GameObject.Find("Player");
        if (player)
            Console.WriteLine(FormattableString.Invariant($"player at {player.transform.position}, turned {player.transform.eulerAngles}, health {player.GetComponent<PlayerMovement>().progress.fillAmount}"));
        foreach (AS_BulletHiter animal in Object.FindObjectsOfType<AS_BulletHiter>())
            Console.WriteLine($"{animal.name}: {animal.animation.playing ?? "idle"}{(animal.GetComponent<SWS.splineMove>().enabled ? ", walking" : "")}");
    }
}
