using UnityEngine;

public class PlayerPref4 : MonoBehaviour {
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "Player" )
		{
			// Writes 1 to Lock5 on each Player entry. The value never grows past 1.
			PlayerPrefs.SetInt("Lock5", 1);
		}
	}
}
