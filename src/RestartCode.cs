/*
 * Picks which of fourteen level objects is active from the saved CLevel value. On Next, it also
 * shows the arrow markers and then switches audio to a second listener. Start arms Check_Level.
 * Each Update while armed activates exactly the matching Lev object, deactivates the other
 * thirteen, sets global volume to 1, and schedules T11, which disarms the flag two seconds later.
 * Next schedules T1, which two seconds later disables the AudioListener on the first object and
 * enables the one on the second. Cam is a public static flag set true in Start that other scripts
 * can read.
 */
using UnityEngine;

public class RestartCode : MonoBehaviour {
	public GameObject AudioListener1;                                     // Audiolistner1
	public GameObject AudioListener2;                                     //Audiolistner2
	/// <summary>
	/// Next indexes elements 0 through 13, so the array needs at least 14 entries; with fewer, Next
	/// throws IndexOutOfRangeException partway through.
	/// </summary>
	public GameObject[] Arrows;                                           // Gameobject Array Arrows[14]
	/// <summary>
	/// All fourteen must be assigned, because every Update branch touches each one. A missing
	/// reference throws partway through a branch and leaves the later levels unchanged.
	/// </summary>
	public GameObject Lev1,Lev2,Lev3,Lev4,Lev5,Lev6,Lev7,Lev8,Lev9,Lev10,Lev11,Lev12,Lev13,Lev14;   // Gameobject levels
	/// <summary>
	/// True from Start until the first scheduled T11 runs; while true, Update re-applies the level
	/// choice every frame.
	/// </summary>
	private bool Check_Level;                                             // bool Check_Levels
	/// <summary>
	/// Static, so it is shared by all instances and reset to true whenever any RestartCode starts.
	/// </summary>
	public static bool Cam;


	// Use this for initialization
	void Start () {
		Cam = true;
		// Arming here makes the first Update apply the saved level right after the scene loads.
		Check_Level = true;
	}
	
	public void Next()
	{
		// Scheduled before the arrows are touched, so the listener swap still happens two seconds
		// later even if an arrow line throws.
		Invoke("T1",2f);
		// Arrows are only activated in this class, never deactivated, so calling Next again leaves
		// them on.
		Arrows[0].SetActive(true);
		Arrows[1].SetActive(true);
		Arrows[2].SetActive(true);
		Arrows[3].SetActive(true);
		Arrows[4].SetActive(true);
		Arrows[5].SetActive(true);
		Arrows[6].SetActive(true);
		Arrows[7].SetActive(true);
		Arrows[8].SetActive(true);
		Arrows[9].SetActive(true);
		Arrows[10].SetActive(true);
		Arrows[11].SetActive(true);
		Arrows[12].SetActive(true);
		Arrows[13].SetActive(true);


	}

	/// <summary>
	/// Runs two seconds after each Next call. Two Next calls within two seconds queue two runs that
	/// both set the same end state.
	/// </summary>
	void T1()
	{
		// Both objects need an AudioListener component, because GetComponent returns null without
		// one and the assignment then throws.
		AudioListener1. GetComponent<AudioListener>(). enabled = false;              // Audiolistener1 disable
		AudioListener2. GetComponent<AudioListener>(). enabled = true;               // Audiolistener2 enable
	}
	
	// Update is called once per frame
	void Update () {
		
		// Runs every frame for about two seconds after Start, since only T11 clears the flag.
		if (Check_Level == true) 
		{
			// CLevel is read again in each else-if. A value outside 1 to 14, including the default
			// 0 when the key was never saved, matches no branch, so every Lev keeps its scene
			// state and volume is left alone.
			if(PlayerPrefs.GetInt("CLevel") == 1)                    // if level == 1 enable Lev1
			{
				// AudioListener.volume is the global static volume, not a property of the two
				// listener objects; each branch resets it to full.
				AudioListener. volume = 1f;
				// Example: CLevel 1 leaves Lev1 on and Lev2 through Lev14 off, so exactly one
				// level is active.
				Lev1.gameObject.SetActive(true);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}

			else if (PlayerPrefs.GetInt("CLevel") == 2)               // if level == 2 enable Lev2
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				// Every branch writes all fourteen states, so a change of CLevel from 1 to 2
				// between frames hides Lev1 in the same pass that shows Lev2.
				Lev2.gameObject.SetActive(true);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 3)               // if level == 3 enable Lev3
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				// The branches differ only in which Lev gets true. A fifteenth level needs a new
				// field, a new branch, and a false line in every existing branch.
				Lev3.gameObject.SetActive(true);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 4)               // if level == 4 enable Lev4
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(true);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 5)               // if level == 5 enable Lev5
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(true);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 6)               // if level == 6 enable Lev6
			{
				// Setting an object to the active state it already has changes nothing, so
				// repeating this branch each frame only matters on the first pass.
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(true);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 7)               // if level == 7 enable Lev7
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(true);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 8)               // if level == 8 enable Lev8
			{
				// Lev objects are GameObjects already, so .gameObject returns the same object.
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(true);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 9)               // if level == 9 enable Lev9
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(true);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 10)              // if level == 10 enable Lev10
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				// CLevel 10 reaches this branch only after the checks for 1 through 9 have each
				// failed.
				Lev10.gameObject.SetActive(true);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 11)             // if level == 11 enable Lev11
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(true);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 12)             // if level == 12 enable Lev12
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(true);
				Lev13.gameObject.SetActive(false);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 13)              // if level == 13 enable Lev13
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(true);
				Lev14.gameObject.SetActive(false);
			}
			else if (PlayerPrefs.GetInt("CLevel") == 14)              // if level == 14 enable Lev14
			{
				AudioListener. volume = 1f;
				Lev1.gameObject.SetActive(false);
				Lev2.gameObject.SetActive(false);
				Lev3.gameObject.SetActive(false);
				Lev4.gameObject.SetActive(false);
				Lev5.gameObject.SetActive(false);
				Lev6.gameObject.SetActive(false);
				Lev7.gameObject.SetActive(false);
				Lev8.gameObject.SetActive(false);
				Lev9.gameObject.SetActive(false);
				Lev10.gameObject.SetActive(false);
				Lev11.gameObject.SetActive(false);
				Lev12.gameObject.SetActive(false);
				Lev13.gameObject.SetActive(false);
				// 14 is the highest value handled; CLevel 15 or above falls through with no
				// change.
				Lev14.gameObject.SetActive(true);
			}
			// Invoke is called on every frame the flag is true, so several T11 calls queue up. The
			// first one, two seconds after the first frame, clears the flag, and the rest repeat
			// the same clear.
			Invoke("T11",2f);
		}
	}
	
	void T11()
	{
		// Nothing in this class sets Check_Level again, so later CLevel changes aren't applied
		// until a new instance starts.
		Check_Level = false;
	}
}
