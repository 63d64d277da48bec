using UnityEngine;

/// <summary>
/// Adds 110 diamonds once, on this component's first Update.
/// </summary>
public class Point3 : MonoBehaviour {
	private bool Diamond;                                                           // Diamond condition
	void Start () {
		Diamond = true;                                                             // Diamond start == true
	}
	
	void Update () {
		if (Diamond == true)                                                        // Diamond == true  (when collect)
		{
			// Example: a balance of 100 becomes 210.
			PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond")+110);       // add 110 diamond
			Diamond = false;
		}
	}
}
