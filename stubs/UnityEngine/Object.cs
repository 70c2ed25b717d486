// Stand-in for Unity's engine, not Unity: objects, components, GameObject and Transform, plainly, as
// the game's scripts and the console host use them. The frame loop that drives them is in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        // As in Unity, a destroyed object compares equal to null and converts to false.
        static bool IsNull(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static T Instantiate<T>(T original) where T : Object => Engine.Clone(original, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => Engine.Clone(original, position, rotation);
        public static void Destroy(Object obj) => Engine.Destroy(obj, 0);
        public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }
        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
        public static Object FindObjectOfType(Type type) => Engine.FindObjectOfType(type);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        // As in Unity: this object or the nearest parent that has one; this object or, depth first, an active child.
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
                if (t.GetComponent<T>() is T found) return found;
            return default;
        }

        public T GetComponentInChildren<T>()
        {
            if (gameObject.activeInHierarchy && GetComponent<T>() is T found) return found;
            foreach (Transform child in transform.children)
                if (child.GetComponentInChildren<T>() is T inChild) return inChild;
            return default;
        }

        // A copy of this component's state for a clone; MonoBehaviours are copied field by field instead.
        internal virtual Component CopyFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            copy.destroyed = false;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour mb && mb.awoken && gameObject.activeInHierarchy)
                    Engine.Send(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool inScene, keep, activeFlag = true;
        public Transform transform { get; private set; }
        public string tag { get; set; } = "Untagged";

        public GameObject(string name) : this(name, typeof(Transform), true) { }

        internal GameObject(string name, Type transformType, bool scene)
        {
            this.name = name;
            transform = (Transform)Activator.CreateInstance(transformType);
            transform.gameObject = this;
            components.Add(transform);
            if (scene) Engine.AddToScene(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf => activeFlag;
        public bool activeInHierarchy => activeFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeFlag == value) return;
            bool was = activeInHierarchy;
            activeFlag = value;
            if (inScene && was != activeInHierarchy) Engine.ActiveChanged(this, !was);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found && !c.destroyed) return found;
            return default;
        }

        public Component GetComponent(Type type) => components.Find(c => type.IsInstanceOfType(c) && !c.destroyed);

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                components.Remove(transform);
                Transform old = transform;
                transform = (Transform)Activator.CreateInstance(type);
                transform.gameObject = this;
                transform.CopyPlace(old);
                components.Insert(0, transform);
                return transform;
            }
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            Engine.ComponentAdded?.Invoke(c);
            if (inScene && activeInHierarchy && c is MonoBehaviour mb) Engine.Wake(mb);
            return c;
        }

        /// <summary>
        /// Compares whole names only; Unity's GameObject.Find also treats a name containing '/' as
        /// a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name) => Engine.Objects.Find(g => g.name == name && g.activeInHierarchy && !g.destroyed);
        /// <summary>
        /// A tag that matches no object gives null here, even a tag that is not defined, unlike
        /// Unity, which throws for an undefined tag.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Engine.Objects.Find(g => g.tag == tag && g.activeInHierarchy && !g.destroyed);

        public override string ToString() => name + (activeSelf ? " (active)" : " (inactive)");
    }

    public class Transform : Component, IEnumerable
    {
        Vector3 local;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        // Position is kept relative to the parent's position; rotation and scale stay the object's own.
        public Vector3 position
        {
            // Only the parent's position is added in this stub; Unity also applies the parent's
            // rotation and scale to the local position.
            get => parentTransform == null ? local : parentTransform.position + local;
            set => local = parentTransform == null ? value : value - parentTransform.position;
        }

        public Transform parent { get => parentTransform; set => SetParent(value, true); }
        public Transform root => parentTransform == null ? this : parentTransform.root;
        public Vector3 right => rotation * Vector3.right;

        public void SetParent(Transform newParent, bool worldPositionStays = true)
        {
            Vector3 world = position;
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays) position = world;
            if (newParent != null && newParent.gameObject.inScene && !gameObject.inScene) Engine.AddToScene(gameObject);
        }

        /// <summary>
        /// Matches direct children by exact name only; Unity's Transform.Find also takes a path
        /// such as "a/b" through descendants.
        /// </summary>
        public Transform Find(string childName) => children.Find(c => c.name == childName);
        public IEnumerator GetEnumerator() => new List<Transform>(children).GetEnumerator();
        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
        public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        public void Rotate(float x, float y, float z) => Rotate(new Vector3(x, y, z));

        internal void CopyPlace(Transform from)
        {
            local = from.local;
            rotation = from.rotation;
            localScale = from.localScale;
        }

        /// <summary>
        /// Prints the world position in this stub; Unity's ToString gives the object's name and
        /// type.
        /// </summary>
        public override string ToString() => position.ToString();
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class RectTransform : Transform
    {
        /// <summary>
        /// The rect is fixed at 100 by 100 in this stub; Unity computes it from the anchors, pivot
        /// and parent.
        /// </summary>
        public Rect rect = new Rect(0, 0, 100, 100);
    }
}
