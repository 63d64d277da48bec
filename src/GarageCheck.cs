using UnityEngine;

public class GarageCheck : MonoBehaviour
{
    public GameObject GaragePannel;
    public GameObject GarageEnv;
    public static bool Check_Garage;

    void Start ()
    {
        Check_Garage = true;
	}
	

	void Update ()
    {
        // Runs once each time Check_Garage is raised; play() raises it after setting Garage to 1,
        // so the garage is shown.
        if(Check_Garage == true)
        {
            if (PlayerPrefs.GetInt("Garage") == 1)
            {
                GaragePannel.SetActive(true);
                GarageEnv.SetActive(true);
                Check_Garage = false;
            }

            else
            {
                GaragePannel.SetActive(false);
                GarageEnv.SetActive(false);
                Check_Garage = false;
            }
        }    
    }
}
