// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform, with Unity's messages found by reflection and a frame loop
// (Engine.Frame) that the host calls. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int nextId;
        readonly int id = ++nextId;
        internal bool destroyed;
        public string name;

        public int GetInstanceID() => id;
        public override string ToString() => name;
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override int GetHashCode() => id;

        // Unity's fake null: a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;

        /// <summary>Takes effect at the end of the frame, with the object's children.</summary>
        public static void Destroy(Object o)
        {
            if (o != null) Engine.Doomed.Add(o);
        }

        /// <summary>
        /// This stub's body is empty, unlike Unity, which keeps the object alive across scene
        /// loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object o) { }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            var src = original is Component c ? c.gameObject : original as GameObject;
            var map = new Dictionary<Object, Object>();
            Copy(src, parent, map);
            foreach (var pair in map) Remap(pair.Key, pair.Value, map);
            return (T)map[original];
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            var o = Instantiate(original, parent);
            var t = o is Component c ? c.transform : ((GameObject)(Object)o).transform;
            t.position = position;
            t.rotation = rotation;
            return o;
        }

        static GameObject Copy(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            // Unity runs Awake only after the whole hierarchy is cloned and remapped. In this
            // stub, Attach sends Awake to each copied script at once, before its children exist
            // and before Remap has redirected its fields.
            var go = new GameObject(src.name + "(Clone)");
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.SetParent(parent, false);
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (var c in src.components.Where(c => !(c is Transform)))
            {
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                for (var t = c.GetType(); t != typeof(Object); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(n, f.GetValue(c));
                n.destroyed = false;
                go.Attach(n);
                map[c] = n;
            }
            foreach (var child in src.transform.children.ToList())
                Copy(child.gameObject, go.transform, map);
            return go;
        }

        // Fields of a copy that point into the original hierarchy point into the copy instead.
        static void Remap(Object from, Object to, Dictionary<Object, Object> map)
        {
            if (from is GameObject || from is Transform) return;
            for (var t = to.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (f.GetValue(to) is Object o && map.TryGetValue(o, out var m)) f.SetValue(to, m);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.Objects.Add(this);
        }

        /// <summary>
        /// This stub only sets the flag, unlike Unity, which also sends OnEnable or OnDisable to
        /// the scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        internal void Attach(Component c)
        {
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            c.OnAttach();
            // This stub sends Awake even when the object is inactive. Unity waits until the object
            // is first activated.
            if (c is MonoBehaviour m) Engine.Send(m, "Awake");
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            return c;
        }

        public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T && c != null);
        public T[] GetComponents<T>() => components.Where(c => c is T && c != null).Cast<T>().ToArray();

        /// <summary>
        /// This stub searches inactive children too. Unity's overload without arguments skips
        /// components on inactive objects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            var own = GetComponent<T>();
            if (own != null) return own;
            foreach (var child in transform.children)
            {
                var found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default;
        }

        public T GetComponentInParent<T>()
        {
            for (var t = transform; t != null; t = t.parent)
            {
                var found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        internal protected virtual void OnAttach() { }
        /// <summary>Per-frame work of engine components (particles), run before the scripts.</summary>
        internal protected virtual void EngineTick() { }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.GetComponents<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        public T GetComponentInParent<T>() => gameObject.GetComponentInParent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
    }

    public class Transform : Component
    {
        Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent => parentT;

        public Vector3 position
        {
            get => parentT == null ? localPosition : parentT.position + parentT.rotation * Vector3.Scale(parentT.lossyScale, localPosition);
            set => localPosition = parentT == null ? value : Vector3.Scale(Inverse(parentT.lossyScale), Quaternion.Inverse(parentT.rotation) * (value - parentT.position));
        }

        public Quaternion rotation
        {
            get => parentT == null ? localRotation : parentT.rotation * localRotation;
            set => localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
        }

        public Vector3 lossyScale => parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale);

        static Vector3 Inverse(Vector3 s) => new Vector3(s.x == 0 ? 0 : 1 / s.x, s.y == 0 ? 0 : 1 / s.y, s.z == 0 ? 0 : 1 / s.z);

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position;
            Quaternion rot = rotation;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
            }
        }
    }

    /// <summary>The host's frame loop: it advances Time and delivers the messages.</summary>
    public static class Engine
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly HashSet<Object> Doomed = new HashSet<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> Messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Every live game object.</summary>
        public static IEnumerable<GameObject> All => Objects.Where(o => o != null);

        internal static void Send(MonoBehaviour m, string message)
        {
            var key = (m.GetType(), message);
            if (!Messages.TryGetValue(key, out var method))
            {
                for (var t = m.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                Messages[key] = method;
            }
            if (method == null) return;
            try { method.Invoke(m, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        static IEnumerable<MonoBehaviour> Scripts() =>
            Objects.Where(o => o != null && o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>().ToList())
                .Where(m => m != null && m.enabled).ToList();

        /// <summary>Runs one frame of <paramref name="dt"/> seconds.</summary>
        public static void Frame(float dt)
        {
            Time.deltaTime = dt;
            Time.time += dt;
            foreach (var c in Objects.ToList().Where(o => o != null).SelectMany(o => o.components.ToList()))
                if (c != null) c.EngineTick();
            foreach (var m in Scripts())
            {
                if (m == null) continue;
                if (!m.started) { m.started = true; Send(m, "Start"); }
                if (m != null) Send(m, "Update");
            }
            foreach (var m in Scripts()) if (m.started) Send(m, "LateUpdate");
            Flush();
        }

        /// <summary>Carries out the frame's Destroy calls, children with their parent.</summary>
        public static void Flush()
        {
            while (Doomed.Count > 0)
            {
                var batch = Doomed.ToList();
                Doomed.Clear();
                foreach (var o in batch) Kill(o);
            }
            Objects.RemoveAll(o => o.destroyed);
        }

        static void Kill(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (var child in go.transform.children.ToList()) Kill(child.gameObject);
                foreach (var c in go.components.Where(c => !(c is Transform)).ToList()) Kill(c);
                go.transform.parent?.children.Remove(go.transform);
                go.destroyed = true;
            }
            else if (o is Transform t) Kill(t.gameObject);
            else if (o is Component c)
            {
                if (c is MonoBehaviour m) Send(m, "OnDestroy");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }
}
