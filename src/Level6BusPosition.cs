/*
 * Moves Bus to a fixed world position at start; the rotation is set relative to the bus's parent.
 */
using UnityEngine;

public class Level6BusPosition : MonoBehaviour
{
    public Transform Bus;

	// Use this for initialization
	void Start () 
    {
        Bus.transform.position = new Vector3(374.133f, 42.18518f, 413.1406f);
        Bus.localEulerAngles = new Vector3(2.391f, 201.897f, -0.002f);
	}
}
