/*
 * Enables or disables this object's AudioSource every frame from the "S" PlayerPrefs value, and
 * PauseSoundoff can force the source off.
 */
using UnityEngine;

public class Sound3 : MonoBehaviour
{

    public static bool PauseSoundoff;

    public static bool PauseSound = false;

    // Use this for initialization
    void Start()
    {
        PauseSound = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (PauseSound)
        {
            // A stored 1 disables the source; any other value, including 0 when the key was never
            // set, enables it.
            if (PlayerPrefs.GetInt("S") == 1)
            {
                this.GetComponent<AudioSource>().enabled = false;
            }
            else
            {
                this.GetComponent<AudioSource>().enabled = true;
            }
        }

        // Checked after the block above, so when it is set it overrides an enable from that block
        // in the same frame.
        if (PauseSoundoff)
        {
            this.GetComponent<AudioSource>().enabled = false;
        }
    }
}
