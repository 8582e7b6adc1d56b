// Stand-in for the Unity engine: Object, GameObject and the component base classes, with Unity's
// message order (Awake, OnEnable, OnDisable) and its null test for destroyed objects.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        /// <summary>
        /// Removes the object at once; a GameObject takes its components and children with it.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Destruction takes effect at once, so the object compares equal to null on the very
            // next line; Unity delays it until after the current Update loop.
            obj.Remove();
        }

        public static void Destroy(Object obj, float t)
        {
            Engine.DestroyLater(obj, t);
        }

        public static GameObject Instantiate(GameObject original)
        {
            return Instantiate(original, original.transform.position, original.transform.rotation);
        }

        /// <summary>
        /// Copies the object, its components (field by field) and its children; the copy wakes as a
        /// new object does.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = original.Copy(null);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.Activate(copy.activeInHierarchy);
            return copy;
        }

        public static void DontDestroyOnLoad(GameObject target)
        {
            target.kept = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject game_object in GameObject.all)
            {
                if (game_object.activeInHierarchy)
                {
                    T found = game_object.GetComponent<T>();
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }

        internal virtual void Remove()
        {
            destroyed = true;
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool a_gone = a is null || a.destroyed;
            bool b_gone = b is null || b.destroyed;
            return a_gone || b_gone ? a_gone && b_gone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object && this == (Object)other;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        internal bool kept;
        private bool active = true;
        public int layer;
        public string tag = "Untagged";
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            all.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        internal bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return all.FindAll(game_object => game_object.tag == tag && game_object.activeInHierarchy).ToArray();
        }

        /// <summary>
        /// A Transform type replaces the object's transform, as RectTransform does in Unity.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy)
            {
                Activate(!was);
            }
        }

        /// <summary>
        /// Calls methodName on every script of this object, private ones included, as the engine
        /// delivers OnTriggerEnter2D, OnApplicationPause and OnApplicationQuit.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method that no script has is skipped silently here, whereas Unity by default
            // reports an error when a message finds no receiver.
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour && !behaviour.destroyed)
                {
                    behaviour.Send(methodName, value);
                }
            }
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            if (component is Transform)
            {
                components.Remove(transform);
                transform = (Transform)component;
            }
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
            {
                behaviour.Wake();
            }
        }

        // Sends Awake and OnEnable, or OnDisable, through this object and its active children.
        internal void Activate(bool on)
        {
            foreach (Component component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour && !behaviour.destroyed)
                {
                    if (on)
                    {
                        behaviour.Wake();
                    }
                    else
                    {
                        behaviour.Sleep();
                    }
                }
            }
            foreach (Transform child in transform.children.ToArray())
            {
                if (child.gameObject.active)
                {
                    child.gameObject.Activate(on);
                }
            }
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(name);
            copy.active = false;
            copy.tag = tag;
            copy.layer = layer;
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            copy.transform.localScale = transform.localScale;
            foreach (Component component in components)
            {
                if (!(component is Transform))
                {
                    copy.Attach(component.Copy());
                }
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Copy(copy.transform);
            }
            copy.active = active;
            return copy;
        }

        internal override void Remove()
        {
            if (destroyed)
            {
                return;
            }
            if (activeInHierarchy)
            {
                Activate(false);
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.Remove();
            }
            foreach (Component component in components)
            {
                component.destroyed = true;
            }
            transform.parent = null;
            destroyed = true;
            all.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component Copy()
        {
            return (Component)MemberwiseClone();
        }

        internal override void Remove()
        {
            if (this is MonoBehaviour behaviour)
            {
                behaviour.Sleep();
            }
            destroyed = true;
            gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// In this stub, enabled is a plain field: changing it sends no OnEnable or OnDisable and
        /// stops no coroutine, as setting enabled does in Unity. It only takes the script out of
        /// the frame messages through live.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool on;
        internal bool started;

        /// <summary>
        /// Runs the routine to its first yield; the frame calls resume it when its wait is over.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartRoutine(this, routine);
        }

        internal bool live
        {
            get { return !destroyed && enabled && gameObject.activeInHierarchy; }
        }

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }
            if (!on && live)
            {
                on = true;
                Send("OnEnable");
            }
        }

        internal void Sleep()
        {
            Engine.StopRoutines(this);
            if (on)
            {
                on = false;
                Send("OnDisable");
            }
        }

        internal override Component Copy()
        {
            MonoBehaviour copy = (MonoBehaviour)base.Copy();
            copy.awoken = copy.on = copy.started = false;
            return copy;
        }

        internal void Send(string message, object value = null)
        {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
            {
                return;
            }
            try
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
            }
            catch (TargetInvocationException exception)
            {
                // The script's own exception is rethrown and stops the frame or call that sent the
                // message; Unity logs an exception from a message and goes on with the other
                // scripts.
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
            }
        }
    }
}
