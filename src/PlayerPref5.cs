/*
 * Saves key Lock6 as 1 whenever a Player-tagged collider enters.
 */
using UnityEngine;

public class PlayerPref5 : MonoBehaviour {
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "Player" )
		{
			PlayerPrefs.SetInt("Lock6", 1);
		}
	}
}
