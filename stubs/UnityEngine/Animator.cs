// A plain stand-in for the Unity engine: an Animator keeps its current state and its parameters.
// There are no clips: a state's normalizedTime grows by one a second of game time.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animator : Behaviour
    {
        private readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();
        private string state = "";
        private double since = Engine.time;

        public void Play(string stateName)
        {
            state = stateName;
            since = Engine.time;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo(state, (float)(Engine.time - since));
        }

        public void SetBool(string name, bool value) { parameters[name] = value; }
        public void SetTrigger(string name) { parameters[name] = true; }

        public bool GetBool(string name)
        {
            bool value;
            return parameters.TryGetValue(name, out value) && value;
        }
    }

    public struct AnimatorStateInfo
    {
        private readonly string state;

        internal AnimatorStateInfo(string state, float normalizedTime) : this()
        {
            this.state = state;
            this.normalizedTime = normalizedTime;
        }

        public float normalizedTime { get; private set; }

        public bool IsName(string name) { return name == state; }
    }
}
