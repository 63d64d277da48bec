/*
 * Shows PickPassenger while a Player-tagged collider stays in this trigger. On exit it hides the
 * prompt and clears the static Check_Brake flag.
 */
using UnityEngine;

public class PickPassenger1 : MonoBehaviour
{
    public GameObject PickPassenger;
    /// <summary>
    /// Static, so one value is shared by every instance and any script; exiting any such trigger
    /// resets it to false.
    /// </summary>
    public static bool Check_Brake= false;

    void OnTriggerStay(Collider col)
    {
        if(col.gameObject.tag == "Player")
        {
            PickPassenger.SetActive(true);

        }
    }
    void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PickPassenger.SetActive(false);
            PickPassenger1.Check_Brake = false;
        }
    }

}
