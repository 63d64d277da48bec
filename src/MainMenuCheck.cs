/*
 * On its first Update after Start, shows or hides the main panel and the menu environment
 * depending on whether PlayerPrefs Main equals 1, then clears the shared flag. MainMenuCode.play
 * sets the flag again so the choice is re-read.
 */
using UnityEngine;

public class MainMenuCheck : MonoBehaviour
{
    public GameObject MainPannel;
    public GameObject MainEnv;
    /// <summary>
    /// Static and shared by every instance; any script can set it true to make the next Update
    /// re-apply Main.
    /// </summary>
    public static bool Check_MainMenu;

    void Start ()
    {
        Check_MainMenu = true;
	}
	

	void Update ()
    {
        if(Check_MainMenu == true)
        {
            if (PlayerPrefs.GetInt("Main") == 1)
            {
                MainPannel.SetActive(true);
                MainEnv.SetActive(true);
                Check_MainMenu = false;
            }

            else
            {
                MainPannel.SetActive(false);
                MainEnv.SetActive(false);
                Check_MainMenu = false;
            }
        }    
    }
}
