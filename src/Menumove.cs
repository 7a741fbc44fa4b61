/*
 * Drives the menu's music and sound toggle buttons. Start finds the button and icon Images by
 * object name, then sets each toggle from the "music" and "sound" PlayerPrefs strings. The click
 * handlers flip a toggle by reading the button's current sprite (spOn or spOff), which is the only
 * toggle state they use. So Start must set those sprites before any click.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class Menumove : MonoBehaviour
{
 
    [Header("Button UI")]
    public Sprite spOn;
    public Sprite spOff;
    public Sprite musicOn;
    public Sprite musicOff;
    public Sprite soundOn;
    public Sprite soundOff;
    public Image _music;
    public Image sound;
    public Image _musicIcon;
    public Image _soundIcon;
    

    void Start()
    {
      
        GameObject musicButton = GameObject.Find("Music");
       // Find only matches active objects by exact name; a missing object leaves the field null
       // here rather than failing at this line.
       _music = musicButton != null ? musicButton.GetComponent<Image>() : null;

        GameObject musicIcon = GameObject.Find("MusicOn");
        _musicIcon = musicIcon != null ? musicIcon.GetComponent<Image>() : null;

        GameObject soundButton = GameObject.Find("Sound");
        sound = soundButton != null ? soundButton.GetComponent<Image>() : null;

        GameObject soundIcon = GameObject.Find("SoundOn");
        _soundIcon = soundIcon != null ? soundIcon.GetComponent<Image>() : null;


        // These run after the lookups above because both write to the Images just found.
        OnStartMusic();
        OnStartSound();


    }

    
    public void OnStartMusic()
    {
        // CompareTo gives 0 only for an exact "ON"; a missing key defaults to "ON", while "OFF" or
        // even "on" gives nonzero and selects the off state.
        int check = PlayerPrefs.GetString("music", "ON").CompareTo("ON");
       Debug.Log("pref: " + check);
        Sprite a = (check == 0) ? spOn : spOff;
        _music.sprite = a;
        // Branching on the chosen sprite keeps the button image, the icon and the music player in
        // step.
        if (a == spOn)
        {
            Music.music.MusicON();
            _musicIcon.sprite = musicOn;
            Debug.Log("music on");
        }
        else
        {
            Music.music.MusicOFF();
            _musicIcon.sprite = musicOff;
            Debug.Log("music off");
        }
    }

    
    void OnStartSound()
    {
        // Same rule as music: only a stored "ON", or no stored value, counts as on.
        int check = PlayerPrefs.GetString("sound", "ON").CompareTo("ON");
        Sprite a = (check == 0) ? spOn : spOff;
        sound.sprite = a;
        if (a == spOn)
        {
            // isSound is static, so this setting is seen through the Sound class rather than one
            // instance.
            Sound.isSound = true;
            _soundIcon.sprite = soundOn;
            Debug.Log("sound on");
        }
        else
        {
            Sound.isSound = false;
            _soundIcon.sprite = soundOff;
            Debug.Log("sound off");
        }
    }

   
    public void OnMusicBtnClicked()
    {
        Sound.sound.Click();
        // The sprite is the toggle state: spOn becomes spOff, and any other sprite, spOff
        // included, becomes spOn.
        Sprite a = (_music.sprite == spOn) ? spOff : spOn;
        _music.sprite = a;
        if (a == spOn)
        {
            Music.music.MusicON();
            _musicIcon.sprite = musicOn;
            Debug.Log("music on");
        }
        else
        {
            Music.music.MusicOFF();
            _musicIcon.sprite = musicOff;
            Debug.Log("music off");
        }
    }

    public void OnSoundBtnClicked()
    {
        Sound.sound.Click();
        // Same toggle rule as the music button, read from the sound button's own sprite.
        Sprite a = (sound.sprite == spOn) ? spOff : spOn;
        sound.sprite = a;
        if (a == spOn)
        {
            Sound.isSound = true;
            _soundIcon.sprite = soundOn;
            Debug.Log("sound on");
        }
        else
        {
            Sound.isSound = false;
            _soundIcon.sprite = soundOff;
            Debug.Log("sound off");
        }
    }






}
