// The host's part for the tests: builds a scene's objects as the scene would hold them, runs frames,
// taps objects through the stand-in's click, and notes which clips each watched AudioSource played.
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    public static readonly List<string> Played = new List<string>();
    public static readonly Dictionary<string, GameObject> Made = new Dictionary<string, GameObject>();
    private static readonly System.IO.StringWriter errors = new System.IO.StringWriter();
    private static readonly List<AudioSource> watched = new List<AudioSource>();
    private static readonly Dictionary<AudioSource, KeyValuePair<AudioClip, float>> heard = new Dictionary<AudioSource, KeyValuePair<AudioClip, float>>();

    // Loads the level (which empties the scene), resets the game clock's speed and sets the language.
    public static void NewScene(string level, string language = "northsami")
    {
        Console.SetError(errors);
        Application.LoadLevel(level);
        Time.timeScale = 1;
        Input.SetMouseButton(0, false);
        Input.SetTouches();
        Application.RunFrame(0.01f);
        Played.Clear();
        Made.Clear();
        watched.Clear();
        heard.Clear();
        UIManagerScript.languageFlag = language;
        GameObject camera = Make("Main Camera", typeof(Camera));
        camera.tag = "MainCamera";
        camera.transform.position = new Vector3(0, 0, -10);
    }

    public static AudioClip Clip(string name, float seconds = 1)
    {
        return AudioClip.Create(name, (int)(seconds * 100), 1, 100, false, false);
    }

    public static GameObject Make(string name, params Type[] components)
    {
        GameObject o = new GameObject(name);
        Made[name] = o;
        foreach (Type type in components) o.AddComponent(type);
        return o;
    }

    // An object that a tap can hit: a collider, at its own place on the x/y plane.
    public static GameObject Tappable(string name, float x, params Type[] components)
    {
        GameObject o = Make(name, components);
        if (!o.GetComponent<Collider>() && !o.GetComponent<Collider2D>()) o.AddComponent<BoxCollider>();
        o.transform.position = new Vector3(x, 0, 0);
        return o;
    }

    // SoundEvents with playSoundEvent and its clips SoundEvent1 to SoundEvent8.
    public static GameObject SoundEvents(float seconds = 1)
    {
        GameObject o = Make("SoundEvents", typeof(AudioSource));
        Watch(o.GetComponent<AudioSource>());
        playSoundEvent events = o.AddComponent<playSoundEvent>();
        foreach (System.Reflection.FieldInfo field in typeof(playSoundEvent).GetFields())
            field.SetValue(events, Clip(field.Name, seconds));
        return o;
    }

    // A named clip for each AudioClip field, an Animator for each Animator field, a state name for each string field.
    public static void Fill(MonoBehaviour script)
    {
        foreach (System.Reflection.FieldInfo field in script.GetType().GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
        {
            if (field.FieldType == typeof(AudioClip)) field.SetValue(script, Clip(field.Name));
            else if (field.FieldType == typeof(Animator)) field.SetValue(script, Make(field.Name, typeof(Animator)).GetComponent<Animator>());
            else if (field.FieldType == typeof(string)) field.SetValue(script, field.Name);
            else if (field.FieldType == typeof(Sprite)) field.SetValue(script, new Sprite { name = field.Name });
        }
    }

    public static ParticleSystem Nordlys()
    {
        return Make("NordlysSystem", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
    }

    public static void Watch(AudioSource source)
    {
        watched.Add(source);
    }

    public static void Run(float seconds, float frame = 0.1f)
    {
        for (float t = 0; t < seconds - 1e-4f; t += frame)
        {
            Application.RunFrame(frame);
            foreach (AudioSource source in watched)
            {
                KeyValuePair<AudioClip, float> last;
                heard.TryGetValue(source, out last);
                AudioClip now = source && source.isPlaying ? source.clip : null;
                if (now && (!ReferenceEquals(now, last.Key) || source.time <= last.Value)) Played.Add(now.name);
                heard[source] = new KeyValuePair<AudioClip, float>(now, source.time);
            }
        }
        string logged = errors.ToString();
        errors.GetStringBuilder().Clear();
        Assert.True(logged == "", "a script failed: " + logged);
    }

    // Holds mouse button 0, which is also Fire1, for one frame and lets go.
    public static void Press()
    {
        Input.SetMouseButton(0, true);
        Run(0.1f);
        Input.SetMouseButton(0, false);
    }

    // Presses and lets go of the mouse over the object, one frame each, as a child's tap.
    public static void Tap(GameObject target)
    {
        Input.mousePosition = target.transform.position;
        Press();
        Run(0.1f);
    }

    public static bool Plays(this Animator animator, string state)
    {
        return animator.GetCurrentAnimatorStateInfo(0).IsName(state);
    }

    public static bool Plays(this GameObject o, string state)
    {
        return o.GetComponent<Animator>().Plays(state);
    }

    public static bool Blinks(GameObject button)
    {
        return button.Plays("buttonForwardBlinkAnimation");
    }
}
