// A plain stand-in for the Unity engine: clips with a name and a length, and sources that play them.
// Nothing is heard: a source is playing for the clip's length of real time, as sound is not slowed by timeScale.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool _3D, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public sealed class AudioSource : Behaviour
    {
        private bool playing;
        private double startedAt;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }

        public bool isPlaying
        {
            get { return playing && clip && (loop || Engine.realTime < startedAt + clip.length); }
        }

        // Seconds since the clip started playing.
        public float time
        {
            get { return isPlaying ? (float)(Engine.realTime - startedAt) : 0; }
        }

        public void Play()
        {
            playing = true;
            startedAt = Engine.realTime;
        }

        public void Stop()
        {
            playing = false;
        }
    }
}
