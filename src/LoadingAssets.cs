/*
 * At startup, sets a 60 fps target with vsync off and resets time scale and the session
 * PlayerPrefs flags to the menu state. It then loads the Environment scene half a second later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingAssets : MonoBehaviour 
{

    void Start()
    {
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 60;
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 0);
        PlayerPrefs.SetInt("Garage", 0);
        // MainMenuCheck reads Main and shows the menu panel and environment only when it is 1.
        PlayerPrefs.SetInt("Main", 1);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("FMode", 0);
        PlayerPrefs.SetInt("SMode", 0);
        PlayerPrefs.SetInt("GamePlay",0);
        Invoke("T1", 0.5f);
    }

    void T1()
    {
        SceneManager.LoadScene("Environment");
    }
}
