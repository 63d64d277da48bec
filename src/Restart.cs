/*
 * Shows or hides levelpannel from the saved Restart1 key while the static Check_Restart flag is
 * set. Each Update schedules T1 one second later, which clears the flag.
 */
using UnityEngine;

public class Restart : MonoBehaviour {
	public GameObject levelpannel;                                           //Gameobject levelpannel
	public static bool Check_Restart;

	void Start () {
		Check_Restart = true;
	}
	void Update () {
		if(Check_Restart == true)
		{
			if(PlayerPrefs.GetInt("Restart1") == 1)                          // Level Button enable
			{
				levelpannel.SetActive(true);
			}
			else
			{
				levelpannel.SetActive(false);                               // Level Button disable
			}
		}
		Invoke("T1",1f);
	}

	void T1()
	{
		Check_Restart = false;
	}
}
