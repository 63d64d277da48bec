/*
 * Stores menu choices in PlayerPrefs for other scripts to read and plays the click for each. Mode1
 * and Mode2 both clear Level, Main, Garage and SMode and differ only in Restart1, which Mode1 sets
 * to 0 and Mode2 to 1. Back also clears Restart2 and sets Garage to 1.
 */
using UnityEngine;

public class SelectMode : MonoBehaviour
{
    bool OnlyOnce;
    public AudioClip Click;
    // Use this for initialization
    void Start()
    {
        OnlyOnce = true;
    }

    public void Mode2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Level", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 1);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("SMode", 0);
    }
    public void Mode1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Level", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("SMode", 0);
    }
    public void Back()
    {
        PlayerPrefs.SetInt("Level", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("Restart2", 0);
        PlayerPrefs.SetInt("Garage", 1);
        PlayerPrefs.SetInt("SMode", 0);
        AudioSource.PlayClipAtPoint(Click, transform.position);
    }
    // Update is called once per frame
    void Update()
    {

    }
}
