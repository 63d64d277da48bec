using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {
	
	public Text Score_Check;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Updated every frame, so balance changes made by other scripts show at once. A missing
		// key shows 0.
		Score_Check.text = PlayerPrefs.GetInt("Diamond").ToString();
	}
}
