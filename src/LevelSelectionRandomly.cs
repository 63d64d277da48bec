/*
 * At start, activates one entry of Levels chosen at random from indices 0 to 8.
 */
using UnityEngine;


public class LevelSelectionRandomly : MonoBehaviour 
{
    int index;
    public GameObject[] Levels;

    // Use this for initialization
    void Start ()
    {
        // The integer overload of Random.Range excludes its maximum, so index runs from 0 to 8 and
        // Levels needs at least nine entries.
        index = Random.Range(0, 9);
        Levels[index].SetActive(true);
    }
}
