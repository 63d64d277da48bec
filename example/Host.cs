// The start: a console host that does what the Unity player does for this game. It builds the
// "Loading" and "Environment" scenes in code, runs frames at Application.targetFrameRate, and hands
// the scripts the commands typed on standard input, one a line:
//   tap Script.Method                 a button tap
//   enter|stay|exit Script [Object]   the object, the bus when left out, in that script's trigger,
//                                     where the script's object is active
//   wait SECONDS                      runs frames
//   show                              the active objects, texts, components turned off, kinematic
//                                     bodies, moved objects, engine settings and PlayerPrefs
//   quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    static readonly Assembly Game = typeof(LoadingAssets).Assembly;

    // Scripts that sit on an object of their own name; Build places the others where they act.
    static readonly string[] OwnObject =
    {
        "MainMenuCheck", "GarageCheck", "MainMenuCode", "ButtonCode2", "SelectModeCheck", "SelectMode",
        "Score", "CarSelectionPlayerPref", "LevelsLockCode", "PlayerPrefPurchaseCarCode", "SelectLevel",
        "ParkCheck", "ParkCheck_LC", "PickPassengers", "PickPassenger1", "MinesBlast",
        "LevelSelectionRandomly", "Right"
    };

    // The entries of the scripts' object arrays, as their comments ask; entry i is named "Name[i]".
    static readonly Dictionary<string, int> ArraySizes = new Dictionary<string, int>
    {
        ["CB"] = 3, ["Arrows"] = 14, ["Bus_DummyArmy"] = 5, ["Bus_Lights"] = 5, ["BUS"] = 5, ["D"] = 5,
        ["Tyres"] = 5, ["BusTyres"] = 4, ["Drivers"] = 5, ["P_Button"] = 2, ["P_BoxColliders"] = 2,
        ["C_Time"] = 2, ["C_Stars"] = 2, ["Levels"] = 9
    };

    // Objects the game shows later: panels, levels, level complete, game over, prompts and effects.
    // "Name[]" stands for every entry of that array.
    static readonly HashSet<string> Hidden = new HashSet<string>((
        "MainPannel MainEnv InternetAvaliability ExitPannel SettingPannel SoundOFF R Brake PausePannel " +
        "Loading LoadingPannel levelpannel SModePannel GaragePannel GarageEnv NotEnoughCredit Parking_Pannel " +
        "LevelComplete GameOver Park PickPassenger PickPassengersText Blast Effect BusGlass BusBlast " +
        "Arrows[] C_Stars[] Levels[] Lev1 Lev2 Lev3 Lev4 Lev5 Lev6 Lev7 Lev8 Lev9 Lev10 Lev11 Lev12 Lev13 Lev14"
        ).Split(' '));

    public static void Main()
    {
        bool quit = false;
        Application.quitting += () => quit = true;
        Launch();
        for (string line; !quit && (line = Console.ReadLine()) != null && line.Trim() != "quit";)
        {
            try
            {
                Do(line);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }

    /// <summary>Starts the game as the player does: the "Loading" scene and its first frame.</summary>
    public static void Launch()
    {
        PlayerLoop.buildScene = Build;
        SceneManager.LoadScene("Loading");
        Frame();
    }

    /// <summary>Carries out one typed command.</summary>
    public static void Do(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.FirstOrDefault(), argument = words.Length == 2 ? words[1] : null;
        if (command == "show")
        {
            var components = PlayerLoop.objects.SelectMany(o => o.GetComponents<Component>()).ToList();
            Console.WriteLine("active: " +
                string.Join(" ", PlayerLoop.objects.Where(o => o.activeSelf).Select(o => o.name)));
            Console.WriteLine("texts: " +
                string.Join(" ", components.OfType<Text>().Select(t => $"{t.gameObject.name}={t.text}")));
            Console.WriteLine("off: " + string.Join(" ", components
                .Where(c => c is Behaviour { enabled: false } or Collider { enabled: false }
                    or MeshRenderer { enabled: false })
                .Select(c => $"{c.gameObject.name}.{c.GetType().Name}")));
            Console.WriteLine("kinematic: " + string.Join(" ",
                components.OfType<Rigidbody>().Where(r => r.isKinematic).Select(r => r.gameObject.name)));
            Console.WriteLine("moved: " + string.Join(" ", PlayerLoop.objects
                .Select(o => (o.name, at: Numbers(o.transform.position),
                    turned: Numbers(o.transform.localEulerAngles)))
                .Where(o => o.at != null || o.turned != null)
                .Select(o => $"{o.name} {o.at ?? "0,0,0"}" + (o.turned != null ? " turned " + o.turned : ""))));
            Console.WriteLine(FormattableString.Invariant($"engine: timeScale={Time.timeScale} ") +
                $"AudioListener.pause={AudioListener.pause} " +
                $"useAccelerometerForSteering={RCC_Settings.instance.useAccelerometerForSteering} " +
                $"useSteeringWheelForSteering={RCC_Settings.instance.useSteeringWheelForSteering}");
            Console.WriteLine("prefs: " +
                string.Join(" ", PlayerPrefs.all.OrderBy(p => p.Key).Select(p => $"{p.Key}={p.Value}")));
        }
        else if (command == "wait" &&
            float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            for (int frames = (int)Math.Round(seconds * FrameRate); frames > 0; frames--)
            {
                Frame();
            }
        }
        else if (command == "tap" && argument?.Split('.') is [string script, string button])
        {
            Component target = Find(script, false);
            MethodInfo method = target.GetType().GetMethod(button, Type.EmptyTypes)
                ?? throw new ArgumentException($"{script} has no {button}");
            method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
        else if (command is "enter" or "stay" or "exit" && words.Length is 2 or 3)
        {
            GameObject trigger = Find(words[1], true).gameObject, other = words.Length == 3
                ? PlayerLoop.objects.FirstOrDefault(o => o.name == words[2])
                    ?? throw new ArgumentException($"no {words[2]} in the scene")
                : Named("Bus");
            trigger.SendMessage("OnTrigger" + char.ToUpper(command[0]) + command[1..],
                other.GetComponent<Collider>() ?? other.AddComponent<BoxCollider>());
        }
        else if (command != null)
        {
            Console.WriteLine("unknown command: " + line);
        }
    }

    static int FrameRate => Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;

    static void Frame() => PlayerLoop.Frame(1f / FrameRate);

    /// <summary>A vector's numbers as the floats print them, or null when all are zero.</summary>
    static string Numbers(Vector3 v) =>
        v.x == 0 && v.y == 0 && v.z == 0 ? null : FormattableString.Invariant($"{v.x},{v.y},{v.z}");

    static Component Find(string script, bool active) =>
        PlayerLoop.objects.Where(o => o.activeSelf || !active).Select(o => o.GetComponent(script))
            .FirstOrDefault(c => c != null)
            ?? throw new ArgumentException($"no {(active ? "active " : "")}{script} in the scene");

    /// <summary>The scene's object of that name; one name is one object across scripts.</summary>
    static GameObject Named(string name)
    {
        GameObject found = PlayerLoop.objects.FirstOrDefault(o => o.name == name);
        if (found != null)
        {
            return found;
        }
        var created = new GameObject(name);
        created.SetActive(!Hidden.Contains(name) && !Hidden.Contains(name.Split('[')[0] + "[]"));
        return created;
    }

    static void Build(string scene)
    {
        if (scene == "Loading")
        {
            Named("LoadingAssets").AddComponent<LoadingAssets>();
            return;
        }
        var scripts = new List<MonoBehaviour>();
        void Place(string name, params string[] scriptNames) =>
            scripts.AddRange(scriptNames.Select(script =>
                (MonoBehaviour)Named(name).AddComponent(Game.GetType(script))));
        foreach (string script in OwnObject)
        {
            Place(script, script);
        }
        Place("Restart", "Restart", "RestartCode");
        Place("Control", "Control");
        Place("Sound3", "Sound3");
        // Scripts that act when the game shows their object.
        Place("LevelComplete", "NextCode");
        for (int level = 1; level <= 13; level++)
        {
            Place("Lev" + level, "PlayerPref" + level);
        }
        for (int level = 6; level <= 9; level++)
        {
            Place("Lev" + level, $"Level{level}BusPosition");
        }
        Place("C_Stars[0]", "Point1");
        Place("C_Stars[1]", "Point2");
        Place("Parking_Pannel", "Point3");
        foreach (MonoBehaviour script in scripts)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = Value(field.FieldType, field.Name);
                if (value != null)
                {
                    field.SetValue(script, value);
                }
            }
        }
        // The components the scripts look up.
        Named("Gas").AddComponent<Image>();
        Named("Brake").AddComponent<Image>();
        Named("RCC_Camera").AddComponent<Camera>();
        GameObject bus = Named("Bus");
        bus.tag = "Player";
        bus.AddComponent<Rigidbody>();
        bus.AddComponent<RCC_CarControllerV3>();
        bus.AddComponent<BoxCollider>();
        for (int i = 0; i < 4; i++)
        {
            Named($"BusTyres[{i}]").AddComponent<MeshRenderer>();
        }
        Named("P_BoxColliders[0]").AddComponent<BoxCollider>();
        Named("P_BoxColliders[1]").AddComponent<BoxCollider>();
        Named("Control").AddComponent<Animation>();
        Named("Button").AddComponent<Animation>();
        Named("AudioListener1").AddComponent<AudioListener>();
        Named("AudioListener2").AddComponent<AudioListener>().enabled = false;
        Named("Sound3").AddComponent<AudioSource>();
    }

    /// <summary>The scene's value for a script's field of that type and name.</summary>
    static object Value(Type type, string name)
    {
        // SelectLevel's L1 to L14 are the levels Lev1 to Lev14, and its Pannel, which holds the level
        // buttons, is the level panel.
        name = name == "Pannel" ? "levelpannel"
            : name[0] == 'L' && char.IsDigit(name[1]) ? "Lev" + name[1..] : name;
        if (type == typeof(GameObject))
        {
            return Named(name);
        }
        if (type == typeof(GameObject[]))
        {
            return Enumerable.Range(0, ArraySizes[name]).Select(i => Named($"{name}[{i}]")).ToArray();
        }
        if (type == typeof(Transform))
        {
            return Named(name).transform;
        }
        if (type == typeof(Text))
        {
            return Named(name).AddComponent<Text>();
        }
        return type == typeof(AudioClip) ? new AudioClip() : null;
    }
}
