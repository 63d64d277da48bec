/*
 * Handles level selection. Each public LevelN method sends a level-start analytics event and sets
 * the static ArmyDrop.LevelN flag to true while clearing the other thirteen. It then shows the
 * loading panel, hides Pannel, and schedules an interstitial ad after one second and the private
 * LeN method after two. LeN stores N under the "CLevel" PlayerPrefs key, leaves only the matching
 * object among L1 to L14 active and hides the loading panel, so the panel covers the two-second
 * gap. The fourteen LevelN/LeN pairs differ only in their index. Back writes static flags and
 * PlayerPrefs keys for other scripts to act on.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class SelectLevel : MonoBehaviour
{
    /// <summary>
    /// Played through AudioSource.PlayClipAtPoint at this object's position by every LevelN and by
    /// no other method here. PlayClipAtPoint makes its own temporary audio source, so this object
    /// needs no AudioSource.
    /// </summary>
    public AudioClip Click;
    /// <summary>
    /// Shown by each LevelN at the moment of the click and hidden by the matching LeN two seconds
    /// later, so it stays up across the one-second interstitial request.
    /// </summary>
    public GameObject LoadingPannel;
    /// <summary>
    /// L1 to L14 are switched as one set: each LeN activates the one whose number is N and
    /// deactivates the other thirteen, so after any LeN runs exactly one is active. All fourteen
    /// must be assigned, because every LeN touches each of them.
    /// </summary>
    public GameObject L1;
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;
    public GameObject L11;
    public GameObject L12;
    public GameObject L13;
    public GameObject L14;
    /// <summary>
    /// Deactivated by every LevelN right after the loading panel is shown; no method in this class
    /// activates it again, Back included.
    /// </summary>
    public GameObject Pannel;
    private int count;
    /// <summary>
    /// Public and static, so one value is shared by every instance and is readable from other
    /// classes; within this class only Start writes it.
    /// </summary>
    public static bool OnlyOnce1;
    bool OnlyOnce;
    // Use this for initialization
    void Start()
    {
        OnlyOnce = true;
        count = 0;
        // Because the field is static, any SelectLevel instance that starts later also puts it
        // back to true, whatever another class had set it to.
        OnlyOnce1 = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Runs two seconds after Level1, called through Invoke by its name string, so renaming it
    /// without changing that string in Level1 stops it from being called. It records level 1,
    /// leaves L1 as the only active object of the fourteen and closes the loading panel.
    /// </summary>
    void Le1()
    {
        // The stored 1 matches the level_index sent in Level1's analytics event; PlayerPrefs
        // writes it to disk on PlayerPrefs.Save or when the application quits.
        PlayerPrefs.SetInt("CLevel", 1);
        L1.SetActive(true);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        // Hiding the loading panel last ends the cover that Level1 opened two seconds earlier.
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Same steps as Le1 for index 2: called by name from Level2, stores 2 under CLevel and leaves
    /// only L2 active.
    /// </summary>
    void Le2()
    {
        PlayerPrefs.SetInt("CLevel", 2);
        L1.SetActive(false);
        L2.SetActive(true);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level3; stores 3 under CLevel, leaves only L3 active and hides the
    /// loading panel.
    /// </summary>
    void Le3()
    {
        PlayerPrefs.SetInt("CLevel", 3);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(true);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level4; stores 4, leaves only L4 active and hides the loading panel.
    /// </summary>
    void Le4()
    {
        PlayerPrefs.SetInt("CLevel", 4);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(true);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level5; stores 5, leaves only L5 active and hides the loading panel.
    /// </summary>
    void Le5()
    {
        PlayerPrefs.SetInt("CLevel", 5);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(true);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level6; stores 6, leaves only L6 active and hides the loading panel.
    /// </summary>
    void Le6()
    {
        PlayerPrefs.SetInt("CLevel", 6);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(true);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level7; stores 7, leaves only L7 active and hides the loading panel.
    /// </summary>
    void Le7()
    {
        PlayerPrefs.SetInt("CLevel", 7);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(true);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level8; stores 8, leaves only L8 active and hides the loading panel.
    /// </summary>
    void Le8()
    {
        PlayerPrefs.SetInt("CLevel", 8);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(true);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level9; stores 9, leaves only L9 active and hides the loading panel.
    /// </summary>
    void Le9()
    {
        PlayerPrefs.SetInt("CLevel", 9);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(true);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level10; stores 10, leaves only L10 active and hides the loading panel.
    /// </summary>
    void Le10()
    {
        PlayerPrefs.SetInt("CLevel", 10);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(true);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level11; stores 11, leaves only L11 active and hides the loading panel.
    /// </summary>
    void Le11()
    {
        PlayerPrefs.SetInt("CLevel", 11);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(true);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level12; stores 12, leaves only L12 active and hides the loading panel.
    /// </summary>
    void Le12()
    {
        PlayerPrefs.SetInt("CLevel", 12);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(true);
        L13.SetActive(false);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level13; stores 13, leaves only L13 active and hides the loading panel.
    /// </summary>
    void Le13()
    {
        PlayerPrefs.SetInt("CLevel", 13);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(true);
        L14.SetActive(false);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Called by name from Level14; stores 14, leaves only L14 active and hides the loading panel.
    /// </summary>
    void Le14()
    {
        PlayerPrefs.SetInt("CLevel", 14);
        L1.SetActive(false);
        L2.SetActive(false);
        L3.SetActive(false);
        L4.SetActive(false);
        L5.SetActive(false);
        L6.SetActive(false);
        L7.SetActive(false);
        L8.SetActive(false);
        L9.SetActive(false);
        L10.SetActive(false);
        L11.SetActive(false);
        L12.SetActive(false);
        L13.SetActive(false);
        L14.SetActive(true);
        LoadingPannel.SetActive(false);
    }
    /// <summary>
    /// Starts level 1. Trace for a click at time 0: an event is sent with level_index 1,
    /// ArmyDrop.Level1 becomes true and Level2 to Level14 false, the click plays, Restart1 is
    /// stored as 0, the loading panel opens and Pannel closes. At 1 second LoadingAds requests an
    /// interstitial. At 2 seconds Le1 stores CLevel 1, shows L1 alone and closes the loading panel.
    /// </summary>
    public void Level1()
    {
        // Every LevelN sends this same event name, so only the level_index parameter tells the
        // fourteen levels apart in the analytics data.
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",1}
};

        // The AnalyticsResult returned by CustomEvent is not checked, so a send that fails or is
        // disabled does not stop the rest of the level start.
        Analytics.CustomEvent(eventName, parameters);
        // The fourteen ArmyDrop flags are written as a set in which exactly one is true: each
        // LevelN sets its own flag and clears the other thirteen, so an earlier choice is fully
        // overwritten.
        ArmyDrop.Level1 = true;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;

        // Level1 and Level2 play the click after setting the flags, while Level3 to Level14 play
        // it before; no step in between depends on the sound, so the order changes nothing.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Each LevelN stores 0 here, the same value SelectMode.Mode1 writes, whereas
        // SelectMode.Mode2 writes 1.
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        // Invoke finds the method by name. The two-second delay is longer than the one-second
        // delay on the next line, so the ad request comes before LeN hides the loading panel.
        Invoke("Le1", 2);
        // The float 1.0f here and the int 2 above are both read as seconds.
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);

    }
    /// <summary>
    /// Same sequence as Level1 for index 2: sends level_index 2, sets only ArmyDrop.Level2 and
    /// schedules Le2.
    /// </summary>
    public void Level2()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",2}
};

        Analytics.CustomEvent(eventName, parameters);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = true;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;

        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le2", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence as Level1 for index 3, scheduling Le3; here the click plays before the flags
    /// are written.
    /// </summary>
    public void Level3()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",3}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = true;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le3", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 4, scheduling Le4.
    /// </summary>
    public void Level4()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",4}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = true;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le4", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 5, scheduling Le5.
    /// </summary>
    public void Level5()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",5}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = true;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le5", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 6, scheduling Le6.
    /// </summary>
    public void Level6()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",6}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = true;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le6", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 7, scheduling Le7.
    /// </summary>
    public void Level7()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",7}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = true;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le7", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 8, scheduling Le8.
    /// </summary>
    public void Level8()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",8}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = true;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le8", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 9, scheduling Le9.
    /// </summary>
    public void Level9()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",9}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = true;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le9", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 10, scheduling Le10.
    /// </summary>
    public void Level10()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",10}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = true;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le10", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 11, scheduling Le11.
    /// </summary>
    public void Level11()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",11}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = true;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le11", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 12, scheduling Le12.
    /// </summary>
    public void Level12()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",12}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = true;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le12", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 13, scheduling Le13.
    /// </summary>
    public void Level13()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",13}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = true;
        ArmyDrop.Level14 = false;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le13", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Same sequence for index 14, scheduling Le14.
    /// </summary>
    public void Level14()
    {
        string eventName = "level_start_V11";

        Dictionary<string, object> parameters = new Dictionary<string, object>
{
        { "level_index",14}
};

        Analytics.CustomEvent(eventName, parameters);
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ArmyDrop.Level1 = false;
        ArmyDrop.Level2 = false;
        ArmyDrop.Level3 = false;
        ArmyDrop.Level4 = false;
        ArmyDrop.Level5 = false;
        ArmyDrop.Level6 = false;
        ArmyDrop.Level7 = false;
        ArmyDrop.Level8 = false;
        ArmyDrop.Level9 = false;
        ArmyDrop.Level10 = false;
        ArmyDrop.Level11 = false;
        ArmyDrop.Level12 = false;
        ArmyDrop.Level13 = false;
        ArmyDrop.Level14 = true;
        PlayerPrefs.SetInt("Restart1", 0);
        LoadingPannel.SetActive(true);
        Invoke("Le14", 2);
        Invoke("LoadingAds", 1.0f);
        Pannel.SetActive(false);
    }
    /// <summary>
    /// Called by name one second after any LevelN, while the loading panel is still shown.
    /// </summary>
    void LoadingAds()
    {
        // Reaches the ads manager through its static Instance, so nothing needs to be assigned on
        // this object. LeN is scheduled separately and runs whatever happens here.
        GambitAdsManager.Instance.ShowInterstitial();
    }
    /// <summary>
    /// Raises three static check flags on Restart, MainMenuCheck and GarageCheck and writes four
    /// PlayerPrefs keys for other scripts to read; it shows and hides nothing itself and plays no
    /// click.
    /// </summary>
    public void Back()
    {
        Restart.Check_Restart = true;
        MainMenuCheck.Check_MainMenu = true;
        GarageCheck.Check_Garage = true;
        // Level, Main and Restart1 are set to 0 and Garage to 1, the same values SelectMode.Back
        // writes; SelectMode.Back also clears Restart2 and SMode.
        PlayerPrefs.SetInt("Level", 0);
        PlayerPrefs.SetInt("Main", 0);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("Garage", 1);
    }
}
