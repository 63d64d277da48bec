/*
 * Handles two parking spots. Each Park button plays a click, freezes the bus rigidbody and
 * disables its spot's box collider. It hides that spot's button, timer and the control buttons and
 * shows the parking panel. Five seconds later its matching T method shows the spot's star, hides
 * the panel and shows level complete. Index 0 belongs to Park_1 and T1, and index 1 to Park_2 and
 * T2, so every array needs at least two entries.
 */
using UnityEngine;

public class ParkCheck_LC : MonoBehaviour
{
    public GameObject[] P_Button;
    public GameObject[] P_BoxColliders;
    public GameObject[] C_Time;
    public GameObject[] C_Stars;
    public GameObject Parking_Pannel;
    public GameObject LevelComplete;
    public GameObject ControlButtons;
    public GameObject Bus;
    public AudioClip Click;

    public void Park_1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Bus.GetComponent<Rigidbody>().isKinematic = true;
        P_BoxColliders[0].GetComponent<BoxCollider>().enabled = false;
        Parking_Pannel.SetActive(true);
        P_Button[0].SetActive(false);       
        C_Time[0].SetActive(false);
        ControlButtons.SetActive(false);        
        // Invoke uses scaled time, so with Time.timeScale at 0 the star and level-complete panel
        // would not appear.
        Invoke("T1", 5);
    }

    void T1()
    {
        C_Stars[0].SetActive(true);
        Parking_Pannel.SetActive(false);
        LevelComplete.SetActive(true);
    }

    public void Park_2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Bus.GetComponent<Rigidbody>().isKinematic = true;
        P_BoxColliders[1].GetComponent<BoxCollider>().enabled = false;
        Parking_Pannel.SetActive(true);
        P_Button[1].SetActive(false);
        C_Time[1].SetActive(false);
        ControlButtons.SetActive(false);
        Invoke("T2", 5);
    }

    void T2()
    {
        C_Stars[1].SetActive(true);
        Parking_Pannel.SetActive(false);
        LevelComplete.SetActive(true);
    }
    
}
