/*
 * When a Player-tagged collider enters the trigger, stores Lock14 = 1, which LevelsLockCode reads
 * to hide the level 14 lock.
 */
using UnityEngine;

public class PlayerPref13 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock14", 1);
        }
    }
}
