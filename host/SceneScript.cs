// The start: plays Unity's part for the game's scripts from a scene script, one command a line
// (new, prefab, tag, active, set, call, touch, leave, hit, key, mouse, run, print; # starts a comment).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Works by reflection: Run feeds each line to Do, Resolve turns a dotted path into a start object
/// or static type plus member names, Get reads along the path and SetIn writes its last member, and
/// Value turns script words into a member's type.
/// </summary>
public static class SceneScript
{
    /// <summary>
    /// The run command turns seconds into whole frames of this length: run 0.5 gives Math.Round(0.5
    /// / (1/60)) = 30 calls to Engine.Step.
    /// </summary>
    const float FrameSeconds = 1f / 60f;
    /// <summary>
    /// Type names are searched in this order and the first match wins, so a game type hides an
    /// engine or Facebook type of the same name.
    /// </summary>
    static readonly Assembly[] assemblies = { typeof(GameControl).Assembly, typeof(Object).Assembly, typeof(Facebook.Unity.FB).Assembly };
    /// <summary>
    /// Objects made by the prefab command, keyed by name; FindObject looks here only after the
    /// scene objects, and Run clears it.
    /// </summary>
    static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();
    /// <summary>
    /// Static so that the Engine.Output callback and the print command both write to the writer of
    /// the latest Run.
    /// </summary>
    static TextWriter output;

    /// <summary>Plays a script from its first line; returns the number of lines that failed.</summary>
    public static int Run(TextReader script, TextWriter writer)
    {
        // Engine and prefab state from an earlier Run are dropped before this script's first line
        // runs.
        output = writer;
        Engine.Reset();
        assets.Clear();
        Engine.Output = line => output.WriteLine(line);
        // Every component the engine adds is passed to WireBlanks, which fills its unset public
        // fields the way the Inspector would.
        Engine.ComponentAdded = WireBlanks;
        int failures = 0, number = 0;
        // Reading stops at the end of input or as soon as the game asks to quit, so later lines
        // are never read.
        for (string line; (line = script.ReadLine()) != null && !Engine.QuitRequested;)
        {
            // Counts blank and comment lines too, so the number in an error message matches the
            // line in the script file.
            number++;
            List<string> words = Split(line);
            if (words.Count == 0) continue;
            // A failing line is reported and counted, and the script goes on with the next line.
            try { Do(words); }
            catch (Exception e)
            {
                failures++;
                // Members reached by reflection wrap their exception in TargetInvocationException,
                // so the inner message is the one reported.
                output.WriteLine("host: line " + number + ": " + (e is TargetInvocationException t ? t.InnerException : e).Message);
            }
        }
        // Main turns any nonzero count into exit code 1.
        return failures;
    }

    static void Do(List<string> w)
    {
        // w[1] is null when the command has no argument; a command that reads a missing w[2]
        // throws and is counted as a failed line.
        string arg = w.Count > 1 ? w[1] : null;
        switch (w[0])
        {
            case "new":
                GameObject made = Engine.Create(arg, true);
                // Components are added while the object is inactive and it is activated only
                // afterwards, so each component wakes with all of this line's components already
                // present.
                made.SetActive(false);
                foreach (string type in w.Skip(2)) made.AddComponent(TypeNamed(type));
                made.SetActive(true);
                break;
            case "prefab":
                // A prefab is never activated; a later prefab with the same name replaces the
                // entry.
                GameObject asset = Engine.Create(arg, false);
                foreach (string type in w.Skip(2)) asset.AddComponent(TypeNamed(type));
                assets[arg] = asset;
                break;
            case "tag": ObjectNamed(arg).tag = w[2]; break;
            // bool.Parse accepts true or false in any letter case.
            case "active": ObjectNamed(arg).SetActive(bool.Parse(w[2])); break;
            case "set": Set(arg, w.Skip(2).ToList()); break;
            case "call": Call(arg, w.Count > 2 ? w[2] : null); break;
            case "touch": Contact(arg, w[2], "OnTriggerEnter2D"); break;
            case "leave": Contact(arg, w[2], "OnTriggerExit2D"); break;
            case "hit": Contact(arg, w[2], "OnCollisionEnter2D"); break;
            // Takes a KeyCode member name such as Space; Enum.Parse is case-sensitive here.
            case "key": Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), arg)); break;
            case "mouse": Input.mousePosition = new Vector3(Number(arg), Number(w[2]), 0); break;
            case "run":
                int frames = (int)Math.Round(Number(arg) / FrameSeconds);
                for (int i = 0; i < frames; i++)
                {
                    Engine.Step(FrameSeconds);
                    // Stops early once a scene load is pending or quit is requested, and the
                    // remaining frames are not run.
                    if (Engine.LoadedScene != null || Engine.QuitRequested) break;
                }
                break;
            // Example: print GameControl.control.Vault writes "GameControl.control.Vault = 0" for
            // a new player.
            case "print": output.WriteLine(arg + " = " + Show(Get(arg))); break;
            default: throw new ArgumentException("unknown command " + w[0]);
        }
    }

    // Words split at spaces; "quoted text" is one word.
    static List<string> Split(string line)
    {
        var words = new List<string>();
        var word = new StringBuilder();
        bool quoted = false, any = false;
        foreach (char c in line)
        {
            // A # outside quotes ends the line, so everything after it is ignored.
            if (c == '#' && !quoted) break;
            // Quote marks are not kept but mark the word as present, so "" yields an empty word.
            // Example: set A.T.s "x y" gives the three words set, A.T.s and x y.
            if (c == '"') { quoted = !quoted; any = true; continue; }
            if (char.IsWhiteSpace(c) && !quoted)
            {
                if (any) words.Add(word.ToString());
                word.Clear(); any = false;
                continue;
            }
            word.Append(c); any = true;
        }
        if (any) words.Add(word.ToString());
        return words;
    }

    /// <summary>
    /// The invariant culture makes "0.5" parse the same whatever the machine's locale is.
    /// </summary>
    static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static Type TypeNamed(string name) => FindType(name) ?? throw new ArgumentException("no object or type " + name);

    /// <summary>
    /// Matches either the short name or the full name.
    /// </summary>
    static Type FindType(string name) =>
        assemblies.SelectMany(a => a.GetExportedTypes()).FirstOrDefault(t => t.Name == name || t.FullName == name);

    /// <summary>
    /// Scene objects are searched before prefabs, so a scene object hides a prefab of the same
    /// name; among duplicates, the first one found wins.
    /// </summary>
    static GameObject FindObject(string name) =>
        Engine.SceneObjects().FirstOrDefault(g => g.name == name) ?? (assets.TryGetValue(name, out GameObject a) ? a : null);

    static GameObject ObjectNamed(string name) => FindObject(name) ?? throw new ArgumentException("no object " + name);

    static Component ComponentOf(GameObject go, Type type) =>
        go.GetComponent(type) ?? throw new ArgumentException(go.name + " has no " + type.Name);

    // NAME, NAME.Type.member... or Type.staticMember...: the thing the path starts at, and the members after it.
    static (object start, Type type, string[] members) Resolve(string path)
    {
        string[] parts = path.Split('.');
        GameObject go = FindObject(parts[0]);
        // A bare object name resolves to the GameObject itself, with no members to follow.
        if (go != null && parts.Length == 1) return (go, null, new string[0]);
        // A second part that is not a type name makes the whole path fall back to a static path
        // starting at parts[0].
        Type componentType = go != null ? FindType(parts[1]) : null;
        if (componentType != null) return (ComponentOf(go, componentType), null, parts.Skip(2).ToArray());
        // Example: GameControl.control.Vault has no object named GameControl, so it starts at the
        // static type GameControl with the members control and Vault.
        return (null, TypeNamed(parts[0]), parts.Skip(1).ToArray());
    }

    /// <summary>
    /// Only public members are found, and a field wins over a property with the same name.
    /// </summary>
    static MemberInfo Member(Type type, string name) =>
        (MemberInfo)type.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
        ?? type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
        ?? throw new ArgumentException(type.Name + " has no member " + name);

    static Type TypeOf(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
    static object Read(MemberInfo m, object target) => m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target);
    static void Write(MemberInfo m, object target, object value)
    {
        if (m is FieldInfo f) f.SetValue(target, value);
        else ((PropertyInfo)m).SetValue(target, value);
    }

    static object Get(string path)
    {
        var (value, type, members) = Resolve(path);
        foreach (string name in members)
        {
            // The runtime type of the current value picks the next member, so members declared on
            // a derived component type can be reached.
            MemberInfo m = Member(value?.GetType() ?? type, name);
            value = Read(m, value);
        }
        return value;
    }

    static void Set(string path, List<string> values)
    {
        var (start, type, members) = Resolve(path);
        // An object on its own cannot be assigned; the path must end in a field or property.
        if (members.Length == 0) throw new ArgumentException("set needs a member: " + path);
        SetIn(start, start?.GetType() ?? type, members, values);
    }

    // Sets the last member of the chain; a struct on the way is written back to its holder.
    static void SetIn(object target, Type type, string[] members, List<string> values)
    {
        MemberInfo m = Member(type, members[0]);
        if (members.Length == 1)
        {
            Write(m, target, Value(TypeOf(m), values));
            return;
        }
        // A struct read here is a boxed copy. SetIn changes that box, and the next lines write it
        // back. Example: for Ship.Transform.position.x, the Vector3 is changed and then assigned
        // back to position.
        object inner = Read(m, target);
        SetIn(inner, TypeOf(m), members.Skip(1).ToArray(), values);
        if (TypeOf(m).IsValueType) Write(m, target, inner);
    }

    static object Value(Type type, List<string> values)
    {
        if (type.IsArray)
        {
            Array array = Array.CreateInstance(type.GetElementType(), values.Count);
            // Each word becomes one element, converted to the element type.
            for (int i = 0; i < values.Count; i++) array.SetValue(Value(type.GetElementType(), values.GetRange(i, 1)), i);
            return array;
        }
        if (type == typeof(Vector3) || type == typeof(Vector2))
        {
            // Missing coordinates are padded with zeros and extra words are ignored: "1 2" for a
            // Vector3 gives (1, 2, 0).
            float[] xyz = values.Select(Number).Concat(new float[3]).ToArray();
            return type == typeof(Vector3) ? (object)new Vector3(xyz[0], xyz[1], xyz[2]) : new Vector2(xyz[0], xyz[1]);
        }
        // Every other type needs exactly one word; Single throws on none or several.
        string text = values.Single();
        if (text == "null") return null;
        if (text.StartsWith("@"))
        {
            GameObject go = ObjectNamed(text.Substring(1));
            // @NAME gives the GameObject when the target type can hold one, and otherwise that
            // object's component of the target type.
            return type.IsAssignableFrom(typeof(GameObject)) ? go : ComponentOf(go, type);
        }
        if (type == typeof(string)) return text;
        // Any other engine Object type gets a new blank, named by the word.
        if (typeof(Object).IsAssignableFrom(type)) return Blank(type, text);
        if (type.IsEnum) return Enum.Parse(type, text);
        return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    static void Call(string path, string argument)
    {
        string[] parts = path.Split('.');
        // Only component methods can be called, written as exactly three dotted parts.
        if (parts.Length != 3) throw new ArgumentException("call needs NAME.Type.Method: " + path);
        var target = (MonoBehaviour)ComponentOf(ObjectNamed(parts[0]), TypeNamed(parts[1]));
        int count = argument == null ? 0 : 1;
        // The first method with this name and a parameter count of 0 or 1 is used; non-public
        // methods are included.
        MethodInfo method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            .FirstOrDefault(m => m.Name == parts[2] && m.GetParameters().Length == count)
            ?? throw new ArgumentException(parts[1] + " has no method " + parts[2] + " taking " + count + " argument(s)");
        object[] args = count == 0 ? null : new[] { Value(method.GetParameters()[0].ParameterType, new List<string> { argument }) };
        try
        {
            // Exceptions thrown inside the method are passed to Engine.LogException unwrapped and
            // are not counted as failed lines. Errors before the call, such as a missing object or
            // method, are counted.
            object result = method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            // A method that returns an IEnumerator is run as a coroutine on its component, as
            // Unity does for such methods.
            if (result is IEnumerator routine) target.StartCoroutine(routine);
        }
        catch (Exception e) { Engine.LogException(e); }
    }

    static void Contact(string name, string otherName, string message)
    {
        GameObject a = ObjectNamed(name), b = ObjectNamed(otherName);
        // Both objects get the message and each is given the other: a Collision2D built from the
        // other object for hits, or the other's Collider2D for triggers. The first named object
        // receives it first.
        if (message == "OnCollisionEnter2D")
        {
            Engine.SendToObject(a, message, new Collision2D(b));
            Engine.SendToObject(b, message, new Collision2D(a));
            return;
        }
        Collider2D colliderB = ColliderOf(b), colliderA = ColliderOf(a);
        Engine.SendToObject(a, message, colliderB);
        Engine.SendToObject(b, message, colliderA);
    }

    /// <summary>
    /// An object with no Collider2D gets a BoxCollider2D added, and it stays on the object for
    /// later commands.
    /// </summary>
    static Collider2D ColliderOf(GameObject go) => go.GetComponent<Collider2D>() ?? go.AddComponent<BoxCollider2D>();

    static string Show(object value)
    {
        switch (value)
        {
            case null: return "null";
            case string s: return s;
            // Numbers are shown in the invariant culture, so 1.5 prints as 1.5 on any locale.
            case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
            // Elements are shown recursively and joined with ", "; an empty array prints as an
            // empty string.
            case Array a: return string.Join(", ", a.Cast<object>().Select(Show));
            default: return value.ToString();
        }
    }

    // A blank asset of an engine type, as a scene would have wired one: a GameObject, a component on
    // one, or a plain asset (Sprite, AudioClip, ...), named after what it stands for.
    static Object Blank(Type type, string name)
    {
        if (type == typeof(GameObject)) return Engine.Create(name, false);
        // For a Transform type, the object is made with that type passed to Create, and its
        // transform is returned instead of a new component.
        if (typeof(Transform).IsAssignableFrom(type)) return Engine.Create(name, false, type).transform;
        if (typeof(Component).IsAssignableFrom(type)) return Engine.Create(name, false).AddComponent(type);
        var asset = (Object)Activator.CreateInstance(type);
        asset.name = name;
        return asset;
    }

    // The Inspector's part for a game script: each public engine-typed field left null gets a blank
    // asset, and each array, list or string left null an empty one, as Unity serializes them.
    static void WireBlanks(Component component)
    {
        // Only components from the game's own assembly are filled. The engine components that
        // Blank adds pass through this callback but stop here, so the filling never recurses.
        if (component.GetType().Assembly != typeof(GameControl).Assembly) return;
        foreach (FieldInfo f in Engine.SerializedFields(component.GetType()))
        {
            // A field the script or the component already set is left as it is.
            if (f.GetValue(component) != null) continue;
            Type t = f.FieldType;
            // Only engine-assembly Object types get a blank, named after the field; null fields of
            // game-defined types stay null.
            if (typeof(Object).IsAssignableFrom(t) && t.Assembly == typeof(Object).Assembly) f.SetValue(component, Blank(t, f.Name));
            else if (t.IsArray) f.SetValue(component, Array.CreateInstance(t.GetElementType(), 0));
            else if (t == typeof(string)) f.SetValue(component, "");
            else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(component, Activator.CreateInstance(t));
        }
    }

    public static int Main(string[] args)
    {
        // Exit code 2 means wrong usage, 1 means at least one line failed, and 0 means every line
        // succeeded.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: host SCRIPT   (a scene script file, or - for standard input)");
            return 2;
        }
        using (TextReader script = args[0] == "-" ? Console.In : File.OpenText(args[0]))
            return Run(script, Console.Out) == 0 ? 0 : 1;
    }
}
