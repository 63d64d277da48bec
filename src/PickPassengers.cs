/*
 * Shows PickPassengersText while a Player-tagged collider stays in this trigger and hides it when
 * one leaves.
 */
using UnityEngine;

public class PickPassengers : MonoBehaviour
{
    public GameObject PickPassengersText;

    void OnTriggerStay(Collider col)
    {
        if(col.gameObject.tag == "Player")
        {
            PickPassengersText.SetActive(true);
        }
    }
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PickPassengersText.SetActive(false);
        }
    }

}
