/*
 * Handles the player's trigger contacts: a "Circle" is collected for fuel, and a "Cube" signals
 * running out of fuel.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Circle")
        {
            Destroy(other.gameObject);
            Sound.sound.ScoreUp();
            // SendMessage calls the named method on the scripts of the object tagged
            // "GameController".
            GameObject.FindGameObjectWithTag("GameController").SendMessage("AddFuel");
        }


        if (other.gameObject.tag == "Cube")
        {
            Sound.sound.Fail();
            GameObject.FindGameObjectWithTag("GameController").SendMessage("OnOutOFFuel");
            Destroy(other.gameObject);
        }
    }
}
