// Stand-in for Unity's scene objects: Object, GameObject, Component, Behaviour, MonoBehaviour and Transform,
// with only the members that the game, its plug-in stand-ins and the example call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static implicit operator bool(Object o) => o is not null && !o.destroyed;

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        /// <summary>
        /// Destroy casts to GameObject, so destroying a component throws InvalidCastException in
        /// this stub, unlike Unity, which removes only that component.
        /// </summary>
        public static void Destroy(Object obj, float t) => Host.Destroy((GameObject)obj, t);

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = (GameObject)original;
            GameObject clone = new GameObject(source.name + " (Clone)");
            clone.SetActive(source.active);
            // The rotation argument is ignored and the clone's eulerAngles stay at zero, unlike
            // Unity, which gives the clone that rotation.
            clone.transform.position = position;
            foreach (Component c in source.components.Where(c => c is not Transform))
            {
                Component copy = (Component)c.MemberwiseClone();
                copy.awoken = copy.started = false;
                clone.Attach(copy);
            }
            return clone;
        }

        public static T[] FindObjectsOfType<T>() where T : Object =>
            Host.objects.Where(o => o && o.active).SelectMany(o => o.components.OfType<T>()).ToArray();
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public string tag { get; set; }
        public Transform transform { get; }

        public bool active
        {
            get => activeSelf;
            set => SetActive(value);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                components.ToList().ForEach(Host.Awake);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => Attach((Component)Activator.CreateInstance(componentType));

        internal Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (activeSelf)
                Host.Awake(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName)
        {
            if (components.OfType<MonoBehaviour>().ToList().Count(b => Host.Send(b, methodName)) == 0)
                Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name) => Host.objects.FirstOrDefault(o => o && o.active && o.name == name);
    }

    public class Component : Object
    {
        internal bool awoken, started;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public Animation animation => GetComponent<Animation>();
        public Collider collider => GetComponent<Collider>();
        public AudioSource audio => GetComponent<AudioSource>();

        public override string name => gameObject.name;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => Host.Invoke(this, methodName, time, -1);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Host.Invoke(this, methodName, time, repeatRate);

        public void CancelInvoke(string methodName) => Host.CancelInvoke(this, methodName);

        public bool IsInvoking(string methodName) => Host.IsInvoking(this, methodName);

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Vector3 eulerAngles { get; set; }
        public Transform parent { get; set; }
        public Transform root => parent == null ? this : parent.root;

        /// <summary>
        /// relativeTo is ignored and each angle is simply added to the matching Euler angle,
        /// wrapped into 0 to 360, unlike Unity, which rotates in the given Space.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) =>
            eulerAngles = new Vector3(Turn(eulerAngles.x, xAngle), Turn(eulerAngles.y, yAngle), Turn(eulerAngles.z, zAngle));

        private static float Turn(float from, float by) => ((from + by) % 360 + 360) % 360;
    }
}
