// Stand-in for the Unity engine's player loop: scenes, Awake/Start/Update, coroutines, Invoke, the game clock and
// the application events. The start program (host/) registers the scenes' builders and prefabs and runs the frames.
// One engine per process, as in Unity. Not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityStandIn
{
    public static class Engine
    {
        // Length of one frame of game time, in seconds (50 frames a second).
        public const float FrameSeconds = 0.02f;

        static readonly Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<Component> pendingAwake = new List<Component>();
        static string pendingScene;
        static bool building;
        static double gameTime;
        static long frame;

        public static string ActiveScene { get; private set; }
        public static bool Paused { get; private set; }
        public static bool Running { get; private set; }
        // Set by Application.Quit: the start program then ends the app with Quit().
        public static bool QuitRequested { get; internal set; }
        // Seconds the phone's clock has moved on beyond the real clock: every waited second counts, paused or not.
        public static double DeviceClockOffset { get; private set; }
        // Exceptions thrown by the game's scripts; Unity logs them and the game goes on.
        public static readonly List<string> Errors = new List<string>();
        public static IEnumerable<GameObject> SceneObjects { get { return objects.Where(o => !o.destroyed); } }

        class InvokeEntry
        {
            public MonoBehaviour owner;
            public MethodInfo method;
            public double next;
            public float rate;
        }

        public static void RegisterScene(string name, Action builder) { sceneBuilders[name] = builder; }

        // A prefab is an asset: it is not in the scene, gets no messages, and Resources.Load hands it out.
        public static void RegisterPrefab(string name, GameObject prefab)
        {
            MarkAsset(prefab);
            prefabs[name] = prefab;
        }
        static void MarkAsset(GameObject go)
        {
            go.isAsset = true;
            objects.Remove(go);
            scripts.RemoveAll(mb => mb.gameObject == go);
            foreach (Transform child in go.transform.children) MarkAsset(child.gameObject);
        }
        internal static Object LoadPrefab(string name)
        {
            GameObject prefab;
            return prefabs.TryGetValue(name, out prefab) ? prefab : null;
        }

        // Starts the application as a new process would: the saved prefs are read and the first scene is built.
        public static void Start(string firstScene)
        {
            ClearScene();
            prefabs.Clear();
            PlayerPrefs.Load();
            gameTime = 0;
            frame = 0;
            Time.timeScale = 1f;
            Time.time = 0f;
            Time.deltaTime = 0f;
            Paused = false;
            QuitRequested = false;
            Running = true;
            Input.Reset();
            Screen.Reset();
            BuildScene(firstScene);
        }

        internal static void RequestScene(string name)
        {
            if (!sceneBuilders.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not registered");
            pendingScene = name;
        }

        static void ClearScene()
        {
            foreach (GameObject go in objects.ToList()) DestroyObject(go);
            objects.Clear();
            scripts.Clear();
            routines.Clear();
            invokes.Clear();
            pendingAwake.Clear();
        }

        static void BuildScene(string name)
        {
            ClearScene();
            building = true;
            try { sceneBuilders[name](); }
            finally { building = false; }
            ActiveScene = name;
            foreach (GameObject go in objects.ToList())
                if (go.activeInHierarchy) AwakeComponents(go, false);
        }

        /// <summary>
        /// Only Awake is sent here. OnEnable is never sent, on activation or otherwise, whereas
        /// Unity calls OnEnable on each enabled script right after its Awake and again whenever it
        /// becomes active.
        /// </summary>
        static void AwakeComponents(GameObject go, bool children)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (mb.awoken || mb.destroyed) continue;
                mb.awoken = true;
                Send(mb, "Awake");
            }
            if (children)
                foreach (Transform child in go.transform.children.ToList())
                    if (child.gameObject.activeSelf) AwakeComponents(child.gameObject, true);
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static void ComponentAdded(Component c)
        {
            if (c is MonoBehaviour script) scripts.Add(script);
            if (!building && !c.gameObject.isAsset && c.gameObject.activeInHierarchy && c is MonoBehaviour mb)
            {
                mb.awoken = true;
                Send(mb, "Awake");
            }
        }

        internal static void ComponentRemoved(Component c)
        {
            if (c is MonoBehaviour mb) scripts.Remove(mb);
        }

        internal static void ActiveChanged(GameObject go, bool was, bool now)
        {
            if (was && !now) StopTree(go);
            if (!was && now && !building && !go.isAsset) AwakeComponents(go, true);
        }

        static void StopTree(GameObject go)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>()) StopAll(mb);
            foreach (Transform child in go.transform.children) StopTree(child.gameObject);
        }

        internal static GameObject Find(Func<GameObject, bool> match)
        {
            return objects.FirstOrDefault(go => !go.destroyed && go.activeInHierarchy && match(go));
        }

        /// <summary>
        /// Destruction happens at once and sends neither OnDisable nor OnDestroy, unlike Unity,
        /// which calls both on the destroyed scripts. Scene changes and Quit clear objects this way
        /// too.
        /// </summary>
        internal static void DestroyObject(GameObject go)
        {
            if (go.destroyed) return;
            foreach (Transform child in go.transform.children.ToList()) DestroyObject(child.gameObject);
            StopTree(go);
            invokes.RemoveAll(i => i.owner.gameObject == go);
            foreach (Component c in go.components) c.destroyed = true;
            scripts.RemoveAll(mb => mb.gameObject == go);
            go.destroyed = true;
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            objects.Remove(go);
        }

        internal static GameObject Clone(GameObject original)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(original, null, map);
            copy.name = original.name + "(Clone)";
            foreach (Object o in map.Values.ToList())
                if (o is Component c && !(c is Transform)) Remap(c, map);
            if (!building && copy.activeInHierarchy) AwakeComponents(copy, true);
            return copy;
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.transform is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            go.tag = src.tag;
            if (!src.activeSelf) go.SetActive(false);
            go.transform.SetParent(parent, false);
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            map[src] = go;
            map[src.transform] = go.transform;
            foreach (Component c in src.components.Where(c => !(c is Transform)))
            {
                // MemberwiseClone copies every field, private and non-serialized ones included,
                // whereas Unity's Instantiate copies only serialized fields. Reference-type fields
                // stay shared with the original unless the component's OnCloned copies them.
                Component cc = c.CloneFor(go);
                go.components.Add(cc);
                if (cc is MonoBehaviour script) scripts.Add(script);
                map[c] = cc;
            }
            foreach (Transform child in src.transform.children) CopyTree(child.gameObject, go.transform, map);
            return go;
        }

        // References into the copied hierarchy point at the copies, as Unity's Instantiate does.
        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            // Only a field holding an Object or an Object[] is redirected to the copy. A List of
            // references still points into the original, while Unity's Instantiate also redirects
            // references held in serialized lists.
            for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(c);
                    Object mapped;
                    if (value is Object o && map.TryGetValue(o, out mapped)) f.SetValue(c, mapped);
                    else if (value is Object[] arr && arr.Any(e => !ReferenceEquals(e, null) && map.ContainsKey(e)))
                    {
                        var copy = (Object[])arr.Clone();
                        for (int i = 0; i < copy.Length; i++)
                            if (!ReferenceEquals(copy[i], null) && map.TryGetValue(copy[i], out mapped)) copy[i] = mapped;
                        f.SetValue(c, copy);
                    }
                }
            }
        }

        // One frame: input, Start for new behaviours, Update, due invokes, then the coroutines that are due.
        public static void Frame()
        {
            if (pendingScene != null)
            {
                string scene = pendingScene;
                pendingScene = null;
                BuildScene(scene);
            }
            frame++;
            Time.deltaTime = FrameSeconds * Time.timeScale;
            gameTime += Time.deltaTime;
            Time.time = (float)gameTime;
            DeviceClockOffset += FrameSeconds;
            Input.BeginFrame();

            List<MonoBehaviour> behaviours = LiveBehaviours();
            foreach (MonoBehaviour mb in behaviours)
            {
                if (mb.started || !mb.isActiveAndEnabled || mb.destroyed) continue;
                mb.started = true;
                Send(mb, "Start");
            }
            foreach (MonoBehaviour mb in behaviours)
                if (mb.started && mb.isActiveAndEnabled && !mb.destroyed) Send(mb, "Update");

            foreach (InvokeEntry entry in invokes.ToList())
            {
                if (entry.owner.destroyed || gameTime + 1e-6 < entry.next) continue;
                if (entry.rate > 0) entry.next += entry.rate;
                else invokes.Remove(entry);
                Call(entry.owner, entry.method, null);
            }

            foreach (Coroutine co in routines.ToList())
            {
                if (co.done || frame < co.resumeFrame || gameTime + 1e-6 < co.resumeTime) continue;
                Step(co);
            }
            routines.RemoveAll(co => co.done);
            Input.EndFrame();
        }

        static List<MonoBehaviour> LiveBehaviours()
        {
            return scripts.Where(mb => !mb.destroyed && mb.gameObject.activeInHierarchy).ToList();
        }

        // Lets game time pass; while the app is in the background or closed only the phone's clock moves.
        public static void Wait(float seconds)
        {
            if (Paused || !Running)
            {
                DeviceClockOffset += seconds;
                return;
            }
            int frames = (int)Math.Round(seconds / FrameSeconds);
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        public static void Pause(bool pause)
        {
            if (Paused == pause) return;
            Paused = pause;
            foreach (MonoBehaviour mb in LiveBehaviours()) Send(mb, "OnApplicationPause", pause);
        }

        // The app exits: OnApplicationQuit reaches every script and the prefs are written, as Unity does.
        public static void Quit()
        {
            if (!Running) return;
            Running = false;
            foreach (MonoBehaviour mb in LiveBehaviours()) Send(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
            ClearScene();
            QuitRequested = true;
        }

        // The physics engine's report that `a` entered the trigger collider of `b`; both sides hear of it.
        // No report comes from a switched-off collider.
        public static bool Trigger(GameObject a, GameObject b)
        {
            // Only active, enabled scripts hear of the trigger here, and no Rigidbody or isTrigger
            // check is made. Unity also sends OnTriggerEnter to disabled scripts and needs a
            // Rigidbody on one side.
            Collider ca = a.GetComponent<Collider>();
            Collider cb = b.GetComponent<Collider>();
            if ((ca != null && !ca.enabled) || (cb != null && !cb.enabled)) return false;
            foreach (MonoBehaviour mb in a.components.OfType<MonoBehaviour>().ToList())
                if (mb.isActiveAndEnabled) Send(mb, "OnTriggerEnter", cb);
            foreach (MonoBehaviour mb in b.components.OfType<MonoBehaviour>().ToList())
                if (mb.isActiveAndEnabled) Send(mb, "OnTriggerEnter", ca);
            return true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine };
            routines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e)
            {
                Report(co.owner.GetType().Name + ".coroutine", e);
                more = false;
            }
            if (!more)
            {
                co.done = true;
                return;
            }
            object current = co.routine.Current;
            co.resumeFrame = frame + 1;
            // Anything yielded other than WaitForSeconds, a Coroutine included, resumes on the
            // next frame. In Unity, yielding a Coroutine waits until that coroutine has finished.
            co.resumeTime = current is WaitForSeconds w ? gameTime + w.seconds : 0;
        }

        internal static void StopAll(MonoBehaviour mb)
        {
            foreach (Coroutine co in routines) if (co.owner == (object)mb) co.done = true;
        }

        internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float rate)
        {
            MethodInfo m = FindMethod(owner.GetType(), methodName, 0);
            if (m == null)
            {
                Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            invokes.Add(new InvokeEntry { owner = owner, method = m, next = gameTime + time, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string methodName)
        {
            invokes.RemoveAll(i => i.owner == owner && i.method.Name == methodName);
        }

        static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
        static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            string key = type.FullName + "." + name + "/" + argCount;
            MethodInfo m;
            if (methodCache.TryGetValue(key, out m)) return m;
            for (Type t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argCount);
            methodCache[key] = m;
            return m;
        }

        // Sends a message as Unity does: the method runs if the script has it, private or public.
        public static void Send(MonoBehaviour mb, string message, params object[] args)
        {
            MethodInfo m = FindMethod(mb.GetType(), message, args.Length);
            if (m != null) Call(mb, m, args.Length == 0 ? null : args);
        }

        static void Call(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try { m.Invoke(mb, args); }
            catch (TargetInvocationException e) { Report(mb.GetType().Name + "." + m.Name, e.InnerException); }
        }

        // Logs a script's exception, as Unity does, and keeps it for the tests.
        public static void Report(string where, Exception e)
        {
            if (e is TargetInvocationException) e = e.InnerException;
            string line = e.GetType().Name + ": " + e.Message + " (" + where + ")\n" + e.StackTrace;
            Errors.Add(line);
            Debug.LogError(line);
        }
    }
}
