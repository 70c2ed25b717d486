// Stand-in for Unity's engine, not Unity: the frame loop (Start, Update, Invokes, coroutines, moves,
// destroys, scene loads), messages found by name, MonoBehaviour and its coroutines. The console host
// drives it one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A behaviour's coroutines, invocations and delayed destroys are kept in Engine's static
    /// lists, and each Step works through them in a fixed order after Start and Update. A yield
    /// instruction only records what a coroutine waits for, and Ready checks it in a later frame.
    /// Each coroutine and invocation keeps its owner, so that deactivating or destroying the owner
    /// ends it.
    /// </summary>
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal object waitFor;
        internal float resumeAt;
        internal int yieldFrame;
        internal bool done;
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Progress is only 0 or 1 here, where Unity's rises through values in between while a load
        /// runs.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        /// <summary>
        /// Never read by the engine, so a load finishes even when this is false, unlike Unity,
        /// which holds the scene back until it is set true.
        /// </summary>
        public bool allowSceneActivation { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartRoutine(this, routine, null);
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Engine.FindMethod(GetType(), methodName);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.Log("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            return Engine.StartRoutine(this, (IEnumerator)m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null), methodName);
        }
        public void StopCoroutine(string methodName) => Engine.Routines.ForEach(c => { if (c.owner == this && c.methodName == methodName) c.done = true; });

        public void Invoke(string methodName, float time) => Engine.Invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Engine.time + time, rate = -1 });
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.Invokes.Add(new Engine.Invocation { owner = this, method = methodName, due = Engine.time + time, rate = repeatRate });
        public void CancelInvoke() => Engine.Invokes.RemoveAll(i => i.owner == this);
        public void CancelInvoke(string methodName) => Engine.Invokes.RemoveAll(i => i.owner == this && i.method == methodName);
    }

    public static class Engine
    {
        internal sealed class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float due, rate;
        }

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<Invocation> Invokes = new List<Invocation>();
        internal static readonly List<Coroutine> Routines = new List<Coroutine>();
        static readonly List<(Object target, float due)> destroys = new List<(Object, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static string pendingScene;
        static AsyncOperation pendingLoad;
        internal static float time, realTime;
        internal static int frame;

        /// <summary>Where Debug.Log, logged exceptions, "scene: NAME" and "quit" go.</summary>
        public static Action<string> Output = Console.WriteLine;
        /// <summary>Called when a component is added, before its Awake: the host wires the Inspector's blanks here.</summary>
        public static Action<Component> ComponentAdded;
        /// <summary>The scene loaded in the last frame, or null.</summary>
        public static string LoadedScene { get; private set; }
        public static bool QuitRequested { get; internal set; }

        /// <summary>Forgets every object and all time: a new start of the game.</summary>
        public static void Reset()
        {
            foreach (GameObject go in Objects.ToList()) MarkDestroyed(go);
            Objects.Clear(); Invokes.Clear(); Routines.Clear(); destroys.Clear();
            pendingScene = null; pendingLoad = null; LoadedScene = null; QuitRequested = false;
            time = realTime = 0; frame = 0;
            Time.timeScale = 1; Time.deltaTime = 0;
            Input.Clear();
        }

        internal static void AddToScene(GameObject go)
        {
            if (go.inScene) return;
            go.inScene = true;
            Objects.Add(go);
            foreach (Transform child in go.transform.children) AddToScene(child.gameObject);
        }

        /// <summary>Makes a scene object, or an asset outside the scene (a prefab or a blank placeholder).</summary>
        public static GameObject Create(string name, bool inScene, Type transformType = null) =>
            new GameObject(name, transformType ?? typeof(Transform), inScene);

        public static List<GameObject> SceneObjects() => Objects.Where(g => !g.destroyed).ToList();

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .Where(m => m.Name == name).OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            return methods[(type, name)] = found;
        }

        /// <summary>Calls a message on a behaviour if its class has it; an exception is logged as Unity logs it.</summary>
        public static bool Send(MonoBehaviour mb, string message, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), message);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            try
            {
                object result = m.Invoke(mb, BindingFlags.DoNotWrapExceptions, null, args, null);
                if (result is IEnumerator routine) StartRoutine(mb, routine, null);
            }
            catch (Exception e) { LogException(e); }
            return true;
        }

        /// <summary>Sends a message to every behaviour of an active object, as a contact or SendMessage does.</summary>
        public static void SendToObject(GameObject go, string message, object arg)
        {
            if (go.destroyed || !go.inScene || !go.activeInHierarchy) return;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                if (!mb.destroyed) Send(mb, message, arg);
        }

        public static void LogException(Exception e)
        {
            Output(e.GetType().Name + ": " + e.Message);
            MethodBase at = new System.Diagnostics.StackTrace(e).GetFrames().Select(f => f.GetMethod())
                .FirstOrDefault(m => m?.DeclaringType != null && m.DeclaringType.Assembly != typeof(Engine).Assembly && m.DeclaringType.Assembly != typeof(object).Assembly);
            if (at != null) Output("  at " + at.DeclaringType.FullName + "." + at.Name + " ()");
        }

        internal static void Wake(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                mb.awoken = true;
                Send(mb, "Awake");
            }
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Send(mb, "OnEnable");
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (nowActive) Wake(mb);
                else
                {
                    if (mb.enabled) Send(mb, "OnDisable");
                    Routines.ForEach(c => { if (c.owner == mb) c.done = true; });
                }
            }
            foreach (Transform child in go.transform.children.ToList())
                if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, nowActive);
        }

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.Log("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            Routines.Add(c);
            Advance(c);
            return c;
        }

        static void Advance(Coroutine c)
        {
            try
            {
                if (!c.routine.MoveNext()) { c.done = true; return; }
            }
            catch (Exception e) { LogException(e); c.done = true; return; }
            object wait = c.routine.Current;
            c.yieldFrame = frame;
            c.waitFor = wait;
            if (wait is WaitForSeconds w) c.resumeAt = time + w.seconds;
            else if (wait is IEnumerator nested) c.waitFor = StartRoutine(c.owner, nested, null);
        }

        static bool Ready(Coroutine c)
        {
            if (c.yieldFrame >= frame) return false;
            switch (c.waitFor)
            {
                case WaitForSeconds _: return time >= c.resumeAt;
                case AsyncOperation op: return op.isDone;
                case Coroutine inner: return inner.done;
                default: return true;
            }
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Objects)
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                Component c = go.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (obj is null) return;
            destroys.Add((obj, time + delay));
        }

        static void MarkDestroyed(GameObject go)
        {
            foreach (Transform child in go.transform.children.ToList()) MarkDestroyed(child.gameObject);
            foreach (Component c in go.components) c.destroyed = true;
            go.destroyed = true;
            go.transform.parent?.children.Remove(go.transform);
            Objects.Remove(go);
            Invokes.RemoveAll(i => i.owner.gameObject == go);
            Routines.ForEach(c => { if (c.owner.gameObject == go) c.done = true; });
        }

        static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                // OnDisable is sent but never OnDestroy, which Unity sends to each behaviour it
                // destroys.
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                        if (mb.enabled && mb.awoken) Send(mb, "OnDisable");
                MarkDestroyed(go);
            }
            else if (obj is Component comp)
            {
                comp.destroyed = true;
                comp.gameObject.components.Remove(comp);
                if (comp is MonoBehaviour mb)
                {
                    Invokes.RemoveAll(i => i.owner == mb);
                    Routines.ForEach(c => { if (c.owner == mb) c.done = true; });
                }
            }
            else obj.destroyed = true;
        }

        internal static void LoadScene(string sceneName, AsyncOperation op)
        {
            pendingScene = sceneName;
            pendingLoad = op;
        }

        static bool Live(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.inScene && mb.gameObject.activeInHierarchy;

        static List<MonoBehaviour> LiveBehaviours() =>
            Objects.ToList().SelectMany(g => g.components.OfType<MonoBehaviour>().ToList()).Where(Live).ToList();

        /// <summary>Runs one frame of the given real seconds, as Unity's player loop does.</summary>
        public static void Step(float realSeconds)
        {
            // Unlike Unity's player loop, this frame sends no FixedUpdate or LateUpdate.
            frame++;
            LoadedScene = null;
            Time.deltaTime = realSeconds * Time.timeScale;
            time += Time.deltaTime;
            realTime += realSeconds;
            Input.BeginFrame();

            foreach (MonoBehaviour mb in LiveBehaviours())
                if (!mb.started && Live(mb)) { mb.started = true; Send(mb, "Start"); }

            foreach (GameObject go in Objects.ToList())
            {
                // A Rigidbody2D only moves by its velocity times the scaled deltaTime, once a
                // frame; Unity's physics would also apply gravity and collisions at a fixed step,
                // and neither happens here.
                var body = go.GetComponent<Rigidbody2D>();
                if (body != null && !go.destroyed && go.activeInHierarchy) go.transform.position += (Vector3)(body.velocity * Time.deltaTime);
            }

            foreach (MonoBehaviour mb in LiveBehaviours())
                if (mb.started && Live(mb)) Send(mb, "Update");

            foreach (Invocation inv in Invokes.ToList())
            {
                if (!Invokes.Contains(inv) || inv.due > time) continue;
                if (inv.rate < 0) Invokes.Remove(inv);
                else inv.due += inv.rate;
                if (inv.owner.destroyed) continue;
                if (FindMethod(inv.owner.GetType(), inv.method) == null)
                    Debug.Log("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                else Send(inv.owner, inv.method);
            }

            foreach (Coroutine c in Routines.ToList())
                if (!c.done && Ready(c)) Advance(c);
            Routines.RemoveAll(c => c.done);

            foreach (var d in destroys.ToList())
                if (d.due <= time) { destroys.Remove(d); DestroyNow(d.target); }

            if (pendingScene != null)
            {
                // Objects unloaded with the scene get neither OnDisable nor OnDestroy here, while
                // Unity sends both.
                foreach (GameObject go in Objects.ToList())
                    if (!go.transform.root.gameObject.keep) MarkDestroyed(go);
                destroys.RemoveAll(d => d.target.destroyed);
                if (pendingLoad != null) pendingLoad.isDone = true;
                LoadedScene = pendingScene;
                Output("scene: " + pendingScene);
                pendingScene = null;
                pendingLoad = null;
            }
        }

        internal static T Clone<T>(T original, Vector3? position, Quaternion? rotation) where T : Object
        {
            if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) return (T)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            foreach (Object made in map.Values)
                if (made is MonoBehaviour mb) Remap(mb, map);
            AddToScene(copy);
            WakeTree(copy);
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name, source.transform.GetType(), false) { tag = source.tag, activeFlag = source.activeFlag };
            map[source] = copy;
            copy.transform.CopyPlace(source.transform);
            map[source.transform] = copy.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component made;
                if (c is MonoBehaviour && c.GetType().Assembly != typeof(Engine).Assembly)
                {
                    made = (Component)Activator.CreateInstance(c.GetType());
                    made.gameObject = copy;
                    // Field values are copied as they are, so a list or array of plain values
                    // stays shared between original and clone, where Unity's serialization gives
                    // the clone its own copy; and only public non-readonly fields are copied,
                    // while Unity also copies private fields marked SerializeField.
                    foreach (FieldInfo f in SerializedFields(c.GetType())) f.SetValue(made, f.GetValue(c));
                    ((MonoBehaviour)made).enabled = ((MonoBehaviour)c).enabled;
                }
                else
                {
                    made = c.CopyFor(copy);
                    if (made is MonoBehaviour engineBehaviour) { engineBehaviour.awoken = engineBehaviour.started = false; }
                }
                copy.components.Add(made);
                map[c] = made;
            }
            foreach (Transform child in source.transform.children)
                CloneTree(child.gameObject, map).transform.SetParent(copy.transform, false);
            return copy;
        }

        /// <summary>The fields Unity serializes for these scripts: their public ones.</summary>
        public static IEnumerable<FieldInfo> SerializedFields(Type type) =>
            type.GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => !f.IsInitOnly);

        static void Remap(MonoBehaviour mb, Dictionary<Object, Object> map)
        {
            foreach (FieldInfo f in SerializedFields(mb.GetType()))
            {
                object v = f.GetValue(mb);
                if (v is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(mb, mapped);
                else if (v is Array arr && typeof(Object).IsAssignableFrom(arr.GetType().GetElementType()))
                {
                    // Arrays of engine objects are copied and pointed at the clone's parts, but a
                    // List of them is left pointing at the original's objects, whereas Unity
                    // remaps references inside lists too.
                    Array fresh = (Array)arr.Clone();
                    for (int i = 0; i < fresh.Length; i++)
                        if (fresh.GetValue(i) is Object e && map.TryGetValue(e, out Object m)) fresh.SetValue(m, i);
                    f.SetValue(mb, fresh);
                }
            }
        }

        static void WakeTree(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList()) Wake(mb);
            foreach (Transform child in go.transform.children.ToList()) WakeTree(child.gameObject);
        }
    }
}
