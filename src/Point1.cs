using UnityEngine;

/// <summary>
/// Adds 85 diamonds once, on this component's first Update.
/// </summary>
public class Point1 : MonoBehaviour {
	private bool Diamond;                                                           // Diamond condition
	void Start () {
		Diamond = true;                                                             // Diamond start == true
	}
	
	void Update () {
		if (Diamond == true)                                                        // Diamond == true    (when collect)
		{
			// Example: a balance of 100 becomes 185.
			PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond")+85);        // add 85 diamond
			Diamond = false;
		}
	}
}
