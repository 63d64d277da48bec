/*
 * Switches the game between three steering modes and remembers the choice in PlayerPrefs. The
 * three public setters only record which mode was picked and raise Control_Change. The next Update
 * then applies that mode: it shows one element of CB, hides the other two, moves HandBrake, sets
 * the RCC_Settings steering flags and clears the flag.
 */
using UnityEngine;
public class Control : MonoBehaviour {
	public GameObject[] CB;
	private bool Control_Change;
	public Transform HandBrake;

	// Use this for initialization
	void Start () {
		// Starting true makes the first Update apply whatever mode is already saved.
		Control_Change = true;
		// Only the setters write "Controls" as 1, so an unset key (read as 0) means no mode was
		// ever picked, and the steering-wheel mode is used as the default.
		if (PlayerPrefs.GetInt("Controls") != 1) {
			CB [0].SetActive (false);
			CB [2].SetActive (false);
			CB [1].SetActive (true);
			RCC_Settings.instance.useAccelerometerForSteering = false;
			RCC_Settings.instance.useSteeringWheelForSteering = true;
		}

	}

	public void SetSteering(){
		Control_Change = true;
		// Each setter writes exactly one of Control1 to Control3 as 1, so only one branch in
		// Update matches.
		PlayerPrefs.SetInt ("Controls", 1);
		PlayerPrefs.SetInt ("Control1", 1);
		PlayerPrefs.SetInt ("Control2", 0);
		PlayerPrefs.SetInt ("Control3", 0);
		Time.timeScale = 1f;
	}

	public void SetTilt(){
		Control_Change = true;
		PlayerPrefs.SetInt ("Controls", 1);
		PlayerPrefs.SetInt ("Control1", 0);
		PlayerPrefs.SetInt ("Control2", 1);
		PlayerPrefs.SetInt ("Control3", 0);
		Time.timeScale = 1f;
	}

	public void SetAcceleorometer(){
		Control_Change = true;
		PlayerPrefs.SetInt ("Controls", 1);
		PlayerPrefs.SetInt ("Control1", 0);
		PlayerPrefs.SetInt ("Control2", 0);
		PlayerPrefs.SetInt ("Control3", 1);
		Time.timeScale = 1f;
	}
	// Update is called once per frame
	void Update () {
		// If no key is 1, Control_Change stays set and the keys are read again every frame.
		if (Control_Change) {
			if (PlayerPrefs.GetInt ("Control1") == 1) {
				CB[0].SetActive (false);
				CB[2].SetActive (false);
				CB[1].SetActive (true);
				HandBrake.transform.localPosition = new Vector3 (1f, 50f, 0f);
				RCC_Settings.instance.useAccelerometerForSteering = false;
				RCC_Settings.instance.useSteeringWheelForSteering = true;
				Time.timeScale = 1f;
				Control_Change = false;
			}
			if (PlayerPrefs.GetInt ("Control2") == 1) {
				RCC_Settings.instance.useAccelerometerForSteering = true;
				RCC_Settings.instance.useSteeringWheelForSteering = false;
				CB[1].SetActive (false);
				CB [2].SetActive (true);
				CB [0].SetActive (false);
				// Only tilt mode moves HandBrake to x = -653; the other modes use x = 1.
				HandBrake.transform.localPosition = new Vector3 (-653, 50f, 0f);
				Time.timeScale = 1f;
				Control_Change = false;
			}
			if (PlayerPrefs.GetInt ("Control3") == 1) {
				CB[0].SetActive (true);
				CB[1].SetActive (false);
				CB[2].SetActive (false);
				HandBrake.transform.localPosition = new Vector3 (1f, 50f, 0f);
				RCC_Settings.instance.useAccelerometerForSteering = false;
				// Both flags off means neither accelerometer nor steering-wheel steering.
				RCC_Settings.instance.useSteeringWheelForSteering = false;
				Time.timeScale = 1f;
				Control_Change = false;
			}
		}
	}
}
