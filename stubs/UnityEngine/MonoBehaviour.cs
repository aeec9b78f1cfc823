// A plain stand-in for the Unity engine: scripts, their coroutines and their repeated invokes.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Runs the routine to its first yield at once; the engine resumes it frame by frame.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(coroutine);
            Engine.Step(coroutine);
            return coroutine;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Engine.coroutines.RemoveAll(c => c.routine == routine);
        }

        // Calls the method after time seconds, then every repeatRate seconds of game time, also while disabled.
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.invokes.Add(new Engine.Invoke { owner = this, method = methodName, next = Engine.time + time, rate = repeatRate });
        }

        public void CancelInvoke()
        {
            Engine.invokes.RemoveAll(i => ReferenceEquals(i.owner, this));
        }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
            copy.started = false;
            return copy;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int frame;
        internal double resumeAt;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame
    {
    }
}
