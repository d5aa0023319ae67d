/*
 * Runs a level's countdown, tracks the collected count and decides between the failed and
 * completed dialogs. Start resets the gift and score prefs and picks a time limit from the
 * levelopen pref. Update counts down and shows the seconds left and the gift count against each
 * level's target. It sets timeEnd when the clock runs out short of the target or when any shared
 * attack or failure flag is raised. OnGUI turns timeEnd or levelComp into a frozen game with the
 * matching dialog, and the button handlers pause, resume, restart, leave or advance.
 */
using Holoville.HOTween;
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    /// <summary>
    /// failedAds keeps the failure interstitial to one showing per scene load, because OnGUI can
    /// run several times a frame.
    /// </summary>
    private int w, h, failedAds;
    private int animals;
    private float timeLeft;
    public GUIStyle text, giftStyle, scoreStyle;
    public Text scoreText, animalCounter, timerText;
    public GameObject levelcompletelastlvl, levelcompletedialog, levelFaileddialog, levelPausedialog, map;
    /// <summary>
    /// isPause is static, so its value survives a scene reload; Start sets it back to false.
    /// </summary>
    public static bool isPause;
    /// <summary>
    /// timeEnd and levelComp are set in Update and completeLevel and are acted on only in OnGUI.
    /// </summary>
    public bool GUIEnabled, timeEnd, levelComp;
    private int level2, gift, score;

    public GameObject timeBar;
    public GameObject healthBar;

    // Use this for initialization
    private void Start()
    {
        // A pause or end dialog may have left the clock at 0 and the audio paused, so both are
        // restored on every load.
        Time.timeScale = 1;
        isPause = false;
        map.SetActive(true);

        AudioListener.pause = false;

        levelcompletelastlvl.SetActive(false);
        w = Screen.width;
        h = Screen.height;
        gift = 0;
        score = 0;
        failedAds = 0;

        // Writing zero back clears the counts from an earlier attempt, since Update reads gift and
        // score from the prefs rather than keeping its own.
        PlayerPrefs.SetInt("gift", gift);
        PlayerPrefs.SetInt("score", score);

        // Each branch sets the time limit in seconds. For a level outside 1 to 19, timeLeft stays
        // 0, so the clock shows 0 at once.
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 == 1)
        {
            timeLeft = 40;
            animals = 2;
        }
        else if (level2 == 2)
        {
            timeLeft = 45;
            animals = 3;
        }
        else if (level2 == 3)
        {
            timeLeft = 60;
            animals = 5;
        }
        else if (level2 == 4)
        {
            timeLeft = 90;
            animals = 6;
        }
        else if (level2 == 6)
        {
            timeLeft = 60;
            animals = 3;
        }
        else if (level2 == 5)
        {
            timeLeft = 60;
            animals = 3;
        }
        else if (level2 == 7)
        {
            timeLeft = 70;
            animals = 3;
        }
        else if (level2 == 8)
        {
            // Levels 8 to 10 also show the health bar.
            healthBar.SetActive(true);
            timeLeft = 30;
            animals = 2;
        }
        else if (level2 == 9)
        {
            healthBar.SetActive(true);
            timeLeft = 50;
            animals = 3;
        }
        else if (level2 == 10)
        {
            healthBar.SetActive(true);
            timeLeft = 30;
            animals = 3;
        }
        else if (level2 == 11)
        {
            timeLeft = 15;
            animals = 2;
        }
        else if (level2 == 12)
        {
            timeLeft = 20;
            animals = 2;
        }
        else if (level2 == 13)
        {
            timeLeft = 40;
            animals = 4;
        }
        else if (level2 == 14)
        {
            timeLeft = 10;
            animals = 2;
        }
        else if (level2 == 15)
        {
            timeLeft = 15;
            animals = 4;
        }
        else if (level2 == 16)
        {
            timeLeft = 20;
            animals = 2;
        }
        else if (level2 == 17)
        {
            timeLeft = 50;
            animals = 4;
        }
        else if (level2 == 18)
        {
            timeLeft = 40;
            animals = 4;
        }
        else if (level2 == 19)
        {
            timeLeft = 25;
            animals = 5;
        }
    }

    private void Update()
    {
     // Escape toggles the same state that pausedialog and btnresume set: time and audio freeze,
     // and the pause dialog replaces the map.
     if(Input.GetKeyDown(KeyCode.Escape))
        {
            isPause = !isPause;
            if (isPause)
            {
                AdsManager.Instance.ShowInterstitial();
                Time.timeScale = 0f;
              
                    print("pausepaneladescape");
                    AudioListener.pause = true;
                    map.SetActive(false);
                    levelPausedialog.SetActive(true);
                print("ad");
            }
            if (!isPause)
            {
                AudioListener.pause = false;
                Time.timeScale = 1f;
              
                    map.SetActive(true);
                    levelPausedialog.SetActive(false);
                
              
            }
        }



        // Any of these shared flags ends the round as a failure. Nothing in this class clears
        // timeEnd, so the failed dialog stays until the scene reloads.
        if (AS_BulletHiter.gameOver)
        {
            timeEnd = true;
        }
        if (lion51Mov.attacking == 1)
        {
            timeEnd = true;
        }
        if (wolf52Mov.attacking == 1)
        {
            timeEnd = true;
        }
        if (wolf53Mov.attacking == 1)
        {
            timeEnd = true;
        }
        if (wolf71Mov.attacking == 1)
        {
            timeEnd = true;
        }
        if (bear71Mov.attacking == 1)
        {
            timeEnd = true;
        }
        if (lion71Mov.attacking == 1)
        {
            timeEnd = true;
        }
        if (PlayerMovement.failed == 1)
        {
            timeEnd = true;
        }


        // Time.deltaTime is 0 while timeScale is 0, so the countdown halts during pause and after
        // either dialog appears.
        if (timeLeft > 0)
        {
            timeLeft -= Time.deltaTime;
        }

        // The cast truncates, so 0.7 seconds left shows as 0.
        timerText.text = ((int) timeLeft).ToString();

        // Below one second the round fails unless the level's target has been reached, and a level
        // with no branch here never fails by time. gift still holds the value read on the previous
        // frame, because it is refreshed from the prefs only below.
        if (timeLeft < 1)
        {
            if (level2 == 1)
            {
                if (gift != 2)
                    timeEnd = true;
            }
            else if (level2 == 2)
            {
                if (gift != 3)
                    timeEnd = true;
            }
            else if (level2 == 3)
            {
                if (gift != 5)
                    timeEnd = true;
            }
            else if (level2 == 4)
            {
                if (gift != 6)
                    timeEnd = true;
            }
            else if (level2 == 6)
            {
                if (gift != 3)
                    timeEnd = true;
            }
            else if (level2 == 5)
            {
                if (gift != 3)
                    timeEnd = true;
            }
            else if (level2 == 7)
            {
                if (gift != 3)
                    timeEnd = true;
            }
            else if (level2 == 8)
            {
                if (gift != 2)
                    timeEnd = true;
            }
            else if (level2 == 9)
            {
                if (gift != 3)
                    timeEnd = true;
            }
            else if (level2 == 10)
            {
                if (gift != 3)
                    timeEnd = true;
            }
            else if (level2 == 11)
            {
                if (gift != 2)
                    timeEnd = true;
            }
            else if (level2 == 12)
            {
                if (gift != 2)
                    timeEnd = true;
            }
            else if (level2 == 13)
            {
                if (gift != 4)
                    timeEnd = true;
            }
            else if (level2 == 14)
            {
                if (gift != 2)
                    timeEnd = true;
            }
            else if (level2 == 15)
            {
                if (gift != 4)
                    timeEnd = true;
            }
            else if (level2 == 16)
            {
                if (gift != 2)
                    timeEnd = true;
            }
            else if (level2 == 17)
            {
                if (gift != 4)
                    timeEnd = true;
            }
            else if (level2 == 18)
            {
                if (gift != 4)
                    timeEnd = true;
            }
            else if (level2 == 19)
            {
                if (gift != 5)
                    timeEnd = true;
            }
        }
        // gift and score live in the prefs, so this reads back every frame whatever has been
        // written there.
        gift = PlayerPrefs.GetInt("gift");
        score = PlayerPrefs.GetInt("score");
        scoreText.text = score.ToString();

        animalCounter.text = gift.ToString();
        // Each branch shows gift against the level's target and, once they match, schedules
        // completeLevel three seconds later. These targets must match the ones in the timeout
        // check above, or a level could fail by time with its target met.
        if (level2 == 1)
        {
            animalCounter.text = gift + " / 2";
            if (gift == 2)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 2)
        {
            animalCounter.text = gift + " / 3";
            if (gift == 3)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 3)
        {
            animalCounter.text = gift + " / 5";
            if (gift == 5)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 4)
        {
            animalCounter.text = gift + " / 6";
            if (gift == 6)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 6)
        {
            animalCounter.text = gift + " / 3";
            if (gift == 3)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 5)
        {
            animalCounter.text = gift + " / 3";
            if (gift == 3)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 7)
        {
            animalCounter.text = gift + " / 3";
            if (gift == 3)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 8)
        {
            animalCounter.text = gift + " / 2";
            if (gift == 2)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 9)
        {
            animalCounter.text = gift + " / 3";
            if (gift == 3)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 10)
        {
            animalCounter.text = gift + " / 3";
            if (gift == 3)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 11)
        {
            animalCounter.text = gift + " / 2";
            if (gift == 2)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 12)
        {
            animalCounter.text = gift + " / 2";
            if (gift == 2)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 13)
        {
            animalCounter.text = gift + " / 4";
            if (gift == 4)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 14)
        {
            animalCounter.text = gift + " / 2";
            if (gift == 2)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 15)
        {
            animalCounter.text = gift + " / 4";
            if (gift == 4)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 16)
        {
            animalCounter.text = gift + " / 2";
            if (gift == 2)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 17)
        {
            animalCounter.text = gift + " / 4";
            if (gift == 4)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 18)
        {
            animalCounter.text = gift + " / 4";
            if (gift == 4)
            {
                Invoke("completeLevel", 3f);
            }
        }
        else if (level2 == 19)
        {
            animalCounter.text = gift + " / 5";
            if (gift == 5)
            {
                Invoke("completeLevel", 3f);
            }
        }
    }

    /// <summary>
    /// Button version of the Escape pause: it shows an interstitial and freezes time and audio
    /// behind the pause dialog.
    /// </summary>
    public void pausedialog()
    {
        AdsManager.Instance.ShowInterstitial();
        levelPausedialog.SetActive(true);
        AudioListener.pause = true;
        
        
            map.SetActive(false);
        
        isPause = true;
        Time.timeScale = 0f;
    }

    /// <summary>
    /// Undoes pausedialog: time and audio resume, the map returns and isPause clears.
    /// </summary>
    public void btnresume()
    {
        Time.timeScale = 1;
        map.SetActive(true);
        levelPausedialog.SetActive(false);
        AudioListener.pause = false;
        isPause = false;
    }

    /// <summary>
    /// Reloading the current scene reruns Start, which resets the countdown and the gift and score
    /// prefs. timeScale and audio are restored first because they carry across the load.
    /// </summary>
    public void btnrestart()
    {
        Time.timeScale = 1f;
        AudioListener.pause = false;
        Application.LoadLevel(Application.loadedLevel);
    }

    public void btnhome()
    {
        AudioListener.pause = false;
        Application.LoadLevel("MainMenu");
    }

    public void btnmore()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    /// <summary>
    /// The level2 pref holds the furthest level reached, and at 20 or above the final dialog
    /// appears instead of a load. Otherwise Scene 1 reloads, and each animal script there removes
    /// itself unless its level matches the levelopen value that completeLevel set.
    /// </summary>
    public void btnnext()
    {
        if (PlayerPrefs.GetInt("level2") >= 20)
        {
            levelcompletelastlvl.SetActive(true);
        }
        else
        {
            Application.LoadLevel("Scene 1");
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Unlocks the next level: levelopen always becomes level2 + 1, while the level2 pref only
    /// moves forward. For example, finishing level 3 with 7 stored keeps 7 and sets levelopen to 4,
    /// and finishing level 7 with 7 stored sets both to 8.
    /// </summary>
    public void completeLevel()
    {
        int nextLevel = level2 + 1;
        if (PlayerPrefs.GetInt("level2") > nextLevel)
        {
            PlayerPrefs.SetInt("level2", PlayerPrefs.GetInt("level2"));
            PlayerPrefs.SetInt("levelopen", nextLevel);
        }
        else
        {
            PlayerPrefs.SetInt("level2", nextLevel);
            PlayerPrefs.SetInt("levelopen", nextLevel);
        }
        // levelComp makes OnGUI freeze the game and show the complete dialog on its next call.
        AdsManager.Instance.ShowInterstitial();
        levelComp = true;
    }

    /// <summary>
    /// OnGUI applies the end state again on every call, so time and audio stay stopped while either
    /// flag is set.
    /// </summary>
    private void OnGUI()
    {
        if (timeEnd)
        {
            Time.timeScale = 0f;
            AudioListener.pause = true;
            // This block runs on every GUI call, so the flag is what limits the failure
            // interstitial to one.
            if (failedAds == 0)
            {
                AdsManager.Instance.ShowInterstitial();
                failedAds = 1;
            }
            levelFaileddialog.SetActive(true);
            map.SetActive(false);
        }
        if (levelComp)
        {
            Time.timeScale = 0f;
            AudioListener.pause = true;
            levelcompletedialog.SetActive(true);
            map.SetActive(false);
        }
    }
}
