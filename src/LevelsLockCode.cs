/*
 * Hides the lock overlays of levels 2 to 14 whose PlayerPrefs key of the same name holds 1. The
 * PlayerPref trigger scripts write those keys. While checkLevels is true, every frame re-reads the
 * keys. T1 clears the flag about one second after the first Update. A lock is only ever hidden
 * here, never shown again.
 */
using UnityEngine;

public class LevelsLockCode : MonoBehaviour
{
    public GameObject Lock2;
    public GameObject Lock3;
    public GameObject Lock4;
    public GameObject Lock5;
    public GameObject Lock6;
    public GameObject Lock7;
    public GameObject Lock8;
    public GameObject Lock9;
    public GameObject Lock10;
    public GameObject Lock11;
    public GameObject Lock12;
    public GameObject Lock13;
    public GameObject Lock14;
    /// <summary>
    /// Gates the key scan in Update; Start sets it true and T1 sets it false.
    /// </summary>
    bool checkLevels;

	// Use this for initialization
	void Start ()
    {
        checkLevels = true;	
	}
	
	// Update is called once per frame
	void Update () 
    {
	    if(checkLevels == true)
        {
            // GetInt returns 0 for a missing key, so a level stays locked until its key has been
            // written as 1.
            if (PlayerPrefs.GetInt("Lock2") == 1)
            {
                Lock2.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock3") == 1)
            {
                Lock3.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock4") == 1)
            {
                Lock4.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock5") == 1)
            {
                Lock5.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock6") == 1)
            {
                Lock6.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock7") == 1)
            {
                Lock7.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock8") == 1)
            {
                Lock8.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock9") == 1)
            {
                Lock9.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock10") == 1)
            {
                Lock10.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock11") == 1)
            {
                Lock11.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock12") == 1)
            {
                Lock12.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock13") == 1)
            {
                Lock13.SetActive(false);
            }
            if (PlayerPrefs.GetInt("Lock14") == 1)
            {   
                Lock14.SetActive(false);
            }
        }

        // This runs every frame, even after the scan stops, so a T1 call is queued each frame. The
        // first one fires one second after the first Update, and later ones only set the flag to
        // false again.
        Invoke("T1", 1);
	}

    void T1()
    {
        checkLevels = false;
    }
}
