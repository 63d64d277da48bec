/*
 * Tests drive the game only through Host.Launch and Host.Do, as a console user would, and read the
 * result back from PlayerLoop.objects, PlayerPrefs and the text the stubs print. PlayerPrefs,
 * AudioListener.pause, Sound3.PauseSoundoff, the scene list and the Invoke queue are static, so
 * the constructor resets the shared values it can and relaunches before every test, and the
 * assembly attribute keeps tests from running at once. Timings rest on Host's frame rule: "wait S"
 * runs round(S × 60) frames once the game has set 60 frames a second, and Invokes fall due on
 * scaled time.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test for each thing the game does, driven through the start's scenes and commands, then the
/// rules those rest on. PlayerPrefs and statics are shared, so each test begins with a fresh launch.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Console.SetOut points every stub's printout here, so each test sees only the lines written
    /// since its own launch.
    /// </summary>
    readonly StringWriter output = new StringWriter();

    public GameTests()
    {
        // What a new process would hold.
        PlayerPrefs.DeleteAll();
        AudioListener.pause = false;
        Sound3.PauseSoundoff = false;
        // Set before Launch so that the lines printed by the first frame are captured too.
        Console.SetOut(output);
        Host.Launch();
    }

    /// <summary>
    /// Unlike Host.Main, which prints exceptions and goes on, this lets a missing script or method
    /// throw and fail the test.
    /// </summary>
    static void Do(params string[] lines) => Array.ForEach(lines, Host.Do);

    /// <summary>
    /// Single throws when the name is absent, which turns a typo in a test into a failure rather
    /// than a false reading.
    /// </summary>
    static GameObject Obj(string name) => PlayerLoop.objects.Single(o => o.name == name);

    /// <summary>
    /// Objects have no parents in the stub, so an object's own flag is all there is to whether it
    /// is shown.
    /// </summary>
    static bool Shown(string name) => Obj(name).activeSelf;

    static int Pref(string key) => PlayerPrefs.GetInt(key);

    /// <summary>The numbers, from one to another, whose object the format names is shown.</summary>
    static int[] ShownOf(string format, int from, int to) =>
        Enumerable.Range(from, to - from + 1).Where(i => Shown(string.Format(format, i))).ToArray();

    /// <summary>
    /// The final Trim removes a carriage return left by Windows line endings, so the comparisons
    /// hold on any platform.
    /// </summary>
    string LastLine => output.ToString().TrimEnd().Split('\n').Last().Trim();

    /// <summary>
    /// Counts whole lines that match exactly, so a printout that only contains the text is not
    /// counted.
    /// </summary>
    int Count(string text) => output.ToString().Split('\n').Count(line => line.Trim() == text);

    /// <summary>
    /// Parks at the first spot, waits 5.1 s for the level-complete screen (due at 5 s, so 0.1 s to
    /// spare), takes the first Next, and waits for the reload.
    /// </summary>
    static void CompleteLevel() => Do("tap ParkCheck_LC.Park_1", "wait 5.1", "tap NextCode.N1", "wait 0.5");

    [Fact]
    public void LaunchResetsTheSessionThenOpensTheMenu()
    {
        // A fresh launch leaves Main at 1 and every other session key at 0, whatever the previous
        // test left in PlayerPrefs.
        Assert.Equal(new[] { 0, 0, 1, 0, 0, 0, 0 },
            new[] { "CLevel", "Garage", "Main", "Restart1", "FMode", "SMode", "GamePlay" }.Select(Pref));
        Assert.Equal(60, Application.targetFrameRate);
        // After 0.4 s only the loading scene's single object exists; by 0.6 s the Environment
        // scene has replaced it.
        Do("wait 0.4");
        Assert.Equal("LoadingAssets", Assert.Single(PlayerLoop.objects).name);
        Do("wait 0.2");
        Assert.True(Shown("MainPannel") && Shown("MainEnv"));
        Assert.False(Shown("GaragePannel") || Shown("GarageEnv") || Shown("levelpannel") || Shown("SModePannel"));
    }

    [Fact]
    public void PlayLeavesTheMenuForTheGarage()
    {
        Do("wait 1", "tap MainMenuCode.play", "wait 0.1");
        Assert.False(Shown("MainMenu") || Shown("MainPannel") || Shown("MainEnv"));
        Assert.True(Shown("GaragePannel") && Shown("GarageEnv"));
        Assert.Equal((0, 1), (Pref("Main"), Pref("Garage")));
        Assert.False(Obj("Restart").GetComponent<RestartCode>().enabled);
    }

    [Fact]
    public void SoundButtonsSwapAndSound3Follows()
    {
        Do("wait 1", "tap MainMenuCode.SoundOn1", "wait 0.1");
        var source = Obj("Sound3").GetComponent<AudioSource>();
        Assert.Equal((1, false, true, false), (Pref("S"), Shown("SoundOn"), Shown("SoundOFF"), source.enabled));
        Do("tap MainMenuCode.SoundOff1", "wait 0.1");
        Assert.Equal((0, true, false, true), (Pref("S"), Shown("SoundOn"), Shown("SoundOFF"), source.enabled));
    }

    [Fact]
    public void SettingsAndExitPanelsWithTheirBanner()
    {
        bool quit = false;
        // Attached only around the Yes tap and removed afterwards, so that a later test's quit
        // does not reach this test's local.
        Action onQuit = () => quit = true;
        Do("wait 1", "tap MainMenuCode.Setting");
        Assert.True(Shown("SettingPannel"));
        Assert.Equal("Ads: ShowLargeAdmobBanner", LastLine);
        Do("tap MainMenuCode.Back");
        Assert.False(Shown("SettingPannel"));
        Assert.Equal("Ads: HideLargeAdmobBanner", LastLine);
        Do("tap MainMenuCode.Exit");
        Assert.True(Shown("ExitPannel"));
        Do("tap MainMenuCode.No");
        Assert.False(Shown("ExitPannel"));
        Application.quitting += onQuit;
        Do("tap MainMenuCode.Exit", "tap MainMenuCode.Yes");
        Application.quitting -= onQuit;
        Assert.True(quit);
    }

    [Fact]
    public void LinksOpenOnlineAndShowTheNoInternetPanelOffline()
    {
        string[] buttons = { "Youtube", "RateUs", "More", "PrivacyPolicy" };
        Do("wait 1");
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        foreach (string button in buttons)
        {
            Do("tap MainMenuCode." + button);
            Assert.StartsWith("OpenURL https://", LastLine);
        }
        // Distinct counts four, so each of the four buttons opens an address of its own.
        Assert.Equal(4, output.ToString().Split('\n').Distinct().Count(line => line.StartsWith("OpenURL")));
        Application.internetReachability = NetworkReachability.NotReachable;
        foreach (string button in buttons)
        {
            Do("tap MainMenuCode." + button);
            Assert.True(Shown("InternetAvaliability"));
            Do("tap MainMenuCode.InternetAvalability");
            Assert.False(Shown("InternetAvaliability"));
        }
        // The total is still four: no offline tap opened an address.
        Assert.Equal(4, output.ToString().Split('\n').Count(line => line.StartsWith("OpenURL")));
    }

    [Fact]
    public void GarageShopRefusesTooFewDiamondsAndTakesThePriceOfEarnedOnes()
    {
        Do("wait 1", "tap MainMenuCode.play", "wait 0.1");
        Text score = Obj("Score_Check").GetComponent<Text>();
        Assert.Equal("0", score.text);
        Do("tap PlayerPrefPurchaseCarCode.PurchaseCar2");
        Assert.False(Shown("Bus"));
        Assert.True(Shown("NotEnoughCredit"));
        Assert.Equal(0, Pref("PURCar2"));
        // Each level parked at the first spot earns 110 + 85 (Point3, Point1) and 120 (NextCode).
        for (int level = 0; level < 23; level++)
        {
            CompleteLevel();
        }
        // 23 levels × 315 is 7245 diamonds; after the four prices, which sum to 6996, 249 remain.
        int diamonds = 23 * 315;
        foreach (var (car, price) in new[] { (2, 999), (3, 1499), (4, 1999), (5, 2499) })
        {
            Do($"tap PlayerPrefPurchaseCarCode.PurchaseCar{car}", "wait 0.1");
            diamonds -= price;
            Assert.Equal(diamonds, Pref("Diamond"));
            Assert.Equal(diamonds.ToString(), Obj("Score_Check").GetComponent<Text>().text);
            Assert.Equal(1, Pref($"PURCar{car}"));
            // Buying car 2 leaves Buy3 to Buy5 shown; after car 5 the expected range is Range(6,
            // 0), which is empty.
            Assert.Equal(Enumerable.Range(car + 1, 5 - car), ShownOf("Buy{0}", 2, 5));
        }
    }

    [Fact]
    public void ChoosingABusShowsItAndTheLevelPanel()
    {
        Do("wait 1", "tap MainMenuCode.play", "wait 0.1");
        for (int bus = 1; bus <= 5; bus++)
        {
            Do($"tap PlayerPrefPurchaseCarCode.Select{bus}", "wait 0.1");
            // Exactly one of the Car1 to Car5 keys is 1, the one for the bus just chosen.
            Assert.Equal(new[] { bus }, Enumerable.Range(1, 5).Where(n => Pref("Car" + n) == 1));
            Assert.True(Shown("levelpannel"));
            Assert.False(Shown("GaragePannel"));
            foreach (string part in new[] { "Bus_Lights", "Drivers", "Bus_DummyArmy", "BUS", "D" })
            {
                Assert.Equal(new[] { bus - 1 }, ShownOf(part + "[{0}]", 0, 4));
            }
            // Only entries 1 to 4 are checked, so the first bus expects none of them shown.
            Assert.Equal(bus == 1 ? new int[0] : new[] { bus - 1 }, ShownOf("Tyres[{0}]", 1, 4));
            Assert.All(Enumerable.Range(0, 4), i =>
                Assert.Equal(bus == 1, Obj($"BusTyres[{i}]").GetComponent<MeshRenderer>().enabled));
        }
    }

    [Fact]
    public void ModeButtonsWriteTheirPrefs()
    {
        string[] keys = { "Restart1", "Garage", "Main", "Level", "SMode" };
        Do("wait 1", "tap SelectMode.Mode2", "wait 0.1");
        Assert.Equal(new[] { 1, 0, 0, 0, 0 }, keys.Select(Pref));
        Assert.False(Shown("SModePannel"));
        Do("tap SelectMode.Mode1");
        Assert.Equal(new[] { 0, 0, 0, 0, 0 }, keys.Select(Pref));
        PlayerPrefs.SetInt("Restart2", 1);
        Do("tap SelectMode.Back");
        Assert.Equal(new[] { 0, 1, 0, 0, 0 }, keys.Select(Pref));
        Assert.Equal(0, Pref("Restart2"));
    }

    [Fact]
    public void LevelButtonsLoadTheirLevelAndBackReturnsToTheGarage()
    {
        Do("wait 1", "tap MainMenuCode.play", "wait 0.1", "tap PlayerPrefPurchaseCarCode.Select1", "wait 0.1");
        // On a fresh start all 13 locks, Lock2 to Lock14, are shown.
        Assert.Equal(Enumerable.Range(2, 13), ShownOf("Lock{0}", 2, 14));
        Do("tap SelectLevel.Back", "wait 0.1");
        Assert.True(Shown("GaragePannel"));
        Assert.False(Shown("levelpannel"));
        for (int level = 1; level <= 14; level++)
        {
            Do($"tap SelectLevel.Level{level}");
            // Output builds up through the loop, so each level's start event must appear exactly
            // once across the whole test.
            Assert.Equal(1, Count($"CustomEvent level_start_V11 level_index={level}"));
            Assert.Equal(new[] { "Level" + level },
                typeof(ArmyDrop).GetFields().Where(f => (bool)f.GetValue(null)).Select(f => f.Name));
            Assert.True(Shown("LoadingPannel"));
            Assert.False(Shown("levelpannel"));
            Do("wait 0.9");
            // The interstitial comes between 0.9 and 1.1 s after the tap; earlier levels have
            // already printed level − 1 of them.
            Assert.Equal(level - 1, Count("Ads: ShowInterstitial"));
            Do("wait 0.2");
            Assert.Equal(level, Count("Ads: ShowInterstitial"));
            Do("wait 1");
            Assert.Equal(level, Pref("CLevel"));
            Assert.Equal(new[] { level }, ShownOf("Lev{0}", 1, 14));
            Assert.False(Shown("LoadingPannel"));
        }
    }

    [Fact]
    public void TheBusAtAFinishUnlocksTheNextLevelAndNothingElseDoes()
    {
        Do("wait 1", "tap SelectLevel.Level1", "wait 2.1");
        // The bus alone carries the "Player" tag (set in Build); without it the finish must not
        // unlock anything.
        Obj("Bus").tag = "Untagged";
        Do("enter PlayerPref1");
        Assert.Equal(0, Pref("Lock2"));
        Obj("Bus").tag = "Player";
        for (int level = 1; level <= 13; level++)
        {
            // PlayerPref{level} sits on Lev{level}, and an enter command needs that object active,
            // so each level is loaded first.
            Do($"tap SelectLevel.Level{level}", "wait 2.1", $"enter PlayerPref{level}");
            Assert.Equal(1, Pref($"Lock{level + 1}"));
        }
        Do("tap ButtonCode2.Garage", "wait 1.5");
        // With every Lock pref now 1, the rebuilt garage shows no lock.
        Assert.Empty(ShownOf("Lock{0}", 2, 14));
    }

    [Fact]
    public void DrivingHudSwapsGearsAndControlLayouts()
    {
        Do("wait 1", "tap ButtonCode2.Drive");
        // The tuple is (D, R, Gas, Brake): driving forward shows the reverse gear button and the
        // brake pedal.
        Assert.Equal((false, true, false, true), (Shown("D"), Shown("R"), Shown("Gas"), Shown("Brake")));
        Assert.False(Obj("Gas").GetComponent<Image>().enabled);
        Assert.True(Obj("Brake").GetComponent<Image>().enabled);
        Do("tap ButtonCode2.Reverse");
        Assert.Equal((true, false, true, false), (Shown("D"), Shown("R"), Shown("Gas"), Shown("Brake")));
        Assert.True(Obj("Gas").GetComponent<Image>().enabled);
        Assert.False(Obj("Brake").GetComponent<Image>().enabled);
        Assert.Equal(new[] { 1 }, ShownOf("CB[{0}]", 0, 2));
        foreach (var (button, layout, handBrakeX, tilt, wheel) in new[]
            { ("SetTilt", 2, -653f, true, false), ("SetAcceleorometer", 0, 1f, false, false), ("SetSteering", 1, 1f, false, true) })
        {
            Do("tap Control." + button, "wait 0.1");
            Assert.Equal(new[] { layout }, ShownOf("CB[{0}]", 0, 2));
            // Tilt steering moves the hand brake to x = −653; the other two layouts put it at 1.
            Assert.Equal(handBrakeX, Obj("HandBrake").transform.localPosition.x);
            Assert.Equal((tilt, wheel), (RCC_Settings.instance.useAccelerometerForSteering,
                RCC_Settings.instance.useSteeringWheelForSteering));
        }
    }

    [Fact]
    public void PauseStopsTimeCameraAndSoundAndResumeRestoresThem()
    {
        Do("wait 1", "tap ButtonCode2.Pause", "wait 0.1");
        var camera = Obj("RCC_Camera").GetComponent<Camera>();
        var source = Obj("Sound3").GetComponent<AudioSource>();
        // Time.timeScale of 0 also freezes PlayerLoop.time, so no Invoke falls due while paused.
        Assert.Equal(0f, Time.timeScale);
        Assert.Equal((false, true, true, false), (camera.enabled, AudioListener.pause, Shown("PausePannel"), source.enabled));
        Assert.Equal(1, Count("Ads: UnityAdmob"));
        Assert.Equal(1, Count("Ads: ShowLargeAdmobBanner"));
        Do("tap ButtonCode2.Resume", "wait 0.1");
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal((true, false, false, true), (camera.enabled, AudioListener.pause, Shown("PausePannel"), source.enabled));
        Assert.Equal(1, Count("Ads: HideLargeAdmobBanner"));
    }

    [Fact]
    public void HudReloadsTheSceneInTheStateOfEachButton()
    {
        Do("wait 1", "tap SelectLevel.Level3", "wait 2.1", "tap ButtonCode2.Restart", "wait 0.5");
        // Restart reloads into the level that was being played, still showing only Lev3.
        Assert.Equal(new[] { 3 }, ShownOf("Lev{0}", 1, 14));
        Assert.Equal((0, 0, 0), (Pref("Garage"), Pref("Main"), Pref("Restart1")));
        Assert.False(Shown("MainPannel") || Shown("GaragePannel"));
        Do("tap ButtonCode2.Garage", "wait 0.5");
        Assert.Equal((1, 0, 0), (Pref("Garage"), Pref("Main"), Pref("CLevel")));
        Assert.Empty(ShownOf("Lev{0}", 1, 14));
        Assert.True(Shown("GaragePannel"));
        Assert.False(Shown("MainPannel"));
        Do("tap ButtonCode2.MainMenu");
        // The loading panel appears as soon as the button is tapped, before the reload 0.5 s
        // later.
        Assert.True(Shown("Loading"));
        Do("wait 0.5");
        Assert.Equal((0, 1, 0), (Pref("Garage"), Pref("Main"), Pref("CLevel")));
        Assert.False(Shown("Loading") || Shown("GaragePannel"));
        Assert.True(Shown("MainPannel"));
    }

    [Fact]
    public void PromptsShowWhileTheBusStays()
    {
        Do("wait 1");
        foreach (var (script, prompt) in new[]
            { ("ParkCheck", "Park"), ("PickPassengers", "PickPassengersText"), ("PickPassenger1", "PickPassenger") })
        {
            // Without an object named, the command uses the bus; each prompt's script sits on an
            // object of its own, which is active.
            Do("stay " + script);
            Assert.True(Shown(prompt));
            Do("exit " + script);
            Assert.False(Shown(prompt));
        }
    }

    [Fact]
    public void ParkingCompletesTheLevelAndNextLoadsTheFollowingOne()
    {
        Do("wait 1", "tap ParkCheck_LC.Park_1");
        Assert.True(Obj("Bus").GetComponent<Rigidbody>().isKinematic);
        Assert.False(Obj("P_BoxColliders[0]").GetComponent<BoxCollider>().enabled);
        Assert.True(Shown("Parking_Pannel"));
        Assert.False(Shown("P_Button[0]") || Shown("C_Time[0]") || Shown("ControlButtons"));
        Do("wait 4.9");
        Assert.False(Shown("LevelComplete"));
        int diamonds = Pref("Diamond");
        Do("wait 0.2");
        Assert.True(Shown("C_Stars[0]") && Shown("LevelComplete"));
        // "Levels" here is the object of that name, not the Levels[i] entries.
        Assert.False(Shown("Parking_Pannel") || Shown("Levels") || Shown("Bus") || Shown("Environment"));
        Assert.Equal((0f, true), (Time.timeScale, AudioListener.pause));
        // CLevel is still 0 from the launch, so the event reports level index 0.
        Assert.Equal(1, Count("CustomEvent level_complete_V11 level_index=0"));
        // The level-complete award, and Point1's on the star shown with it.
        Assert.Equal(diamonds + 120 + 85, Pref("Diamond"));
        Do("wait 1");
        // A second later the total has not grown, so neither award repeats while its object stays
        // shown.
        Assert.Equal(diamonds + 120 + 85, Pref("Diamond"));
        for (int level = 1; level <= 14; level++)
        {
            Do($"tap NextCode.N{level}", "wait 0.5");
            Assert.Equal(level + 1, Pref("CLevel"));
            // The fourteenth Next sets CLevel to 15, for which no Lev object exists, so none is
            // shown.
            Assert.Equal(level < 14 ? new[] { level + 1 } : new int[0], ShownOf("Lev{0}", 1, 14));
        }
    }

    [Fact]
    public void MinesBlastFollowsItsTimelineToGameOver()
    {
        Do("wait 1", "enter MinesBlast");
        Assert.False(Shown("Front") || Shown("Mines"));
        Assert.True(Shown("Blast") && Shown("Effect"));
        // The checks bracket each step: BusBlast appears between 0.3 and 0.5 s, the blast ends by
        // 1.1 s, the body turns kinematic between 1.1 and 1.6 s, and game over comes between 8.3
        // and 8.5 s.
        Do("wait 0.3");
        Assert.False(Shown("BusBlast"));
        Do("wait 0.2");
        Assert.True(Shown("BusGlass") && Shown("BusBlast"));
        Assert.False(Obj("Bus").GetComponent<RCC_CarControllerV3>().enabled);
        Assert.False(Shown("ControllButtons"));
        Do("wait 0.6");
        Assert.False(Shown("Blast"));
        Assert.False(Obj("Bus").GetComponent<Rigidbody>().isKinematic);
        Do("wait 0.5");
        Assert.True(Obj("Bus").GetComponent<Rigidbody>().isKinematic);
        Do("wait 6.7");
        Assert.False(Shown("GameOver"));
        Do("wait 0.2");
        Assert.True(Shown("GameOver"));
    }

    [Fact]
    public void DiamondAwardsComeOnceEachWhenShown()
    {
        Do("wait 1", "tap ParkCheck_LC.Park_2", "wait 0.1");
        // Point3 on the parking panel pays 110 as soon as the panel shows.
        Assert.Equal(110, Pref("Diamond"));
        Assert.False(Obj("P_BoxColliders[1]").GetComponent<BoxCollider>().enabled);
        Assert.False(Shown("P_Button[1]") || Shown("C_Time[1]"));
        Do("wait 5.1");
        Assert.True(Shown("C_Stars[1]"));
        Assert.Equal(110 + 85 + 120, Pref("Diamond"));
        // Resume restores time after the level-complete pause; the second park adds only Point1's
        // 85, since Point3 and the level-complete award come once per scene.
        Do("tap ButtonCode2.Resume", "tap ParkCheck_LC.Park_1", "wait 5.1");
        Assert.True(Shown("C_Stars[0]"));
        Assert.Equal(110 + 85 + 120 + 85, Pref("Diamond"));
    }

    [Fact]
    public void LevelsSixToNineSetTheBusPoseWhenShown()
    {
        Do("wait 1");
        Transform bus = Obj("Bus").transform;
        foreach (var (level, position, angles) in new[]
        {
            (6, new Vector3(374.133f, 42.18518f, 413.1406f), new Vector3(2.391f, 201.897f, -0.002f)),
            (7, new Vector3(697.1416f, 88.74562f, 2311.97f), new Vector3(0, 175.1f, 0)),
            (8, new Vector3(1194.14f, 89, 1757.71f), new Vector3(0, -94.61f, 0)),
            (9, new Vector3(3570.18f, 89f, 1902.21f), new Vector3(0f, -94.61f, 0f))
        })
        {
            Do($"tap SelectLevel.Level{level}", "wait 1.9");
            // The pose is not set yet 1.9 s after the tap; by 2.1 s the level's scene has loaded
            // and Level{n}BusPosition has run.
            Assert.NotEqual(position, bus.position);
            Do("wait 0.2");
            // Vector3 is a struct, so Equal compares the three floats exactly, as the same
            // literals are written.
            Assert.Equal((position, angles), (bus.position, bus.localEulerAngles));
        }
    }

    [Fact]
    public void NextShowsTheArrowsThenMovesTheAudioToTheSecondListener()
    {
        Do("wait 1", "tap RestartCode.Next");
        Assert.Equal(Enumerable.Range(0, 14), ShownOf("Arrows[{0}]", 0, 13));
        var first = Obj("AudioListener1").GetComponent<AudioListener>();
        var second = Obj("AudioListener2").GetComponent<AudioListener>();
        Do("wait 1.9");
        Assert.Equal((true, false), (first.enabled, second.enabled));
        Do("wait 0.2");
        // The audio moves to the second listener between 1.9 and 2.1 s after Next.
        Assert.Equal((false, true), (first.enabled, second.enabled));
    }

    [Fact]
    public void OneOfTheNineLevelsIsShownAtRandom()
    {
        Do("wait 1");
        Assert.Single(ShownOf("Levels[{0}]", 0, 8));
    }

    [Fact]
    public void RightPlaysItsClipsOnTheButton()
    {
        Do("wait 1", "tap Right.IN");
        // The stub's Animation.Play prints the object's name and the clip, here on the object
        // named Button.
        Assert.Equal("Button plays RightIN", LastLine);
        Do("tap Right.OUT");
        Assert.Equal("Button plays RightOUT", LastLine);
    }

    [Fact]
    public void InvokesWaitWhileTimeIsStopped()
    {
        // Paused, scaled time stands still, so the 5 s Invoke from parking is still waiting after
        // 6 s of frames.
        Do("wait 1", "tap ButtonCode2.Pause", "tap ParkCheck_LC.Park_1", "wait 6");
        Assert.False(Shown("LevelComplete"));
        Do("tap ButtonCode2.Resume", "wait 5.1");
        Assert.True(Shown("LevelComplete"));
        // The level-complete screen sets time to 0 again, so the second spot's star never comes
        // due.
        Do("tap ParkCheck_LC.Park_2", "wait 6");
        Assert.False(Shown("C_Stars[1]"));
    }
}
