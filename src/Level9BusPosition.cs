/*
 * Moves Bus to a fixed world position at start; the rotation is set relative to the bus's parent.
 */
using UnityEngine;

public class Level9BusPosition : MonoBehaviour
{
    public Transform Bus;

	// Use this for initialization
	void Start ()
    {
        Bus.transform.position = new Vector3(3570.18f, 89f, 1902.21f);
        Bus.localEulerAngles = new Vector3(0f, -94.61f, 0f);
	}
}
