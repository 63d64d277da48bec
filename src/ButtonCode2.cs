/*
 * Handles the in-game buttons for driving direction, pause and resume, and the three ways to leave
 * the level (restart, main menu, garage). Pause freezes the game by setting Time.timeScale to 0,
 * pausing the AudioListener and disabling the RCC_Camera's Camera. Time.timeScale and
 * AudioListener.pause are global and persist across scene loads, so every exit handler resets them
 * before loading. Each exit handler reloads the same "Environment" scene and uses the PlayerPrefs
 * keys "Main", "Garage" and "Restart1" to record which destination was picked.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ButtonCode2 : MonoBehaviour {
	public AudioClip Click;
	public GameObject RCC_Camera;
	public GameObject D;
	public GameObject R;
	public GameObject Gas;
	public GameObject Brake;
	bool Unity_Ad;
	bool Ad_Check;
	public GameObject PausePannel;
	public GameObject Loading;
	bool OnlyOnce; 

	/// <summary>
	/// Shows R and Brake and hides D and Gas. Each Image component is switched in step with its
	/// GameObject's active state. Reverse is the exact mirror, so the two handlers take turns.
	/// </summary>
	public void Drive()
	{
		D.gameObject.SetActive (false);
		R.gameObject.SetActive (true);
		Gas.gameObject.SetActive (false);
		Brake.gameObject.SetActive (true);
		Gas.gameObject.GetComponent<Image> ().enabled = false;
		Brake.gameObject.GetComponent<Image> ().enabled = true;
	}

	public void Reverse()
	{
		D.gameObject.SetActive (true);
		R.gameObject.SetActive (false);
		Gas.gameObject.SetActive (true);
		Brake.gameObject.SetActive (false);
		Gas.gameObject.GetComponent<Image> ().enabled = true;
		Brake.gameObject.GetComponent<Image> ().enabled = false;
	}
		

	// Use this for initialization
	void Start () {
		// Start sets the time scale back to 1 so the scene runs normally if it was entered while
		// the time scale was still 0.
		GambitAdsManager.Instance.ShowSmallAdmobBanner ();
		
		System.GC.Collect();
		Time.timeScale = 1f;
		Unity_Ad = true;

	}

	public void Pause()
	{
	
		GambitAdsManager.Instance.UnityAdmob ();

		GambitAdsManager.Instance.ShowLargeAdmobBanner ();

		RCC_Camera.GetComponent<Camera> ().enabled = false;
		// With a time scale of 0, physics and any motion scaled by deltaTime stop until Resume,
		// Restart, MainMenu or Garage sets it back to 1.
		Time.timeScale = 0f;
		AudioSource.PlayClipAtPoint (Click, this.transform.position);
		AudioListener.pause = true;
		Sound3.PauseSound = false ;
		Sound3.PauseSoundoff = true ;
		PausePannel.SetActive (true);

	}

	public void Resume()
	{

		// Undoes each step of Pause; the time scale is restored last, after the panel is hidden.
		RCC_Camera.GetComponent<Camera>().enabled = true;
		AudioListener.pause = false;
		GambitAdsManager.Instance.HideLargeAdmobBanner ();
		Sound3.PauseSound = true ;
		Sound3.PauseSoundoff = false ;
		AudioSource.PlayClipAtPoint (Click, this.transform.position);
		PausePannel.SetActive (false);
		Time.timeScale = 1f;
	}

	public void Restart()
	{
		// The time scale and audio pause are global, so they are reset before the scene load.
		Time.timeScale = 1f;
		AudioListener.pause = false;

		GambitAdsManager.Instance.HideLargeAdmobBanner ();
		RestartCode.Cam = true;
		Sound3.PauseSound = true ;
		Sound3.PauseSoundoff = false ;
		// Restart sets all three destination keys to 0. MainMenu sets "Main" to 1, and Garage sets
		// "Garage" to 1.
		PlayerPrefs.SetInt("Garage",0);
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",0);
		AudioSource.PlayClipAtPoint (Click, this.transform.position);
		SceneManager.LoadScene ("Environment");
	}

	public void MainMenu()
	{

		GambitAdsManager.Instance.HideLargeAdmobBanner ();
	
		MainMenuCheck.Check_MainMenu = true;
		GarageCheck.Check_Garage = true;
		AudioListener.pause = false;
		PlayerPrefs.SetInt("CLevel", 0);

		Time.timeScale = 1f;
		Sound3.PauseSound = true ;
		Sound3.PauseSoundoff = false ;
		AudioSource.PlayClipAtPoint (Click, this.transform.position);
		PlayerPrefs.SetInt("Level",0);
		PlayerPrefs.SetInt("Garage",0);
		PlayerPrefs.SetInt("Main",1);
		PlayerPrefs.SetInt("Restart1",0);
		// Shows the Loading panel, then loads the scene 0.1 s later through t1. Invoke runs on
		// scaled time, so it depends on the time scale having been set to 1 earlier in this
		// method; at a scale of 0 it would never fire.
		Loading.SetActive (true);
		Invoke ("t1", 0.1f);
		

	}

	void t1()
	{
		SceneManager.LoadScene ("Environment");
	}


	/// <summary>
	/// Matches MainMenu except that "Garage" is set to 1 instead of "Main", and the scene loads at
	/// once with no Loading panel.
	/// </summary>
	public void Garage()
	{
		MainMenuCheck.Check_MainMenu = true;
		GarageCheck.Check_Garage = true;
		Time.timeScale = 1f;
		AudioListener.pause = false;
		PlayerPrefs.SetInt("CLevel", 0);
		Sound3.PauseSound = true ;
		Sound3.PauseSoundoff = false ;
		AudioSource.PlayClipAtPoint (Click, this.transform.position);
		PlayerPrefs.SetInt("Level",0);
		PlayerPrefs.SetInt("Garage",1);
		PlayerPrefs.SetInt("Main",0);
		PlayerPrefs.SetInt("Restart1",0);
		SceneManager.LoadScene ("Environment");


	}

	void Update () {

	}
}
