using UnityEngine;

/// <summary>
/// Shows the mode panel only while "SMode" is exactly 1.
/// </summary>
public class SelectModeCheck : MonoBehaviour
{
    public GameObject SModePannel;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This is polled every frame, so any script writing "SMode" opens or closes the panel on
        // the next frame. A missing key reads as 0 and hides it.
        if(PlayerPrefs.GetInt("SMode") == 1)
        {
            SModePannel.SetActive(true);
        }
        else
        {
            SModePannel.SetActive(false);
        }
    }
}
