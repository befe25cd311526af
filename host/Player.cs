// The player's side of the start program: reads the typed commands of ../shared/JOBS.md, passes them to the game as
// Unity would pass touches to the UI, runs the frames, and prints what changed on screen: each Text whose text
// changed and each object shown or hidden, by its owner and field name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

/// <summary>
/// Player keeps the screen as it was last printed: text, activeSelf and sprite name per watched
/// object, the root clones and the scene name. PrintChanges compares against these so that only
/// differences are printed. Start has to run before Run, since it registers the scene builders and
/// starts Title.
/// </summary>
public class Player
{
    readonly TextWriter output;
    /// <summary>
    /// Text last printed, per watched object. An object only gets an entry on its first pass
    /// through PrintChanges, so seeing it for the first time prints nothing.
    /// </summary>
    readonly Dictionary<GameObject, string> shownText = new Dictionary<GameObject, string>();
    /// <summary>
    /// activeSelf as last seen. A watched object missing from this map is how PrintChanges tells
    /// that a scene was rebuilt.
    /// </summary>
    readonly Dictionary<GameObject, bool> shownActive = new Dictionary<GameObject, bool>();
    /// <summary>
    /// Sprite names as SpriteName reports them, including "none".
    /// </summary>
    readonly Dictionary<GameObject, string> shownSprite = new Dictionary<GameObject, string>();
    /// <summary>
    /// The root clones seen at the last print; comparing them with the current set gives the "on
    /// the pitch" and "gone" lines.
    /// </summary>
    readonly HashSet<GameObject> shownClones = new HashSet<GameObject>();
    /// <summary>
    /// Null until the first PrintChanges, so the first call always prints a scene header.
    /// </summary>
    string shownScene;

    public Player(TextWriter output) { this.output = output; }

    // Starts the app as a new process: the save is read and Title is built.
    public void Start()
    {
        // The builders are registered before Engine.Start looks up "Title" by name.
        Scenes.Register();
        Engine.Start("Title");
        // One frame runs before the first print, so what the scripts change in that frame shows up
        // in the first scene listing.
        Engine.Frame();
        PrintChanges();
    }

    // Runs one command; false once the app has ended.
    public bool Run(string line)
    {
        line = line.Trim();
        // Blank and "#" lines echo nothing and run no frame. They return Engine.Running so the
        // caller still stops if the app has already ended.
        if (line.Length == 0 || line.StartsWith("#")) return Engine.Running;
        output.WriteLine("> " + line);
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        // The text after the second word, with its inner spaces kept. For "type
        // DataManager.teamNameInput My  Team", rest is "My  Team". With only two words rest is "",
        // so "type X" empties the field.
        string rest = words.Length > 2 ? line.Substring(line.IndexOf(words[1], words[0].Length, StringComparison.Ordinal) + words[1].Length).Trim() : "";
        try
        {
            // While paused, only wait, resume and quit get through. Anything else is refused with
            // no frame and no change printed.
            if (Engine.Paused && words[0] != "wait" && words[0] != "resume" && words[0] != "quit")
            {
                output.WriteLine("the app is in the background: resume first");
                return true;
            }
            // Cases that return here (show, pause, quit, unknown) skip the frame and the change
            // printing below.
            switch (words[0])
            {
                case "call": Call(words); break;
                case "click": Click(words[1]); break;
                case "type": Field<InputField>(words[1]).text = rest; break;
                case "slide": Field<Slider>(words[1]).value = Number(words[2]); break;
                // Tap runs two frames of its own, and the frame after the switch adds a third.
                case "tap": Tap(new Vector3(Number(words[1]), Number(words[2]), 0f)); break;
                case "swipe": Swipe(new Vector3(Number(words[1]), Number(words[2]), 0f), new Vector3(Number(words[3]), Number(words[4]), 0f)); break;
                case "key": Key(words[1]); break;
                // No extra frame follows a wait: the check after the switch leaves it out.
                case "wait": Engine.Wait(Number(words[1])); break;
                case "trigger": Trigger(words[1], rest); break;
                case "set": Set(words[1], rest); break;
                case "show": Show(words[1]); return true;
                case "pause": Engine.Pause(true); output.WriteLine("the app is in the background"); return true;
                case "resume": Engine.Pause(false); break;
                case "quit": Quit(); return false;
                default: output.WriteLine("unknown command: " + words[0]); return true;
            }
        }
        catch (CommandException e)
        {
            output.WriteLine(e.Message);
            return true;
        }
        catch (IndexOutOfRangeException)
        {
            output.WriteLine("missing arguments: " + line);
            return true;
        }
        catch (FormatException)
        {
            output.WriteLine("bad value: " + line);
            return true;
        }
        catch (Exception e) when (e is InvalidCastException || e is ArgumentException || e is OverflowException)
        {
            output.WriteLine("cannot do that: " + e.Message);
            return true;
        }
        catch (Exception e)
        {
            // a script's exception: logged, and the game goes on, as in Unity
            Engine.Report(line, e);
        }
        // Every accepted command except wait is followed by one frame before the changes are
        // printed.
        if (words[0] != "wait") Frames(1);
        PrintChanges();
        // A script may ask to quit during these frames. Quit then saves, and Run returns false so
        // Main stops reading.
        if (Engine.QuitRequested)
        {
            Quit();
            return false;
        }
        return true;
    }

    // The app exits: the scripts hear of it and the save is written.
    public void Quit()
    {
        Engine.Quit();
        output.WriteLine("the app has closed; the game is saved");
    }

    class CommandException : Exception
    {
        public CommandException(string message) : base(message) { }
    }

    /// <summary>
    /// Invariant culture: "0.5" reads the same on any locale. Text that is not a number raises a
    /// FormatException, which Run reports as a bad value.
    /// </summary>
    static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    static void Frames(int count)
    {
        // Stops early once a quit is requested, so no frame runs after a script has asked the app
        // to close.
        for (int i = 0; i < count && !Engine.QuitRequested; i++) Engine.Frame();
    }

    static GameObject Object(string name)
    {
        GameObject go = GameObject.Find(name);
        if (go == null) throw new CommandException("no object " + name);
        return go;
    }

    // "Owner.field" or "Owner.field[i]": the value of a public field of the script on the object named Owner.
    static object FieldValue(string path)
    {
        // "RecordManager.trophy[3]" gives owner "RecordManager", field "trophy" and index "3". The
        // index can only be digits, so it is never negative.
        Match m = Regex.Match(path, @"^(\w+)\.(\w+)(?:\[(\d+)\])?$");
        if (!m.Success) throw new CommandException("not an Object.field: " + path);
        GameObject go = Object(m.Groups[1].Value);
        // The first script on the object that has a public instance field of that name supplies
        // the value.
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            FieldInfo f = mb.GetType().GetField(m.Groups[2].Value, BindingFlags.Public | BindingFlags.Instance);
            if (f == null) continue;
            object value = f.GetValue(mb);
            if (!m.Groups[3].Success) return value;
            var array = value as Array;
            int i = int.Parse(m.Groups[3].Value);
            // A non-array field with an index, or an index at or past the length, is an error.
            // Digits too long for an int raise an OverflowException instead.
            if (array == null || i >= array.Length) throw new CommandException("no element " + path);
            return array.GetValue(i);
        }
        throw new CommandException("no field " + path);
    }

    static T Field<T>(string path) where T : Component
    {
        object value = FieldValue(path);
        // The field may hold the component itself or a GameObject carrying it.
        // "LifeManager.equipedCarButtons[0]" is a GameObject whose Button comes from Scenes' extra
        // components.
        T c = value as T ?? (value is GameObject go ? go.GetComponent<T>() : null);
        if (c == null) throw new CommandException(path + " is not a " + typeof(T).Name);
        return c;
    }

    static GameObject FieldObject(string path)
    {
        object value = FieldValue(path);
        // Accepts either a GameObject field or a component field and returns the object behind it.
        GameObject go = value as GameObject ?? (value as Component)?.gameObject;
        if (go == null) throw new CommandException(path + " is not an object on screen");
        return go;
    }

    void Call(string[] words)
    {
        // Arguments are the words after the method name, so a string argument cannot contain
        // spaces.
        if (words.Length < 3) throw new CommandException("call <Object> <Method> [args]");
        GameObject go = Object(words[1]);
        string[] args = words.Skip(3).ToArray();
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            MethodInfo m = mb.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(x => x.Name == words[2] && x.GetParameters().Length == args.Length);
            if (m == null) continue;
            // Each word is converted to its parameter's type. A bad number gives a
            // FormatException, an impossible conversion an InvalidCastException.
            object[] values = m.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
            m.Invoke(mb, values);
            return;
        }
        throw new CommandException("no method " + words[1] + "." + words[2] + " with " + args.Length + " argument(s)");
    }

    void Click(string path)
    {
        Button button = Field<Button>(path);
        // Hidden or non-interactable buttons are refused, as a touch would not reach them.
        // Otherwise the listeners run directly, and Run adds the frame afterwards.
        if (!button.gameObject.activeInHierarchy) throw new CommandException("refused: " + path + " is hidden");
        if (!button.interactable) throw new CommandException("refused: " + path + " is not interactable");
        button.onClick.Invoke();
    }

    static void Tap(Vector3 p)
    {
        // Press and release are two separate queued actions; Frames(2) runs two frames.
        Input.QueueFrame(() => Input.PressMouse(p));
        Input.QueueFrame(() => Input.ReleaseMouse(p));
        Frames(2);
    }

    static void Swipe(Vector3 from, Vector3 to)
    {
        const int steps = 5;
        Input.QueueFrame(() => Input.PressMouse(from));
        for (int i = 1; i < steps; i++)
        {
            // From (0,0) to (10,0): press at 0, moves at 2, 4, 6 and 8, release at 10. That is six
            // queued actions, matched by steps + 1 frames. p is declared inside the loop, so each
            // lambda captures its own point.
            Vector3 p = from + (to - from) * ((float)i / steps);
            Input.QueueFrame(() => Input.MoveMouse(p));
        }
        Input.QueueFrame(() => Input.ReleaseMouse(to));
        Frames(steps + 1);
    }

    static void Key(string name)
    {
        KeyCode key;
        // The key name is matched ignoring case. Key queues the press without running a frame;
        // Run's one frame follows.
        if (!Enum.TryParse(name, true, out key)) throw new CommandException("unknown key " + name);
        Input.QueueFrame(() => Input.PressKey(key));
    }

    // The physics engine's report: the object in the field entered the collider of `other`, an object on the pitch
    // (Object.field or a clone's name) or, for a plain collider, its tag.
    void Trigger(string path, string other)
    {
        GameObject a = FieldObject(path);
        // A name with a dot is read as a field path; otherwise the object is looked up by name,
        // then by tag.
        GameObject b = other.Contains(".") ? FieldObject(other) : GameObject.Find(other) ?? GameObject.FindWithTag(other);
        if (b == null) throw new CommandException("nothing named or tagged " + other + " on the pitch");
        // Only the first object's activity is checked here. A false from Engine.Trigger is printed
        // but is not treated as an error.
        if (!a.activeInHierarchy) throw new CommandException("no contact: " + path + " is not on the pitch");
        if (!Engine.Trigger(a, b)) output.WriteLine("no contact: a collider is off");
    }

    static void Set(string path, string value)
    {
        // No index is allowed here, so only whole fields can be set. The text is converted with
        // ChangeType; for a field whose type cannot be converted from text, such as GameObject,
        // the command fails as "cannot do that".
        Match m = Regex.Match(path, @"^(\w+)\.(\w+)$");
        if (!m.Success) throw new CommandException("not an Object.field: " + path);
        GameObject go = Object(m.Groups[1].Value);
        foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
        {
            FieldInfo f = mb.GetType().GetField(m.Groups[2].Value, BindingFlags.Public | BindingFlags.Instance);
            if (f == null) continue;
            f.SetValue(mb, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture));
            return;
        }
        throw new CommandException("no field " + path);
    }

    void Show(string owner)
    {
        // Only checks that the owner exists. Show returns before any frame or PrintChanges, so it
        // leaves the baselines untouched.
        Object(owner);
        // Lists every watched object whose name starts with "Owner.". Non-empty text wins over a
        // sprite, and a panel is listed only if it is active. Anything else prints nothing.
        foreach (GameObject go in Scenes.Watched.Where(g => g.name.StartsWith(owner + ".")))
        {
            Text text = go.GetComponent<Text>();
            SpriteRenderer sprite = go.GetComponent<SpriteRenderer>();
            if (text != null && text.text.Length > 0) output.WriteLine(go.name + ": " + OneLine(text.text));
            else if (sprite != null) output.WriteLine(go.name + ": " + SpriteName(sprite));
            else if (Scenes.Panels.Contains(go) && go.activeInHierarchy) output.WriteLine(go.name + ": shown");
        }
    }

    // The panels a new scene shows, an array's elements on one line: "Owner.field[0,2-5]: shown".
    void PrintShown(List<string> names)
    {
        // For names "A.b[0]", "A.b[2]", "A.b[3]", "A.b[4]", "A.b[5]", the key is "A.b" and the
        // indexes are 0, 2, 3, 4, 5, giving "A.b[0,2-5]: shown". The indexes are not sorted, so
        // the runs rely on Watched listing them in ascending order.
        foreach (var group in names.GroupBy(n => Regex.Replace(n, @"\[\d+\]$", "")))
        {
            // Skipping the key's length plus one drops the "[", and TrimEnd drops the "]".
            var indexes = group.Where(n => n != group.Key).Select(n => int.Parse(n.Substring(group.Key.Length + 1).TrimEnd(']'))).ToList();
            if (indexes.Count == 0)
            {
                output.WriteLine(group.Key + ": shown");
                continue;
            }
            var runs = new List<string>();
            for (int i = 0; i < indexes.Count; i++)
            {
                int start = i;
                while (i + 1 < indexes.Count && indexes[i + 1] == indexes[i] + 1) i++;
                runs.Add(start == i ? indexes[i].ToString() : indexes[start] + "-" + indexes[i]);
            }
            output.WriteLine(group.Key + "[" + string.Join(",", runs) + "]: shown");
        }
    }

    /// <summary>
    /// Newlines are escaped so each change stays on one output line.
    /// </summary>
    static string OneLine(string s) { return s.Replace("\n", "\\n"); }
    /// <summary>
    /// A disabled renderer and a missing sprite both print "none".
    /// </summary>
    static string SpriteName(SpriteRenderer r) { return r.enabled && r.sprite != null ? r.sprite.name : "none"; }

    // Prints what changed since the last command; a new scene prints its name and the panels it shows.
    public void PrintChanges()
    {
        if (!Engine.Running) return;
        // A rebuilt scene counts as new even if its name repeats, because Scenes makes new watched
        // objects that have no entry in shownActive yet.
        bool newScene = Engine.ActiveScene != shownScene || Scenes.Watched.Any(g => !shownActive.ContainsKey(g));
        if (newScene)
        {
            output.WriteLine("== scene " + Engine.ActiveScene + " ==");
            shownScene = Engine.ActiveScene;
            // With the baselines cleared, the new scene's objects are recorded rather than printed
            // as changes.
            shownText.Clear();
            shownActive.Clear();
            shownSprite.Clear();
            shownClones.Clear();
        }
        var shownNow = new List<string>();
        foreach (GameObject go in Scenes.Watched)
        {
            bool active = go.activeSelf;
            bool was;
            // A known object whose activeSelf flipped gets its own line. On a new scene there is
            // no baseline, so active panels go to the grouped summary instead. activeSelf ignores
            // parents, so a button hidden along with its panel is not reported.
            if (shownActive.TryGetValue(go, out was) && was != active) output.WriteLine(go.name + ": " + (active ? "shown" : "hidden"));
            else if (newScene && active && Scenes.Panels.Contains(go)) shownNow.Add(go.name);
            shownActive[go] = active;

            Text text = go.GetComponent<Text>();
            string before;
            if (text != null)
            {
                // A text seen for the first time is only recorded.
                if (shownText.TryGetValue(go, out before) && before != text.text) output.WriteLine(go.name + ": " + OneLine(text.text));
                shownText[go] = text.text;
            }
            SpriteRenderer sprite = go.GetComponent<SpriteRenderer>();
            if (sprite != null)
            {
                if (shownSprite.TryGetValue(go, out before) && before != SpriteName(sprite)) output.WriteLine(go.name + ": " + SpriteName(sprite));
                shownSprite[go] = SpriteName(sprite);
            }
        }
        PrintShown(shownNow);
        // Only active root objects whose names end in "(Clone)" count. A clone that is deactivated
        // or given a parent is therefore reported as gone.
        var clones = new HashSet<GameObject>(Engine.SceneObjects.Where(g => g.name.EndsWith("(Clone)") && g.transform.parent == null && g.activeInHierarchy));
        foreach (GameObject go in clones.Where(c => !shownClones.Contains(c))) output.WriteLine(go.name + ": on the pitch");
        foreach (GameObject go in shownClones.Where(c => !clones.Contains(c))) output.WriteLine(go.name + ": gone");
        // The current set becomes the baseline for the next call.
        shownClones.Clear();
        shownClones.UnionWith(clones);
    }
}
