/*
 * When a Player-tagged collider enters the trigger, stores Lock11 = 1, which LevelsLockCode reads
 * to hide the level 11 lock.
 */
using UnityEngine;

public class PlayerPref10 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock11", 1);
        }
    }
}
