/*
 * Saves key Lock8 as 1 whenever a Player-tagged collider enters.
 */
using UnityEngine;

public class PlayerPref7 : MonoBehaviour {
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "Player" )
		{
			PlayerPrefs.SetInt("Lock8", 1);
		}
	}
}
