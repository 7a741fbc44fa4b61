/*
 * Drives the scene through Program.Step the way a player would, then checks the sprites shown, the
 * sources playing, the saved preferences, and the controller's fuel and game-over state. The
 * static constructor builds the scene once, and the shortcut properties read the objects it made.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scene lives for the whole process: each test sets the state it relies on.
public class GameTests
{
    static GameTests() { Program.Build(); }

    static Menumove menu => Program.menu;
    static Sound sound => Sound.sound;
    static AudioSource music => Music.music.backgroundMusic;
    static GameController game => GameController.Instance;
    static Sprite Shown(string name) => GameObject.Find(name).GetComponent<Image>().sprite;

    [Fact]
    public void OpeningTheMenuRestoresTheSavedChoices()
    {
        // Lower-case "on" is not "ON", so the menu is expected to show music as off and leave the
        // track silent.
        PlayerPrefs.SetString("music", "on");
        PlayerPrefs.SetString("sound", "ON");
        Program.Step("menu");
        Assert.Same(menu.spOff, Shown("Music"));
        Assert.False(music.isPlaying);
        Assert.Same(menu.soundOn, Shown("SoundOn"));
        PlayerPrefs.SetString("music", "ON");
        Program.Step("menu");
        Assert.True(music.isPlaying);
    }

    [Fact]
    public void MusicButtonFlipsAndSavesTheMusic()
    {
        PlayerPrefs.SetString("music", "ON");
        Sound.isSound = true;
        Program.Step("menu");
        // Clearing the flag makes the next assertion prove that the button itself played the
        // click.
        sound.click.isPlaying = false;
        Program.Step("music");
        Assert.True(sound.click.isPlaying);
        Assert.Same(menu.musicOff, Shown("MusicOn"));
        Assert.False(music.isPlaying);
        Assert.Equal("OFF", PlayerPrefs.GetString("music", null));
    }

    [Fact]
    public void SoundButtonSilencesTheEffectsAndIsRestored()
    {
        Sound.isSound = true;
        Program.Step("menu");
        Program.Step("sound");
        Assert.Same(menu.soundOff, Shown("SoundOn"));
        sound.click.isPlaying = sound.scoreUp.isPlaying = false;
        // With sound switched off, this call must stay silent, which the later check on scoreUp
        // confirms.
        sound.ScoreUp();
        Program.Step("menu");
        Assert.Same(menu.spOff, Shown("Sound"));
        Program.Step("sound");
        // The click of the button that turns sound back on is expected not to be heard.
        Assert.False(sound.click.isPlaying || sound.scoreUp.isPlaying);
        Assert.Same(menu.soundOn, Shown("SoundOn"));
        Assert.Equal("ON", PlayerPrefs.GetString("sound", null));
    }

    [Fact]
    public void CirclesAreTakenForFuel()
    {
        Sound.isSound = true;
        sound.scoreUp.isPlaying = false;
        // The scene is shared, so fuel is reset here; two Circles must then give exactly 2.
        game.fuel = 0;
        Program.Step("Circle");
        Assert.Null(GameObject.Find("Circle object"));
        Assert.True(sound.scoreUp.isPlaying);
        Program.Step("Circle");
        Assert.Equal(2, game.fuel);
    }

    [Fact]
    public void ACubeEndsTheGame()
    {
        Sound.isSound = true;
        sound.fail.isPlaying = game.IsGameOver = false;
        Program.Step("Cube");
        Assert.True(sound.fail.isPlaying);
        Assert.True(game.IsGameOver);
        Assert.Null(GameObject.Find("Cube object"));
    }

    [Fact]
    public void OtherObjectsStayAndScrollUntilTheGameIsOver()
    {
        game.IsGameOver = false;
        game.fuel = 0;
        Program.Step("Tree");
        Rigidbody2D tree = GameObject.Find("Tree object").GetComponent<Rigidbody2D>();
        // This step only runs a frame without adding a collider; the Tree should then move at
        // (scrolSpeed, 0), which is (-1.5, 0).
        Program.Step("music");
        Assert.Equal(new Vector2(game.scrolSpeed, 0), tree.velocity);
        Assert.Equal(0, game.fuel);
        Assert.False(game.IsGameOver);
        // The Cube ends the game, after which the Tree is expected to stop dead.
        Program.Step("Cube");
        Assert.Equal(Vector2.zero, tree.velocity);
    }
}
