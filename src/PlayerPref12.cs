/*
 * When a Player-tagged collider enters the trigger, stores Lock13 = 1, which LevelsLockCode reads
 * to hide the level 13 lock.
 */
using UnityEngine;

public class PlayerPref12 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock13", 1);
        }
    }
}
