/*
 * When a Player-tagged collider enters the trigger, stores Lock3 = 1, which LevelsLockCode reads
 * to hide the level 3 lock.
 */
using UnityEngine;

public class PlayerPref2 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock3", 1);
        }
    }
}
