using UnityEngine;

public class PlayerPref4 : MonoBehaviour {
	void OnTriggerEnter(Collider col)
	{
		if( col.gameObject.tag == "Player" )
		{
			// Writes the value 1 to Lock5. The unary plus adds nothing, so re-entering the zone
			// rewrites 1 rather than counting up.
			PlayerPrefs.SetInt("Lock5", +1);
		}
	}
}
