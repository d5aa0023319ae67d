/*
 * Plays the game through Game.Run commands (play, wait, shoot, touch, click, key) and checks the
 * HUD texts and dialogs, the live animals, PlayerPrefs and the printed lines. xUnit builds a new
 * instance for every test, so the constructor points Console output at a fresh StringWriter before
 * calling Game.Start, and Said counts only that test's lines. The helpers look objects up by name
 * on every read, so each assert sees whatever scene the latest command left loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The engine stand-in is static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    private readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        Console.SetOut(output);
        Game.Start();
    }

    private static void Run(params string[] commands) => Array.ForEach(commands, Game.Run);

    /// <summary>
    /// GameObject.Find skips inactive and destroyed objects, so this throws a
    /// NullReferenceException when no active HUD is in the scene.
    /// </summary>
    private static Timer Hud => GameObject.Find("HUD").GetComponent<Timer>();

    private static string[] Animals => Object.FindObjectsOfType<AS_BulletHiter>().Select(a => a.name).ToArray();

    private static GameObject Animal(string name) => GameObject.Find(name);

    private static string Clip(string name) => Animal(name).GetComponent<Animation>().playing;

    private static bool Walking(string name) => Animal(name).GetComponent<SWS.splineMove>().enabled;

    private static float Health => GameObject.Find("Player").GetComponent<PlayerMovement>().progress.fillAmount;

    /// <summary>
    /// Counts whole output lines equal to line; \r? lets Windows line ends match, since a multiline
    /// $ matches only before \n. For output "a\r\na\nab\n" and line "a" the count is 2.
    /// </summary>
    private int Said(string line) => Regex.Matches(output.ToString(), "^" + Regex.Escape(line) + "\r?$", RegexOptions.Multiline).Count;

    [Fact]
    public void StartingALevelSetsItsClockAndTargetPlacesThePlayerAndLeavesOnlyItsAnimals()
    {
        Run("play 3", "wait 1");
        Assert.InRange(int.Parse(Hud.timerText.text), 58, 59);
        Assert.Equal("0 / 5", Hud.animalCounter.text);
        Assert.Equal("0", Hud.scoreText.text);
        Assert.Equal("(191.754, 21.931, 237.33)", GameObject.Find("Player").transform.position.ToString());
        Assert.Equal(280, GameObject.Find("Player").transform.eulerAngles.y);
        Assert.Equal(new[] { "stag31", "zebra31", "fox31", "pig31", "hippo31" }, Animals);
        Assert.False(Hud.healthBar.active);

        // Only hippo31 appears in both lists, so the test expects the rest of level 3's animals to
        // be gone once level 9 loads.
        Run("play 9", "wait 1");
        Assert.InRange(int.Parse(Hud.timerText.text), 48, 49);
        Assert.Equal("0 / 3", Hud.animalCounter.text);
        Assert.Equal(new[] { "hippo31", "wolf91", "stag91", "boar91", "rhino91" }, Animals);
        Assert.True(Hud.healthBar.active);
        Assert.True(Hud.healthBar.GetComponent<UnityEngine.UI.Image>().enabled);
    }

    [Fact]
    public void EachPropStaysOnlyOnItsOwnLevel()
    {
        string[] props = { "destr", "destro2", "destro3", "destr4", "Destroy18", "Destroy191" };
        int[] levels = { 14, 15, 16, 17, 18, 19 };
        foreach (int level in levels)
        {
            Run("play " + level);
            // props and levels are parallel arrays: for level 16, Array.IndexOf gives 2, so
            // destro3 must be the only one of the six that GameObject.Find returns as live and
            // active.
            Assert.Equal(new[] { props[Array.IndexOf(levels, level)] }, props.Where(p => GameObject.Find(p)));
        }
    }

    [Fact]
    public void AFirstHitStartlesAnAnimalAndASecondKillsAndCountsIt()
    {
        Run("play 1", "shoot 1stag1");
        Assert.Equal("walk", Clip("1stag1"));
        Assert.True(Walking("1stag1"));
        Assert.Equal("0 / 2", Hud.animalCounter.text);

        Run("shoot 1stag1");
        Assert.Equal("death", Clip("1stag1"));
        Assert.False(Walking("1stag1"));
        Assert.Equal(1, Said("sound: stag"));
        Assert.True(GameObject.Find("spark1 (Clone)") || GameObject.Find("spark2 (Clone)"));
        // Counter, score and removal wait for a delay, so they are checked 2.5 seconds later
        // rather than right after the killing shot.
        Run("wait 2.5");
        Assert.Equal("1 / 2", Hud.animalCounter.text);
        Assert.Equal("10", Hud.scoreText.text);
        Assert.DoesNotContain("1stag1", Animals);
        Assert.Equal(2, Said("sound: bulletHit"));

        // 1stag1 is gone, so shooting it only prints a line; two shots on 1stag2 then bring 2 / 2
        // and, at 10 a kill, a score of 20.
        Run("shoot 1stag1", "shoot 1stag2", "shoot 1stag2", "wait 2.5");
        Assert.Equal(1, Said("no 1stag1 here to shoot"));
        Assert.Equal("2 / 2", Hud.animalCounter.text);
        Assert.Equal("20", Hud.scoreText.text);
    }

    [Fact]
    public void ChicksStagsOf18AndWolf21FallAsTheirLevelsSay()
    {
        Run("play 11", "shoot chick1");
        Assert.Equal("death", Clip("chick1"));
        Run("wait 1");
        Assert.DoesNotContain("chick1", Animals);
        Assert.Equal("1 / 2", Hud.animalCounter.text);

        Run("play 14", "shoot chick141");
        Assert.Equal("death", Clip("chick141"));
        Assert.True(Walking("goat141"));
        Assert.Equal(1, PlayerPrefs.GetInt("gift"));

        Run("play 12", "shoot chick121");
        Assert.Equal("run", Clip("chick121"));
        // Level 14 set gift to 1 when chick141 died; reading 0 here means the test expects loading
        // level 12 to clear it.
        Assert.Equal(0, PlayerPrefs.GetInt("gift"));
        Run("shoot chick121", "wait 1");
        Assert.DoesNotContain("chick121", Animals);
        Assert.Equal("1 / 2", Hud.animalCounter.text);

        Run("play 18", "shoot stag182");
        Assert.Equal("death", Clip("stag182"));
        Assert.Null(Clip("stag181"));
        Run("wait 2.5");
        Assert.Equal(new[] { "hippo31", "stag181", "stag183", "stag184" }, Animals);

        Run("play 2", "shoot wolf21", "shoot wolf21");
        Assert.Equal("death", Clip("wolf21"));
        Run("wait 2.5");
        Assert.DoesNotContain("wolf21", Animals);
        Assert.Equal("1 / 3", Hud.animalCounter.text);
        Assert.Equal("10", Hud.scoreText.text);
    }

    [Fact]
    public void ReachingTheTargetCompletesTheLevelAndNextPlaysTheNextOne()
    {
        // The dialog is still hidden 2.9 seconds after the last shot and shown by 3.1, so
        // completion comes about three seconds after the target is met.
        Run("play 1", "shoot 1stag1", "shoot 1stag1", "shoot 1stag2", "shoot 1stag2", "wait 2.9");
        Assert.False(Hud.levelcompletedialog.active);
        Run("wait 0.2");
        Assert.True(Hud.levelcompletedialog.active);
        Assert.False(Hud.map.active);
        Assert.Equal(0, Time.timeScale);
        Assert.True(AudioListener.pause);
        Assert.Equal(2, PlayerPrefs.GetInt("levelopen"));
        Assert.Equal(2, PlayerPrefs.GetInt("level2"));
        Run("wait 2");
        Assert.Equal(1, Said("interstitial asked for"));

        Run("click btnnext", "wait 1");
        Assert.Equal("0 / 3", Hud.animalCounter.text);
        Assert.Equal(new[] { "ELEPHANT1", "BEAR1", "RHINO21", "wolf21", "hippo31" }, Animals);

        Run("play 19", "shoot lion191", "shoot lion192", "shoot lion193", "shoot lion194", "shoot lion195", "wait 3.1", "click btnnext");
        Assert.True(Hud.levelcompletelastlvl.active);
        Assert.Equal(20, PlayerPrefs.GetInt("level2"));

        // Level 1's clock shows 38 or 39 one second after a restart, so wait 36 plus the delay
        // before completion runs close to its end; the test expects completion, not failure, to
        // show.
        Run("play 1", "wait 36", "shoot 1stag1", "shoot 1stag1", "shoot 1stag2", "shoot 1stag2", "wait 4");
        Assert.True(Hud.levelcompletedialog.active);
        Assert.False(Hud.levelFaileddialog.active);
        Assert.Equal("2 / 2", Hud.animalCounter.text);
    }

    [Fact]
    public void ALevelIsLostByTimeAPredatorAProtectedAnimalOrThePlayersHealth()
    {
        // Level 11 is lost between 13.9 and 14.1 seconds; losing also stops time and, two seconds
        // on, asks for one interstitial.
        Run("play 11", "wait 13.9");
        Assert.False(Hud.levelFaileddialog.active);
        Run("wait 0.2");
        Assert.True(Hud.levelFaileddialog.active);
        Assert.False(Hud.map.active);
        Assert.Equal(0, Time.timeScale);
        Run("wait 2");
        Assert.Equal(1, Said("interstitial asked for"));

        Run("play 6", "wait 3", "touch lion61 stag61");
        Assert.True(Hud.levelFaileddialog.active);
        Assert.Equal("bite", Clip("lion61"));
        Assert.Equal("death", Clip("stag61"));

        Run("play 3", "shoot hippo31");
        Assert.True(Hud.levelFaileddialog.active);

        // Two wolf touches leave health between 0.5 and 0.7; once the wolf is shot twice, 20 more
        // seconds change nothing and the level is not lost.
        Run("play 8", "touch wolf81 Player", "touch wolf81 Player", "wait 5");
        Assert.InRange(Health, 0.5f, 0.7f);
        Run("shoot wolf81", "shoot wolf81", "wait 20");
        Assert.InRange(Health, 0.5f, 0.7f);
        Assert.False(Hud.levelFaileddialog.active);

        // A single lion touch drains health: still above failure after 12 seconds, it reaches 0
        // within 1.1 more and the level is lost.
        Run("play 8", "touch lion81 Player", "wait 12");
        Assert.False(Hud.levelFaileddialog.active);
        Run("wait 1.1");
        Assert.Equal(0, Health);
        Assert.True(Hud.levelFaileddialog.active);
    }

    [Fact]
    public void LateAnimalsComeInAndSetOffOnTime()
    {
        Run("play 6");
        Assert.DoesNotContain("wolf63", Animals);
        Assert.False(Walking("lion61"));
        Run("wait 2");
        Assert.Contains("wolf63", Animals);
        Assert.True(Walking("lion61"));

        Run("play 7", "wait 2.9");
        Assert.DoesNotContain("bear71", Animals);
        Run("wait 0.2");
        Assert.Contains("bear71", Animals);

        Run("play 3", "wait 14.9");
        Assert.False(Walking("zebra31"));
        Assert.DoesNotContain("elephant31", Animals);
        Run("wait 0.2");
        Assert.True(Walking("zebra31"));
        Assert.Contains("elephant31", Animals);
        Assert.Contains("bear31", Animals);
    }

    [Fact]
    public void ThePauseMenuPausesResumesRestartsAndLeaves()
    {
        // The clock shows 37 after two seconds of play and five paused, then 36 after one more
        // unpaused second, so it runs only while the pause dialog is closed.
        Run("play 1", "wait 2", "key Escape", "wait 5");
        Assert.True(Hud.levelPausedialog.active);
        Assert.False(Hud.map.active);
        Assert.True(AudioListener.pause);
        Assert.Equal("37", Hud.timerText.text);
        Assert.Equal(1, Said("interstitial asked for"));
        Run("key Escape", "wait 1");
        Assert.False(Hud.levelPausedialog.active);
        Assert.Equal("36", Hud.timerText.text);

        Run("click pausedialog", "wait 1");
        Assert.True(Hud.levelPausedialog.active);
        Assert.Equal(0, Time.timeScale);
        Run("click btnresume");
        Assert.Equal(1, Time.timeScale);
        Assert.True(Hud.map.active);

        // btnrestart reloads level 1: the clock is back to 38 or 39 after a second and the shot
        // stag has no clip.
        Run("shoot 1stag1", "click btnrestart", "wait 1");
        Assert.InRange(int.Parse(Hud.timerText.text), 38, 39);
        Assert.Null(Clip("1stag1"));

        Run("click btnmore", "click btnhome");
        Assert.Equal(1, Said("opens https://play.google.com/store/apps/developer?id=Example+Studio"));
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void TheBackKeyInTheMenuQuitsWhenNoAdIsShown()
    {
        Run("key Escape");
        Assert.Equal(1, Said("StartApp: an ad is asked for"));
        Assert.Equal(1, Said("the game quits"));
        Assert.True(Host.quit);
    }
}
