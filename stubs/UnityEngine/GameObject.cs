// A plain stand-in for the Unity engine: a GameObject in the loaded scene, with its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            Engine.objects.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

        // Returns an active object of that name in the scene, else null.
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
        }

        // Adds the components that T requires first; a script gets Awake at once.
        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.m_Type0) == null) AddComponent(required.m_Type0);
            if (type == typeof(ParticleSystem) && GetComponent(typeof(Renderer)) == null) AddComponent(typeof(Renderer));
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            MonoBehaviour script = component as MonoBehaviour;
            if (script != null && activeSelf) Engine.SendTo(script, "Awake", null);
            return component;
        }

        // Hides the object from Find; its scripts stop and their coroutines end.
        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
            {
                if (value) continue;
                Engine.StopCoroutines(script);
                if (script.enabled) Engine.SendTo(script, "OnDisable", null);
            }
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        // Calls the method of that name, private too, on every script of the object.
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
                Engine.SendTo(script, methodName, value);
        }
    }
}
