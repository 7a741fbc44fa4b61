/*
 * Starts or stops the background track and saves the choice as "ON" or "OFF" under the "music"
 * key; Awake publishes the instance in the static music field.
 */
using UnityEngine;

public class Music : MonoBehaviour
{
    public static Music music;
    public AudioSource backgroundMusic;

    void Awake()
    {
        music = this;
    }

    public void MusicON()
    {
        // A track that is already playing is not restarted.
        if (!backgroundMusic.isPlaying)
        {
            backgroundMusic.Play();
        }
        PlayerPrefs.SetString("music", "ON");
    }

    public void MusicOFF()
    {
        backgroundMusic.Stop();
        PlayerPrefs.SetString("music", "OFF");
    }
}
