// A plain stand-in for the Unity engine: the mouse, touches, the camera's ray and the physics
// that the scripts read. The host sets the input; Physics moves rigidbodies but finds no collisions,
// which the host delivers with SendMessage.
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode
    {
        None
    }

    public enum TouchPhase
    {
        Began,
        Moved
    }

    public enum ForceMode
    {
        Impulse
    }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
        public Vector2 deltaPosition { get; set; }
    }

    public static class Input
    {
        private static bool held, wasHeld, pressedThisFrame, releasedThisFrame;
        private static GameObject pressedObject;
        private static Touch[] touches = new Touch[0];

        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get { return touches.Length; } }

        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && pressedThisFrame; }
        public static bool GetButton(string buttonName) { return buttonName == "Fire1" && held; }

        // The host's part: holds or lets go of a mouse button, and sets the touches on the screen.
        public static void SetMouseButton(int button, bool down)
        {
            if (button == 0) held = down;
        }

        public static void SetTouches(params Touch[] current)
        {
            touches = current;
        }

        internal static void NewFrame()
        {
            pressedThisFrame = held && !wasHeld;
            releasedThisFrame = !held && wasHeld;
            wasHeld = held;
        }

        // A press sends OnMouseDown to the object whose collider is under the mouse; the release OnMouseUp to it.
        internal static void SendMouseEvents()
        {
            RaycastHit hit;
            if (pressedThisFrame && Camera.main && Physics.Raycast(Camera.main.ScreenPointToRay(mousePosition), out hit))
            {
                pressedObject = hit.transform.gameObject;
                pressedObject.SendMessage("OnMouseDown");
            }
            if (releasedThisFrame && pressedObject)
                pressedObject.SendMessage("OnMouseUp");
            if (releasedThisFrame) pressedObject = null;
        }
    }

    public sealed class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                return Engine.objects.Where(g => g.activeSelf && g.tag == "MainCamera")
                    .Select(g => g.GetComponent<Camera>()).FirstOrDefault(camera => camera);
            }
        }

        // Maps the screen point straight onto the world's x/y plane, one unit a pixel, along +z.
        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0, 0, 1));
        }
    }

    public struct Ray
    {
        private Vector3 dir;

        public Ray(Vector3 origin, Vector3 direction) : this()
        {
            this.origin = origin;
            this.direction = direction;
        }

        public Vector3 origin { get; set; }
        public Vector3 direction { get { return dir; } set { dir = value.normalized; } }

        public Vector3 GetPoint(float distance) { return origin + dir * distance; }
    }

    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
    }

    public class Collision
    {
        public Collision(GameObject gameObject) { this.gameObject = gameObject; }

        public GameObject gameObject { get; private set; }
    }

    public class Collision2D
    {
    }

    public class Collider : Behaviour
    {
    }

    public sealed class BoxCollider : Collider
    {
    }

    public sealed class SphereCollider : Collider
    {
    }

    public class Collider2D : Behaviour
    {
    }

    public sealed class CircleCollider2D : Collider2D
    {
    }

    public sealed class PolygonCollider2D : Collider2D
    {
    }

    public sealed class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }

        public void AddForce(Vector3 force, ForceMode mode)
        {
            velocity += force;
        }
    }

    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
    }

    public static class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);

        // Hits the nearest active object with an enabled collider whose box, its position and localScale,
        // the ray passes through; a 2D collider's box reaches along all of z.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            float nearest = float.PositiveInfinity;
            foreach (GameObject o in Engine.objects.Where(g => g.activeSelf))
            {
                bool box = o.components.OfType<Collider>().Any(c => c.enabled && !c.destroyed);
                bool flat = o.components.OfType<Collider2D>().Any(c => c.enabled && !c.destroyed);
                if (!box && !flat) continue;
                float enter = 0, exit = float.PositiveInfinity;
                for (int axis = 0; axis < (box ? 3 : 2); axis++)
                {
                    float from = Axis(ray.origin, axis), step = Axis(ray.direction, axis);
                    float half = System.Math.Abs(Axis(o.transform.localScale, axis)) / 2, centre = Axis(o.transform.position, axis);
                    if (step == 0)
                    {
                        if (from < centre - half || from > centre + half) exit = -1;
                        continue;
                    }
                    float t1 = (centre - half - from) / step, t2 = (centre + half - from) / step;
                    enter = System.Math.Max(enter, System.Math.Min(t1, t2));
                    exit = System.Math.Min(exit, System.Math.Max(t1, t2));
                }
                if (enter <= exit && enter < nearest)
                {
                    nearest = enter;
                    hitInfo.transform = o.transform;
                }
            }
            return hitInfo.transform != null;
        }

        private static float Axis(Vector3 v, int axis)
        {
            return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
        }

        // Each step a non-kinematic Rigidbody with useGravity gains gravity and moves by its velocity;
        // a Rigidbody2D moves by its velocity.
        internal static void Simulate(float deltaTime)
        {
            foreach (GameObject o in Engine.objects.Where(g => g.activeSelf).ToList())
            {
                Rigidbody body = o.rigidbody;
                if (body && !body.isKinematic)
                {
                    if (body.useGravity) body.velocity += gravity * deltaTime;
                    o.transform.position += body.velocity * deltaTime;
                }
                Rigidbody2D body2D = o.rigidbody2D;
                if (body2D) o.transform.position += body2D.velocity * deltaTime;
            }
        }
    }
}
