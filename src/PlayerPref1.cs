/*
 * When a Player-tagged collider enters the trigger, stores Lock2 = 1, which LevelsLockCode reads
 * to hide the level 2 lock.
 */
using UnityEngine;

public class PlayerPref1 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock2", 1);
        }
    }
}
