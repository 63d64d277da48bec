/*
 * When a Player-tagged collider enters the trigger, stores Lock12 = 1, which LevelsLockCode reads
 * to hide the level 12 lock.
 */
using UnityEngine;

public class PlayerPref11 : MonoBehaviour
{
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock12", 1);
        }
    }
}
