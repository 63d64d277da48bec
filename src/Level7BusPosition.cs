/*
 * Moves Bus to a fixed world position at start; the rotation is set relative to the bus's parent.
 */
using UnityEngine;

public class Level7BusPosition : MonoBehaviour
{
    public Transform Bus;

	// Use this for initialization
	void Start ()
    {
        Bus.transform.position = new Vector3(697.1416f, 88.74562f, 2311.97f);
        Bus.localEulerAngles = new Vector3(0, 175.1f, 0);
	}
}
