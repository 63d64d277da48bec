/*
 * When a Player-tagged collider enters the trigger, stores Lock4 = 1, which LevelsLockCode reads
 * to hide the level 4 lock.
 */
using UnityEngine;

public class PlayerPref3 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock4", 1);
        }
    }
}
