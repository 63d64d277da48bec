/*
 * Saves key Lock7 as 1 whenever a Player-tagged collider enters.
 */
using UnityEngine;

public class PlayerPref6 : MonoBehaviour {
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "Player" )
		{
			PlayerPrefs.SetInt("Lock7", 1);
		}
	}
}
