// The game's two scenes as Unity would load them: "MainMenu", and "Scene 1" with the objects of all 19 levels.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// MainMenu and Scene1 are the builders that Game.Start hands to Host.AddScene; Scene1 places the
/// animals of every level at once, each under the name the game code finds it by.
/// </summary>
public static class Scenes
{
    // Every animal by level: its name, as the game names it, and its script.
    private static readonly (string name, Type script)[] Animals =
    {
        ("1stag1", typeof(stag1movement)), ("1stag2", typeof(stag2Movement)),
        ("ELEPHANT1", typeof(Elephent1Mov)), ("BEAR1", typeof(Bear21Mov)), ("RHINO21", typeof(Rhino21Mov)),
        ("wolf21", typeof(wolf21Movement)),
        ("stag31", typeof(stag31Mov)), ("elephant31", typeof(elephant31Mov)), ("zebra31", typeof(zebra31Mov)),
        ("fox31", typeof(fox31Mov)), ("bear31", typeof(bear31Mov)), ("pig31", typeof(pig31Mov)),
        ("hippo31", typeof(hippo31Mov)),
        ("lion41", typeof(lion41Mov)), ("elephant41", typeof(elephant41Mov)), ("boar41", typeof(boar41Mov)),
        ("bear41", typeof(bear41Mov)), ("wolf41", typeof(wolf41Mov)), ("zebra41", typeof(zebra41Mov)),
        ("stag41", typeof(stag41Mov)), ("rhino41", typeof(rhino41Mov)),
        ("wolf51", typeof(wolf551Mov)), ("lion51", typeof(lion551Mov)), ("lion52", typeof(lion552Mov)),
        ("boar551", typeof(boar551Mov)), ("elephant551", typeof(elephant551Mov)), ("zebra551", typeof(zebra551Mov)),
        ("lion61", typeof(lion51Mov)), ("lion62", typeof(lion52Mov)), ("lion63", typeof(lion53Mov)),
        ("wolf61", typeof(wolf51Mov)), ("wolf62", typeof(wolf52Mov)), ("wolf63", typeof(wolf53Mov)),
        ("stag61", typeof(stag51Mov)), ("zebra61", typeof(zebra51Mov)), ("elephant61", typeof(elephant51Mov)),
        ("wolf71", typeof(wolf71Mov)), ("bear71", typeof(bear71Mov)), ("lion71", typeof(lion71Mov)),
        ("lion72", typeof(lion72Mov)), ("stag71", typeof(stag71Mov)), ("boar71", typeof(boar71Mov)),
        ("rhino71", typeof(rhino71Mov)),
        ("wolf81", typeof(wolf81Mov)), ("lion81", typeof(lion81Mov)),
        ("wolf91", typeof(wolf91Mov)), ("stag91", typeof(stag91Mov)), ("boar91", typeof(boar91Mov)),
        ("rhino91", typeof(rhino91Mov)),
        ("wolf101", typeof(wolf101Mov)), ("lion101", typeof(lion101Mov)), ("elephant101", typeof(elephant101Mov)),
        ("chick1", typeof(chick1Mov)), ("chick2", typeof(chick2Mov)),
        ("chick121", typeof(chick121Mov)), ("chick122", typeof(chick122Mov)),
        ("chick131", typeof(chick131Mov)), ("chick132", typeof(chick132Mov)), ("chick133", typeof(chick133Mov)),
        ("chick134", typeof(chick134Mov)),
        ("chick141", typeof(chick141)), ("chick142", typeof(chick142)), ("goat141", typeof(goat141Mov)),
        ("cow141", typeof(cow141Mov)),
        ("chick151", typeof(chick151Mov)), ("chick152", typeof(chick152Mov)), ("chick153", typeof(chick153Mov)),
        ("chick154", typeof(chick154Mov)), ("goat151", typeof(goat151Mov)), ("cow151", typeof(cow151Mov)),
        ("lion151", typeof(lion151Mov)), ("sheep151", typeof(sheep151Mov)),
        ("chick161", typeof(chick161Mov)), ("chick162", typeof(chich162Mov)),
        ("chick171", typeof(chick171mov)), ("chick172", typeof(chick172mov)), ("chick173", typeof(chick173mov)),
        ("chick174", typeof(chick174mov)), ("pig171", typeof(pig171mov)), ("stag171", typeof(stag171mov)),
        ("stag181", typeof(stag181Mov)), ("stag182", typeof(stag181Mov)), ("stag183", typeof(stag181Mov)),
        ("stag184", typeof(stag181Mov)),
        ("lion191", typeof(lion191Mov)), ("lion192", typeof(lion191Mov)), ("lion193", typeof(lion191Mov)),
        ("lion194", typeof(lion191Mov)), ("lion195", typeof(lion191Mov)),
    };

    // The animals whose scripts have no death of their own: shooting one loses the level.
    private static readonly string[] GameOverAnimals =
    {
        "hippo31", "boar551", "elephant551", "zebra551", "stag61", "zebra61", "elephant61", "stag71", "boar71",
        "rhino71", "goat141", "cow141", "goat151", "cow151", "lion151", "sheep151", "pig171", "stag171",
    };

    // The animals that wait inactive until their controller brings them in.
    private static readonly string[] Late = { "wolf63", "bear71", "elephant31", "bear31", "wolf41" };

    /// <summary>
    /// Each name becomes an AudioClip that holds only that name, which the stub AudioSource prints
    /// when played; every animal gets this same array as animalSound.
    /// </summary>
    private static readonly string[] AnimalSounds = { "stag", "chick", "rhino", "roar", "elephant", "zebra", "wolf", "pig" };

    public static void MainMenu() => new GameObject("StartAppBackPlugin").AddComponent<StartAppBackPlugin>();

    /// <summary>
    /// The animals are built first because the controllers and chick scripts below take them from
    /// the animals dictionary by name, and the health bar must exist before PlayerMovement.progress
    /// is set from it.
    /// </summary>
    public static void Scene1()
    {
        // One pair of spark objects and one clip array are shared by every animal's AS_BulletHiter
        // rather than made per animal.
        GameObject[] spark = { new GameObject("spark1"), new GameObject("spark2") };
        AudioClip[] animalSound = AnimalSounds.Select(n => new AudioClip { name = n }).ToArray();
        AudioClip[] hitSound = { new AudioClip { name = "bulletHit" } };
        // Setting through the indexer overwrites a repeated name, so the names in Animals must
        // stay unique or the wiring below would reach only the last of them.
        Dictionary<string, GameObject> animals = new Dictionary<string, GameObject>();
        foreach ((string name, Type script) in Animals)
        {
            GameObject animal = animals[name] = new GameObject(name);
            // Names in Late start inactive, and all the others start active.
            animal.SetActive(!Late.Contains(name));
            // Only names listed in GameOverAnimals get this tag.
            if (GameOverAnimals.Contains(name))
                animal.tag = "GameOverAnimals";
            // The script is added by its Type from the table, and one type may drive several
            // animals: stag181Mov serves stag181 to stag184, and lion191Mov the five lion19x.
            animal.AddComponent(script);
            animal.AddComponent<Animation>();
            animal.AddComponent<Collider>();
            animal.AddComponent<AudioSource>();
            // Added disabled, so Game's show command reports no animal as walking until its
            // splineMove is enabled.
            animal.AddComponent<SWS.splineMove>().enabled = false;
            AS_BulletHiter hiter = animal.AddComponent<AS_BulletHiter>();
            hiter.spark = spark;
            hiter.animalSound = animalSound;
            hiter.Sounds = hitSound;
        }

        // Game finds this object by the name Player to print its position, turn and health.
        GameObject player = new GameObject("Player");
        PlayerMovement movement = player.AddComponent<PlayerMovement>();
        player.AddComponent<Collider>();

        Timer timer = new GameObject("HUD").AddComponent<Timer>();
        // The three counters, the map and the time bar start shown, while the four dialogs and the
        // health bar start hidden; Game's show lists whichever of these are active.
        timer.scoreText = Part("scoreText", true).AddComponent<Text>();
        timer.animalCounter = Part("animalCounter", true).AddComponent<Text>();
        timer.timerText = Part("timerText", true).AddComponent<Text>();
        timer.levelcompletelastlvl = Part("levelcompletelastlvl", false);
        timer.levelcompletedialog = Part("levelcompletedialog", false);
        timer.levelFaileddialog = Part("levelFaileddialog", false);
        timer.levelPausedialog = Part("levelPausedialog", false);
        timer.map = Part("map", true);
        timer.timeBar = Part("timeBar", true);
        timer.healthBar = Part("healthBar", false);
        // PlayerMovement's progress is the health bar's Image, whose fill starts at 1 and is
        // clamped to 0..1 by the stub; Game's show prints it as the player's health.
        movement.progress = timer.healthBar.AddComponent<Image>();

        // Each of the five Late animals is handed to exactly one controller here: wolf63, bear71,
        // elephant31 with bear31, and wolf41.
        new GameObject("controller5").AddComponent<controller5>().wolf63 = animals["wolf63"];
        new GameObject("controller7").AddComponent<controller7>().bear71 = animals["bear71"];
        Controller3 controller3 = new GameObject("Controller3").AddComponent<Controller3>();
        controller3.elephant31 = animals["elephant31"];
        controller3.bear31 = animals["bear31"];
        new GameObject("Controller4").AddComponent<Controller4>().wolf41 = animals["wolf41"];

        // Each of these six objects is named after its script type.
        foreach (Type prop in new[] { typeof(destr), typeof(destro2), typeof(destro3), typeof(destr4), typeof(Destroy18), typeof(Destroy191) })
            new GameObject(prop.Name).AddComponent(prop);

        // All four chick17x scripts share this one newParent object.
        GameObject newParent = new GameObject("newParent");
        animals["chick171"].GetComponent<chick171mov>().newParent = newParent;
        animals["chick172"].GetComponent<chick172mov>().newParent = newParent;
        animals["chick173"].GetComponent<chick173mov>().newParent = newParent;
        animals["chick174"].GetComponent<chick174mov>().newParent = newParent;
    }

    /// <summary>
    /// Creates a named HUD part and sets whether it starts active.
    /// </summary>
    private static GameObject Part(string name, bool active)
    {
        GameObject part = new GameObject(name);
        part.SetActive(active);
        return part;
    }
}
