/*
 * Shows the level-complete state. On the first Update after Start it hides the level, bus and
 * environment and freezes time. It calls the ad manager and shows the large banner, logs an
 * analytics event with the current level, pauses all audio and adds 120 diamonds. Each N button
 * restores time and audio, hides the banner, and plays the ControlB animation. It stores the next
 * level number in CLevel, shows the loading screen, and reloads Environment after 0.1 s.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class NextCode : MonoBehaviour 
{
    bool Ads;
    public GameObject Bus;
    public GameObject Environment;
    bool Ad_Check;
    public GameObject Control;
    public GameObject Levels;
    public GameObject Loading;
    public GameObject Lev1;
    public GameObject Lev2;
    public GameObject Lev3;
    public GameObject Lev4;
    public GameObject Lev5;
    public GameObject Lev6;
    public GameObject Lev7;
    public GameObject Lev8;
    public GameObject Lev9;
    public GameObject Lev10;
    public GameObject Lev11;
    public GameObject Lev12;
    public GameObject Lev13;
    public GameObject Lev14;
    /// <summary>
    /// Set true in Start and false after the completion block runs, so that block runs once per
    /// component instance even though Update runs every frame.
    /// </summary>
    bool bonus;
    public static bool Check;
    void Start()
    {
        Ads = true;
        bonus = true;        

    }

    // Update is called once per frame
    void Update()
    {
        if (bonus == true)
        {
            Levels.SetActive(false);
            Bus.SetActive(false);
            Environment.SetActive(false);
            // Freezes physics and anything driven by scaled time until an N handler restores 1.
            Time.timeScale = 0;
            GambitAdsManager.Instance.UnityAdmob();
            GambitAdsManager.Instance.ShowLargeAdmobBanner();

            string eventName = "level_complete_V11";
            var parameters = new Dictionary<string, object>();
            // Logs CLevel as it stands before any N handler overwrites it.
            parameters.Add("level_index", PlayerPrefs.GetInt("CLevel"));
            Analytics.CustomEvent(eventName, parameters);

            AudioListener.pause = true;
            // Reads the persisted total and writes it back plus 120: 300 becomes 420, and a
            // missing key reads as 0, so the first completion stores 120.
            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 120);

            bonus = false;
        }

    }

    /// <summary>
    /// Each Nk writes k + 1 to CLevel: N1 stores 2, N7 stores 8 and N14 stores 15.
    /// </summary>
    public void N1()
    {
        // Time scale must be back at 1 before the Invoke below, because Invoke delays run on
        // scaled time and would never elapse at 0.
        Time.timeScale = 1;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        AudioListener.pause = false;
        PlayerPrefs.SetInt("CLevel", 2);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);       
    }
    public void N2()
    {
        Time.timeScale = 1;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        AudioListener.pause = false;
        PlayerPrefs.SetInt("CLevel", 3);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);      
    }
    public void N3()
    {
        Time.timeScale = 1;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        AudioListener.pause = false;
        PlayerPrefs.SetInt("CLevel", 4);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);       
    }
    /// <summary>
    /// Same steps as N1 in another order; all of them run in the same call before Change_Scene, so
    /// their order changes nothing.
    /// </summary>
    public void N4()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 5);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);      
    }
    public void N5()
    {
        Time.timeScale = 1;
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        PlayerPrefs.SetInt("CLevel", 6);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);       
    }
    public void N6()
    {
        AudioListener.pause = false;
        Time.timeScale = 1;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        PlayerPrefs.SetInt("CLevel", 7);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);       
    }
    public void N7()
    {
        Time.timeScale = 1;
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        PlayerPrefs.SetInt("CLevel", 8);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);        
    }
    public void N8()
    {
        AudioListener.pause = false;       
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 9);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);      
    }
    public void N9()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 10);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);      
    }
    public void N10()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 11);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);      
    }
    public void N11()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 12);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);       
    }
    public void N12()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 13);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);        
    }
    public void N13()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 14);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);      
    }
    public void N14()
    {
        AudioListener.pause = false;
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        Control.GetComponent<Animation>().Play("ControlB");
        Time.timeScale = 1;
        PlayerPrefs.SetInt("CLevel", 15);
        Loading.SetActive(true);
        Invoke("Change_Scene", 0.1f);
        
    }

    /// <summary>
    /// AudioListener.pause is a global setting that survives scene loads, so it is cleared again
    /// here before LoadScene replaces the current scene.
    /// </summary>
    void Change_Scene()
    {
        AudioListener.pause = false;
        SceneManager.LoadScene("Environment");
    }
}
