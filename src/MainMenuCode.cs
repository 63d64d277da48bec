/*
 * Handlers for the main menu buttons. Play switches to the garage by writing the session
 * PlayerPrefs flags and re-arming the MainMenuCheck and GarageCheck flags. The external-link
 * buttons open a page, or show the InternetAvaliability panel when no network is reachable. The
 * setting and exit panels open together with the large AdMob banner and close with it hidden.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenuCode : MonoBehaviour
{
    public AudioClip Click;
    bool OnlyOnce;
    bool Ad_Check;
    public GameObject Restart;
    public GameObject InternetAvaliability;
    public GameObject MainMenu;
    public GameObject ExitPannel;
    public GameObject SettingPannel;
    public GameObject SoundOn;
    public GameObject SoundOFF;
	// Use this for initialization
	void Start ()
    {               
            // S_Start1 persists across runs, so this branch runs on the first Start in which the
            // key is absent or not 1; it then stores 1, so later starts skip it.
            if (PlayerPrefs.GetInt("S_Start1") != 1)
            {
                Invoke("FirstAD", 3f);
                PlayerPrefs.SetInt("S_Start1", 1);
            }

        OnlyOnce = true;   
	}

    public void Youtube()
    {
        // When offline, shows the InternetAvaliability panel instead of opening the link;
        // InternetAvalability hides it again.
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            InternetAvaliability.SetActive(true);
        }

        else
        {
            Application.OpenURL("https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID");
        }


    }

    /// <summary>
    /// Swaps which sound toggle is visible and stores S = 1; SoundOff1 reverses both the toggles
    /// and the stored value.
    /// </summary>
    public void SoundOn1()
    {
        SoundOn.SetActive(false);
        SoundOFF.SetActive(true);
        PlayerPrefs.SetInt("S", 1);

    }
   public void SoundOff1()
    {
        SoundOn.SetActive(true);
        SoundOFF.SetActive(false);
        PlayerPrefs.SetInt("S", 0);
    }
    

    /// <summary>
    /// Plays the click and disables RestartCode on Restart. It sets both checker flags so their
    /// next Update re-reads PlayerPrefs. Main 0 then makes MainMenuCheck hide the menu panel and
    /// environment, and Garage becomes 1.
    /// </summary>
    public void play()
    {
            AudioSource.PlayClipAtPoint(Click, transform.position);
            Restart.GetComponent<RestartCode>().enabled = false;
            MainMenuCheck.Check_MainMenu = true;
            GarageCheck.Check_Garage = true;
            PlayerPrefs.SetInt("Main", 0);
            PlayerPrefs.SetInt("Restart1", 0);
            PlayerPrefs.SetInt("Garage", 1);
            PlayerPrefs.SetInt("FMode", 0);
            PlayerPrefs.SetInt("SMode", 0);
            MainMenu.SetActive(false);
            if(PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {

        }
            
        
    }

    public void RateUs()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            InternetAvaliability.SetActive(true);
        }

        else
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.busgame");
        }
    }

    public void More()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            InternetAvaliability.SetActive(true);
        }

        else
        {
            Application.OpenURL("https://play.google.com/store/apps/dev?id=EXAMPLE_DEVELOPER_ID");
        }
    }

    public void PrivacyPolicy()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
           InternetAvaliability.SetActive(true);
        }

        else
        {
            Application.OpenURL("https://studio.example/privacy-policy/");
        }
          
    }

    /// <summary>
    /// Setting and Exit show the large banner along with their panel; Back and No hide the banner
    /// as they close the panel, keeping each open paired with one close.
    /// </summary>
    public void Setting()
    {
        GambitAdsManager.Instance.ShowLargeAdmobBanner();
        SettingPannel.SetActive(true);
        AudioSource.PlayClipAtPoint(Click, transform.position);
    }

    public void Exit()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        GambitAdsManager.Instance.ShowLargeAdmobBanner();
        ExitPannel.SetActive(true);
    }

    /// <summary>
    /// Hides the banner before quitting; Application.Quit does nothing inside the editor, so there
    /// this only hides the banner and plays the click.
    /// </summary>
    public void Yes()
    {
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Application.Quit();
        

    }

    public void No()
    {
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ExitPannel.SetActive(false);
    }

    public void Back()
    {
        GambitAdsManager.Instance.HideLargeAdmobBanner();
        AudioSource.PlayClipAtPoint(Click, transform.position);
        SettingPannel.SetActive(false);
    }

    /// <summary>
    /// Dismisses the offline panel that Youtube, RateUs, More and PrivacyPolicy show when the
    /// network is unreachable.
    /// </summary>
    public void InternetAvalability()
    {
        InternetAvaliability.SetActive(false); 
    }

    void FirstAD()
    {
    }

	// Update is called once per frame
	void Update ()
    {
    }

}
