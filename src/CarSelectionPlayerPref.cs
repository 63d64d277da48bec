/*
 * Shows exactly one of five vehicle setups, chosen by the PlayerPrefs keys "Car1" to "Car5". Every
 * frame, the first key in that order whose value is 1 picks a slot from 0 to 4. Element 0 of Tyres
 * is never touched, and each BusTyres element must carry a MeshRenderer. If no key is 1, nothing
 * changes and the objects keep their last state. Because the check repeats in every Update, a
 * change to the keys shows on the next frame, and the chosen slot's objects are set again each
 * frame even if another script changes them.
 */
using UnityEngine;


public class CarSelectionPlayerPref : MonoBehaviour {


	/// <summary>
	/// Bus_DummyArmy, Bus_Lights, BUS, D and Drivers are each indexed by slot, so each array needs
	/// at least five elements.
	/// </summary>
	public GameObject[] Bus_DummyArmy;
	public GameObject[] Bus_Lights;
	public GameObject[] BUS;
	public GameObject[] D;
	/// <summary>
	/// Tyres[n] is turned on only for slot n, from 1 to 4. Slot 0 hides all four.
	/// </summary>
	public GameObject[] Tyres;
	/// <summary>
	/// Elements 0 to 3 are toggled as a group through their MeshRenderer. The renderers are on only
	/// for slot 0, and their GameObjects are never deactivated here.
	/// </summary>
	public GameObject[] BusTyres;
	public GameObject[] Drivers;


	// Use this for initialization
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {

		// GetInt returns 0 for a key that was never saved, so an unset key never matches. Example:
		// if "Car1" and "Car3" are both 1, only the Car1 branch runs and slot 0 is shown.
		if (PlayerPrefs.GetInt ("Car1") == 1) {
			Bus_Lights [0].SetActive (true);
			Bus_Lights [1].SetActive (false);
			Bus_Lights [2].SetActive (false);
			Bus_Lights [3].SetActive (false);
			Bus_Lights [4].SetActive (false);

			Drivers [0].SetActive (true);
			Drivers [1].SetActive (false);
			Drivers [2].SetActive (false);
			Drivers [3].SetActive (false);
			Drivers [4].SetActive (false);

			Bus_DummyArmy [0].SetActive (true);
			Bus_DummyArmy [1].SetActive (false);
			Bus_DummyArmy [2].SetActive (false);
			Bus_DummyArmy [3].SetActive (false);
			Bus_DummyArmy [4].SetActive (false);

			BUS [0].SetActive (true);
			BUS [1].SetActive (false);
			BUS [2].SetActive (false);
			BUS [3].SetActive (false);
			BUS [4].SetActive (false);

			D [0].SetActive (true);
			D [1].SetActive (false);
			D [2].SetActive (false);
			D [3].SetActive (false);
			D [4].SetActive (false);


			// Slot 0 is the only slot that shows the BusTyres meshes; it hides every Tyres set
			// from 1 to 4.
			BusTyres [0].GetComponent<MeshRenderer> ().enabled = true;
			BusTyres [1].GetComponent<MeshRenderer> ().enabled = true;
			BusTyres [2].GetComponent<MeshRenderer> ().enabled = true;
			BusTyres [3].GetComponent<MeshRenderer> ().enabled = true;
			Tyres [1].SetActive (false);
			Tyres [2].SetActive (false);
			Tyres [3].SetActive (false);
			Tyres [4].SetActive (false);



		} else if (PlayerPrefs.GetInt ("Car2") == 1) {
			Bus_Lights [0].SetActive (false);
			Bus_Lights [1].SetActive (true);
			Bus_Lights [2].SetActive (false);
			Bus_Lights [3].SetActive (false);
			Bus_Lights [4].SetActive (false);

			Drivers [0].SetActive (false);
			Drivers [1].SetActive (true);
			Drivers [2].SetActive (false);
			Drivers [3].SetActive (false);
			Drivers [4].SetActive (false);

			Bus_DummyArmy [0].SetActive (false);
			Bus_DummyArmy [1].SetActive (true);
			Bus_DummyArmy [2].SetActive (false);
			Bus_DummyArmy [3].SetActive (false);
			Bus_DummyArmy [4].SetActive (false);

			BUS [0].SetActive (false);
			BUS [1].SetActive (true);
			BUS [2].SetActive (false);
			BUS [3].SetActive (false);
			BUS [4].SetActive (false);

			D [0].SetActive (false);
			D [1].SetActive (true);
			D [2].SetActive (false);
			D [3].SetActive (false);
			D [4].SetActive (false);

			BusTyres [0].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [1].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [2].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [3].GetComponent<MeshRenderer> ().enabled = false;
			Tyres [1].SetActive (true);
			Tyres [2].SetActive (false);
			Tyres [3].SetActive (false);
			Tyres [4].SetActive (false);

		} else if (PlayerPrefs.GetInt ("Car3") == 1) {
			Bus_Lights [0].SetActive (false);
			Bus_Lights [1].SetActive (false);
			Bus_Lights [2].SetActive (true);
			Bus_Lights [3].SetActive (false);
			Bus_Lights [4].SetActive (false);

			Drivers [0].SetActive (false);
			Drivers [1].SetActive (false);
			Drivers [2].SetActive (true);
			Drivers [3].SetActive (false);
			Drivers [4].SetActive (false);

			Bus_DummyArmy [0].SetActive (false);
			Bus_DummyArmy [1].SetActive (false);
			Bus_DummyArmy [2].SetActive (true);
			Bus_DummyArmy [3].SetActive (false);
			Bus_DummyArmy [4].SetActive (false);

			BUS [0].SetActive (false);
			BUS [1].SetActive (false);
			BUS [2].SetActive (true);
			BUS [3].SetActive (false);
			BUS [4].SetActive (false);

			D [0].SetActive (false);
			D [1].SetActive (false);
			D [2].SetActive (true);
			D [3].SetActive (false);
			D [4].SetActive (false);

			BusTyres [0].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [1].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [2].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [3].GetComponent<MeshRenderer> ().enabled = false;
			Tyres [1].SetActive (false);
			Tyres [2].SetActive (true);
			Tyres [3].SetActive (false);
			Tyres [4].SetActive (false);

		} else if (PlayerPrefs.GetInt ("Car4") == 1) {
			Bus_Lights [0].SetActive (false);
			Bus_Lights [1].SetActive (false);
			Bus_Lights [2].SetActive (false);
			Bus_Lights [3].SetActive (true);
			Bus_Lights [4].SetActive (false);

			Drivers [0].SetActive (false);
			Drivers [1].SetActive (false);
			Drivers [2].SetActive (false);
			Drivers [3].SetActive (true);
			Drivers [4].SetActive (false);

			Bus_DummyArmy [0].SetActive (false);
			Bus_DummyArmy [1].SetActive (false);
			Bus_DummyArmy [2].SetActive (false);
			Bus_DummyArmy [3].SetActive (true);
			Bus_DummyArmy [4].SetActive (false);

			BUS [0].SetActive (false);
			BUS [1].SetActive (false);
			BUS [2].SetActive (false);
			BUS [3].SetActive (true);
			BUS [4].SetActive (false);

			D [0].SetActive (false);
			D [1].SetActive (false);
			D [2].SetActive (false);
			D [3].SetActive (true);
			D [4].SetActive (false);

			BusTyres [0].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [1].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [2].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [3].GetComponent<MeshRenderer> ().enabled = false;
			Tyres [1].SetActive (false);
			Tyres [2].SetActive (false);
			Tyres [3].SetActive (true);
			Tyres [4].SetActive (false);

		} else if (PlayerPrefs.GetInt ("Car5") == 1) {
			Bus_Lights [0].SetActive (false);
			Bus_Lights [1].SetActive (false);
			Bus_Lights [2].SetActive (false);
			Bus_Lights [3].SetActive (false);
			Bus_Lights [4].SetActive (true);

			Drivers [0].SetActive (false);
			Drivers [1].SetActive (false);
			Drivers [2].SetActive (false);
			Drivers [3].SetActive (false);
			Drivers [4].SetActive (true);

			Bus_DummyArmy [0].SetActive (false);
			Bus_DummyArmy [1].SetActive (false);
			Bus_DummyArmy [2].SetActive (false);
			Bus_DummyArmy [3].SetActive (false);
			Bus_DummyArmy [4].SetActive (true);

			BUS [0].SetActive (false);
			BUS [1].SetActive (false);
			BUS [2].SetActive (false);
			BUS [3].SetActive (false);
			BUS [4].SetActive (true);

			D [0].SetActive (false);
			D [1].SetActive (false);
			D [2].SetActive (false);
			D [3].SetActive (false);
			D [4].SetActive (true);

			BusTyres [0].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [1].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [2].GetComponent<MeshRenderer> ().enabled = false;
			BusTyres [3].GetComponent<MeshRenderer> ().enabled = false;
			Tyres [1].SetActive (false);
			Tyres [2].SetActive (false);
			Tyres [3].SetActive (false);
			Tyres [4].SetActive (true);

		}




	}
}
