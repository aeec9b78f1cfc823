// A plain stand-in for the Unity engine: UnityEngine.Object, with Destroy and Instantiate,
// and the null and bool rules of Unity (a destroyed object equals null and is false).
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return this == other as Object; }
        public override int GetHashCode() { return base.GetHashCode(); }

        public static void Destroy(Object obj) { Destroy(obj, 0); }

        // Removes the object or component at the frame's end, or t seconds of game time later.
        public static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            double when = t > 0 ? Engine.time + t : double.NegativeInfinity;
            double earlier;
            if (!Engine.pendingDestroys.TryGetValue(obj, out earlier) || when < earlier)
                Engine.pendingDestroys[obj] = when;
        }

        // Clones a GameObject with its components and their field values; the clone's scripts get Awake and Start.
        public static Object Instantiate(Object original)
        {
            // Only a GameObject can be passed: a component throws InvalidCastException here,
            // unlike Unity, which clones the component's object.
            GameObject source = (GameObject)original;
            GameObject clone = new GameObject(source.name + "(Clone)");
            // The clone is always active and gets Awake, unlike Unity, which keeps an inactive
            // original's state.
            clone.tag = source.tag;
            clone.components.Clear();
            foreach (Component component in source.components) clone.components.Add(component.CloneFor(clone));
            foreach (MonoBehaviour script in clone.components.OfType<MonoBehaviour>().ToList())
                Engine.SendTo(script, "Awake", null);
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public AudioSource audio { get { return gameObject.audio; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }
        public ParticleSystem particleSystem { get { return gameObject.particleSystem; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        internal virtual Component CloneFor(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                // Enabling sends no OnEnable here, unlike Unity.
                if (!value && gameObject.activeSelf && this is MonoBehaviour) Engine.SendTo((MonoBehaviour)this, "OnDisable", null);
            }
        }
    }

    public class Transform : Component
    {
        private Vector3 euler;

        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 eulerAngles
        {
            get { return euler; }
            set { euler = new Vector3(Mathf.Repeat(value.x, 360), Mathf.Repeat(value.y, 360), Mathf.Repeat(value.z, 360)); }
        }

        public Quaternion rotation
        {
            get { return new Quaternion { euler = euler }; }
            set { eulerAngles = value.euler; }
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            // Adds the angles axis by axis, unlike Unity, which composes the rotations.
            eulerAngles = euler + new Vector3(xAngle, yAngle, zAngle);
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : System.Attribute
    {
        public System.Type m_Type0;

        public RequireComponent(System.Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}
