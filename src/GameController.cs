/*
 * Holds the shared fuel count and game-over flag, which other code reaches through Instance once
 * Awake has run.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
    public static GameController Instance;
    public float scrolSpeed = -1.5f;
    public bool IsGameOver;
    public int fuel;

    void Awake()
    {
        Instance = this;
    }

    // PlayerController sends these two by name.
    void AddFuel()
    {
        fuel++;
    }

    void OnOutOFFuel()
    {
        IsGameOver = true;
    }
}
