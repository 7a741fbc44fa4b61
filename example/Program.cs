// Plays the engine's part: builds the scene and turns each typed line into a click or a collision.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Kept so Step can press the menu's buttons and the tests can compare the sprites it shows.
    /// </summary>
    public static Menumove menu;
    static GameObject player;

    public static void Build()
    {
        // Every object exists before the Awake and Start messages at the end of Build, so a lookup
        // by name or tag in those handlers can find it.
        foreach (string name in new[] { "Music", "MusicOn", "Sound", "SoundOn" })
            new GameObject(name).AddComponent<Image>();
        menu = new GameObject("Menu").AddComponent<Menumove>();
        // Each sprite is its own new instance, which lets the tests tell them apart with
        // Assert.Same.
        menu.spOn = new(); menu.spOff = new();
        menu.musicOn = new(); menu.musicOff = new();
        menu.soundOn = new(); menu.soundOff = new();
        Music music = new GameObject("Theme").AddComponent<Music>();
        music.backgroundMusic = music.gameObject.AddComponent<AudioSource>();
        Sound sound = new GameObject("Effects").AddComponent<Sound>();
        sound.click = new GameObject("Click").AddComponent<AudioSource>();
        sound.scoreUp = new GameObject("ScoreUp").AddComponent<AudioSource>();
        sound.fail = new GameObject("Fail").AddComponent<AudioSource>();
        // The second argument is the tag, so this object can be found with
        // FindGameObjectWithTag("GameController").
        new GameObject("GameController", "GameController").AddComponent<GameController>();
        player = new GameObject("Player");
        player.AddComponent<PlayerController>();
        // Awake reaches every object before any Start does, so the static fields set in Awake are
        // filled before any Start can read them.
        foreach (string message in new[] { "Awake", "Start" })
            foreach (GameObject g in GameObject.live) g.SendMessage(message);
    }

    // One typed line's event, then one frame; returns the level's state.
    public static string Step(string line)
    {
        if (line == "music") menu.OnMusicBtnClicked();
        else if (line == "sound") menu.OnSoundBtnClicked();
        else if (line == "menu") menu.gameObject.SendMessage("Start");
        else
        {
            // Any other line becomes an object tagged with that text; for example, "Circle" gives
            // "Circle object", tagged "Circle", whose collider is then sent to the player.
            GameObject thing = new(line + " object", line);
            thing.AddComponent<Rigidbody2D>();
            Collider2D collider = thing.AddComponent<Collider2D>();
            thing.AddComponent<ScrollingObject>();
            // Build's Start pass ran before this object existed, so it is started by hand.
            thing.SendMessage("Start");
            player.SendMessage("OnTriggerEnter2D", collider);
        }
        // Objects removed from the live list by Destroy drop out of the frame and of the report.
        var level = GameObject.live.Where(g => g.GetComponent<ScrollingObject>() != null).ToList();
        foreach (GameObject g in level) g.SendMessage("Update");
        GameController game = GameController.Instance;
        return $"fuel {game.fuel}, game over {game.IsGameOver}, velocities: "
            + string.Join(" ", level.Select(g => g.GetComponent<Rigidbody2D>().velocity));
    }

    static void Main()
    {
        Build();
        // Trimming lets "music " still match; the loop ends when ReadLine returns null at the end
        // of input.
        for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(Step(line.Trim()));
    }
}
