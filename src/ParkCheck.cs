/*
 * Shows Park while a Player-tagged collider stays inside this trigger and hides it when one
 * leaves.
 */
using UnityEngine;

public class ParkCheck : MonoBehaviour
{
    public GameObject Park;

    /// <summary>
    /// Runs every physics step the collider stays inside, so Park is switched on again each step.
    /// </summary>
    void OnTriggerStay(Collider col)
    {
     if(col.gameObject.tag == "Player")
     {
         Park.SetActive(true);
     }
    }

    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            Park.SetActive(false);
        }
    }
}
