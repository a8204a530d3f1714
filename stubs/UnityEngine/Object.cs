// Stand-in for the Unity engine (UnityEngine): objects, components and the script base classes.
// Plain: only what the game's scripts call. Engine.cs runs the frames that drive them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !IsNull(o);
        public override bool Equals(object o) => o is Object other && this == other;
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Only a GameObject is ever destroyed: a component or asset gives null here and is left
        /// alone, where Unity destroys it.
        /// </summary>
        public static void Destroy(Object obj, float t = 0f) => Engine.Destroy(obj as GameObject, t);

        /// <summary>
        /// Only the object's own components are copied, field by field: children are not cloned,
        /// and fields pointing into the source still point there, where Unity clones the whole tree
        /// and remaps them.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var c in source.components.Where(c => !(c is Transform)))
                copy.Attach(c.Copy());
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        public string tag = "Untagged";
        bool active = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (activeInHierarchy) Engine.Awaken(this);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type) => Attach((Component)Activator.CreateInstance(type));

        internal Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b)
            {
                Engine.behaviours.Add(b);
                if (activeInHierarchy) Engine.Awaken(this);
            }
            return c;
        }

        public static GameObject Find(string name) => Engine.Live().FirstOrDefault(o => o.name == name);
        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Engine.Live().FirstOrDefault(o => o.tag == tag);
        public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public Component GetComponent(string type) => gameObject.GetComponent(type);

        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    // World position and rotation are kept per transform: a child does not follow its parent.
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent
        {
            get => parentTransform;
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value.x, value.y, value.z);
        }

        public Vector3 forward => rotation * Vector3.forward;
        public Transform GetChild(int index) => children[index];
        public Vector3 TransformDirection(float x, float y, float z) => rotation * new Vector3(x, y, z);
        public void LookAt(Vector3 worldPosition, Vector3 worldUp) => rotation = Quaternion.LookRotation(worldPosition - position, worldUp);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal List<(double due, string method)> invokes = new List<(double, string)>();
        internal List<(double due, IEnumerator routine)> coroutines = new List<(double, IEnumerator)>();

        public static void print(object message) => Debug.Log(message);

        public void Invoke(string methodName, float time)
        {
            if (Engine.Method(GetType(), methodName) == null)
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
            else
                invokes.Add((Engine.clock + time, methodName));
        }

        public void StartCoroutine(IEnumerator routine) => Engine.Step(this, routine);

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            // options is ignored, so nothing is logged when no script has the method, while Unity
            // logs an error for RequireReceiver.
            for (var t = transform; t != null; t = t.parent)
                foreach (var b in t.gameObject.components.OfType<MonoBehaviour>().ToList())
                    Engine.Send(b, methodName);
        }

        internal override Component Copy()
        {
            var copy = (MonoBehaviour)base.Copy();
            copy.awoken = copy.started = false;
            copy.invokes = new List<(double, string)>();
            copy.coroutines = new List<(double, IEnumerator)>();
            return copy;
        }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}
