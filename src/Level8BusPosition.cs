/*
 * Moves Bus to a fixed world position at start; the rotation is set relative to the bus's parent.
 */
using UnityEngine;

public class Level8BusPosition : MonoBehaviour
{
    public Transform Bus;

	// Use this for initialization
	void Start ()
    {
        Bus.transform.position = new Vector3(1194.14f, 89, 1757.71f);
        Bus.localEulerAngles = new Vector3(0, -94.61f, 0);
	}
	
}
