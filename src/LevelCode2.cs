/*
 * An empty behaviour: attaching it adds no fields and no logic.
 */
using UnityEngine;

public class LevelCode2 : MonoBehaviour
{

}
