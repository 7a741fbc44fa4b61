/*
 * Plays the click, score and fail effects only while the "sound" preference reads "ON", and Awake
 * publishes the instance in the static sound field.
 */
using UnityEngine;

public class Sound : MonoBehaviour
{
    public static Sound sound;
    public AudioSource click;
    public AudioSource scoreUp;
    public AudioSource fail;

    public static bool isSound
    {
        // A missing key counts as on, but any other saved text counts as off; for example, "on" in
        // lower case silences the effects.
        get { return PlayerPrefs.GetString("sound", "ON") == "ON"; }
        set { PlayerPrefs.SetString("sound", value ? "ON" : "OFF"); }
    }

    void Awake()
    {
        sound = this;
    }

    public void Click()
    {
        Play(click);
    }

    public void ScoreUp()
    {
        Play(scoreUp);
    }

    public void Fail()
    {
        Play(fail);
    }

    void Play(AudioSource effect)
    {
        if (isSound)
        {
            effect.Play();
        }
    }
}
