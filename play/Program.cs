/*
 * The start: does the engine player's part for the game's scripts. It sets up the scene (Scene.Load),
 * then reads commands from standard input, one a line, runs them on the engine stand-in and prints
 * what changed on screen after each, then the stand-ins' own lines.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        PlayerPrefs.FilePath = Environment.GetEnvironmentVariable("GAME_PREFS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "idle-game", "playerprefs.json");
        PlayerPrefs.Load();
        Scene.Load();
        Print();
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null && Run(line.Trim()))
            Print();
        Engine.Quit();
    }

    /// <summary>What changed on screen since it was last printed, then the stand-ins' own lines.</summary>
    static void Print()
    {
        foreach (string change in Scene.Watch.Changes().Concat(Engine.Said)) Console.WriteLine(change);
        Engine.Said.Clear();
    }

    /// <summary>Runs one command; false where it is quit.</summary>
    public static bool Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        switch (words[0])
        {
            case "quit":
                return false;
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                Engine.Run(seconds);
                break;
            case "tap" when words.Length == 2:
                Press(words[1]);
                Input.mouseUp = true;
                Engine.Frame();
                break;
            case "drag" when words.Length == 4 && float.TryParse(words[2], out float x) && float.TryParse(words[3], out float y):
                Vector3 from = Press(words[1]);
                for (int i = 1; i <= 5; i++)
                {
                    Input.mousePosition = from + (new Vector3(x, y, from.z) - from) * (i / 5f);
                    Engine.Frame();
                }
                Input.mouseUp = true;
                Engine.Frame();
                break;
            case "back":
                Input.keyDown = KeyCode.Escape;
                Engine.Frame();
                break;
            case "pause":
            case "resume":
                Engine.Pause(words[0] == "pause");
                break;
            default:
                Click(words);
                break;
        }
        return true;
    }

    /// <summary>The finger goes down on the named scene object for one frame.</summary>
    static Vector3 Press(string name)
    {
        GameObject target = Engine.Objects.Where(o => o.name == name).OrderBy(o => o.activeSelf ? 0 : 1).FirstOrDefault()
            ?? new GameObject(name);
        Input.pointerOver = target;
        Input.mousePosition = target.transform.position;
        Input.mouseDown = Input.touchBegan = true;
        Engine.Frame();
        return target.transform.position;
    }

    /// <summary>A button of the scene: GameManager's public method of that name, with its int where it takes one.</summary>
    static void Click(string[] words)
    {
        MethodInfo method = typeof(GameManager).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .FirstOrDefault(m => m.Name == words[0] && m.ReturnType == typeof(void)
                && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(words.Skip(1).Select(_ => typeof(int))));
        if (method == null || words.Skip(1).Any(w => !int.TryParse(w, out _)))
        {
            Console.WriteLine("unknown command: " + string.Join(" ", words));
            return;
        }
        try
        {
            method.Invoke(GameManager.instance, words.Skip(1).Select(w => (object)int.Parse(w)).ToArray());
        }
        catch (TargetInvocationException e)
        {
            Console.Error.WriteLine(e.InnerException);
        }
    }
}

/// <summary>
/// The scene as the engine would load it: one blank object for each of the game's singletons, the
/// edit pieces and the pigeon, their inspector fields filled, Awake on each in order, then
/// OnApplicationFocus(true) as at launch and the first frame, so every Start has run before any input.
/// </summary>
public static class Scene
{
    /// <summary>The screen as it was watched from the blank scene that the fill made.</summary>
    public static ScreenWatch Watch { get; private set; }

    public static IEnumerable<Type> Singletons()
    {
        Type[] types = typeof(GameManager).Assembly.GetTypes();
        int Number(Type t, string prefix) => int.TryParse(t.Name.Substring(prefix.Length), out int n) ? n : 0;
        yield return typeof(GameManager);
        foreach (Type t in types.Where(t => System.Text.RegularExpressions.Regex.IsMatch(t.Name, "^CountDownTimer[0-9]*$")).OrderBy(t => Number(t, "CountDownTimer")))
            yield return t;
        foreach (Type t in types.Where(t => System.Text.RegularExpressions.Regex.IsMatch(t.Name, "^CountDownTimerRoom[0-9]+$")).OrderBy(t => Number(t, "CountDownTimerRoom")))
            yield return t;
        yield return typeof(DragMoveObjects);
        yield return typeof(AdViewTest);
        yield return typeof(RewardedVideoAdScene);
    }

    public static GameManager Load()
    {
        Engine.Reset();
        Engine.Loading = true;
        MonoBehaviour[] scripts = Singletons().Select(t => Engine.AddToScene(new GameObject(t.Name), t)).ToArray();
        MonoBehaviour[] parts = Parts((GameManager)scripts[0], scripts.OfType<DragMoveObjects>().Single()).ToArray();
        foreach (MonoBehaviour script in scripts.Concat(parts)) Engine.Fill(script);
        Watch = new ScreenWatch();
        Engine.EndLoading();
        Engine.Broadcast("OnApplicationFocus", true);
        Engine.Frame();
        return GameManager.instance;
    }

    /// <summary>
    /// The scene objects that several fields share: activateobjects[i] is the edit piece movable{i+1}
    /// (GameManager.StartInitialization.cs takes DragMove{i+1} from it; each DragMoveN finds its piece by that name),
    /// which carries that DragMove, DragMoveObjects' field for it, and its collider and sprite
    /// (activateobjectsBC[i], activateobjectsUI2D[i]); pegionObject carries birdArrival.
    /// </summary>
    static IEnumerable<MonoBehaviour> Parts(GameManager game, DragMoveObjects drag)
    {
        game.activateobjects = new GameObject[Engine.SceneArrayLength];
        game.activateobjectsBC = new BoxCollider[Engine.SceneArrayLength];
        game.activateobjectsUI2D = new UI2DSprite[Engine.SceneArrayLength];
        for (int i = 0; i < 22; i++)
        {
            GameObject piece = game.activateobjects[i] = new GameObject("movable" + (i + 1));
            piece.SetActive(false);
            MonoBehaviour move = Engine.AddToScene(piece, typeof(GameManager).Assembly.GetType("DragMove" + (i + 1)));
            typeof(DragMoveObjects).GetField("activateobjects" + i).SetValue(drag, move);
            game.activateobjectsBC[i] = piece.AddComponent<BoxCollider>();
            game.activateobjectsUI2D[i] = Engine.AddToScene<UI2DSprite>(piece);
            yield return move;
        }
        game.pegionObject = new GameObject("pegionObject");
        game.pegionObject.SetActive(false);
        yield return Engine.AddToScene<birdArrival>(game.pegionObject);
    }
}

/// <summary>What the screen shows of each object: shown or hidden, its label's text, its sprite's name.</summary>
public sealed class ScreenWatch
{
    readonly Dictionary<GameObject, (bool shown, string text, string sprite)> last = new Dictionary<GameObject, (bool, string, string)>();

    public ScreenWatch()
    {
        Changes().ToList();
    }

    public IEnumerable<string> Changes()
    {
        foreach (GameObject o in Engine.Objects)
        {
            var now = (o.activeSelf,
                o.TryGetComponent(out UILabel label) ? label.text : "",
                o.TryGetComponent(out UISprite sprite) ? sprite.spriteName : "");
            bool seen = last.TryGetValue(o, out var was);
            last[o] = now;
            if (!seen) was = (now.Item1 && !o.name.EndsWith("(Clone)"), "", "");
            if (now.Item1 != was.shown) yield return (now.Item1 ? "shown " : "hidden ") + o.name;
            if (now.Item2 != was.text) yield return "label " + o.name + ": " + now.Item2?.Replace("\n", "\\n");
            if (now.Item3 != was.sprite) yield return "sprite " + o.name + ": " + now.Item3;
        }
    }
}
