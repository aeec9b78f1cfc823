/*
 * Runs every narrated scene class in a freshly built scene and checks which clips it played, in
 * what order, and what state it left behind. RunScene builds the scene through Host, adds the
 * class to a Voice object and fills its public fields by name. Parts derives the expected clip
 * names from the class's own AudioClip fields. Host's lists are static and each RunScene call
 * clears them, so a test must read Host.Played and Host.Made before building the next scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class NarrationTests
{
    /// <summary>
    /// Parts capitalizes each value into a field-name prefix: "northsami" becomes "Northsami".
    /// </summary>
    static readonly string[] Languages = { "norwegian", "northsami", "lulesami", "southsami" };

    static IEnumerable<Type> NarratedClasses()
    {
        // The first test pins this count at 64, so adding or renaming a matching class means
        // changing that number too.
        return typeof(UIManagerScript).Assembly.GetTypes()
            .Where(t => t.Name.StartsWith("playSoundScene") || t.Name == "playSoundLanguageMenu")
            .OrderBy(t => t.Name);
    }

    // Builds the scene as it would hold the narrated class (the Voice object with the script, a named clip
    // for each AudioClip field, an Animator for each Animator field, a state name for each string field, and
    // the objects the script finds by name), runs it to its end and returns the Voice's script.
    static MonoBehaviour RunScene(Type type, string language, float timeScale = 1)
    {
        // The level is named after the class, and NewScene empties Played and Made, so everything
        // recorded below belongs to this run.
        Host.NewScene(type.Name, language);
        // The flag is static and outlives scenes; it is reset here so the scene09 check reflects
        // only this run.
        playSoundScene09.scene09AnimationFinish = false;
        // Set after NewScene, which puts timeScale back to 1; a 0 here lets the restoresTime
        // classes show that they set it to 1 themselves.
        Time.timeScale = timeScale;
        Host.Make("ButtonPlayagain");
        Host.Make("MotherSideRig", typeof(Animator));
        Host.Make("RistenFrontRig", typeof(BoxCollider));
        Host.Nordlys();
        Host.SoundEvents();
        foreach (string credits in new[] { "CreditsNorwegian", "CreditsNorthsami", "CreditsLulesami" }) Host.Make(credits);
        GameObject voice = Host.Make("Voice");
        MonoBehaviour script = (MonoBehaviour)voice.AddComponent(type);
        // Looked up only after the script is added, since Voice is made with no components.
        Host.Watch(voice.GetComponent<AudioSource>());
        // Fields are filled before any frame runs, so the script's first frame already sees its
        // clips and animators.
        Host.Fill(script);
        // The loop runs while t < 16 - 1e-4, which gives 64 frames of 0.25 s, or 16 s of game time
        // at timeScale 1.
        Host.Run(16, 0.25f);
        return script;
    }

    static Animator AnimatorOf(MonoBehaviour script, string field)
    {
        FieldInfo animator = script.GetType().GetField(field);
        // Gives null when the class has no such public field, which the blink check counts as not
        // blinking.
        return animator == null ? null : (Animator)animator.GetValue(script);
    }

    static string[] Parts(Type type, string language, params int[] parts)
    {
        string prefix = char.ToUpper(language[0]) + language.Substring(1);
        // With parts given, only names ending in "_" plus a listed number are kept, so 1 matches
        // "_1" but not "_11". The order comes from GetFields, and the first test compares in that
        // order.
        return type.GetFields().Where(f => f.FieldType == typeof(AudioClip) && f.Name.StartsWith(prefix))
            .Select(f => f.Name).Where(n => parts.Length == 0 || parts.Any(p => n.EndsWith("_" + p))).ToArray();
    }

    [Fact]
    public void EveryNarratedSceneTellsItsPartsInOrderAndEndsAsItsCodeSays()
    {
        // Classes expected to play only their part-1 clip.
        string[] partOneOnly = { "playSoundScene16", "playSoundScene20", "playSoundScene25", "playSoundScene37", "playSoundScene50", "playSoundScene53" };
        // Classes run at timeScale 0 and expected to leave it at 1.
        string[] restoresTime = { "playSoundScene19", "playSoundScene21", "playSoundScene24", "playSoundScene26", "playSoundLanguageMenu" };
        // Classes whose myAnimator must not be left in the blink state.
        string[] noBlink = partOneOnly.Concat(new[] { "playSoundScene42", "playSoundScene58", "playSoundScene59" }).ToArray();
        Assert.Equal(64, NarratedClasses().Count());
        foreach (Type type in NarratedClasses())
        {
            MonoBehaviour script = RunScene(type, "northsami", restoresTime.Contains(type.Name) ? 0 : 1);
            string[] expected = Parts(type, "northsami");
            if (partOneOnly.Contains(type.Name)) expected = Parts(type, "northsami", 1);
            else if (type.Name == "playSoundScene56") expected = Parts(type, "northsami", 1, 2, 3, 5);
            else if (type.Name == "playSoundScene58") expected = expected.Append("SoundSFXSceneXx_1").ToArray();
            else if (type.Name == "playSoundScene59") expected = new[] { "MusicTheme" };
            else if (type.Name == "playSoundLanguageMenu") expected = new[] { "titleNorthsami" };
            // Appended after the language parts, so SoundEvent1 must be the last clip heard.
            if (type.Name == "playSoundScene27" || type.Name == "playSoundScene52") expected = expected.Append("SoundEvent1").ToArray();
            // SequenceEqual checks order as well as content, and Host.Run records a clip again
            // each time it restarts, so a repeat also fails.
            Assert.True(expected.SequenceEqual(Host.Played), type.Name + " played " + string.Join(", ", Host.Played));

            Animator button = AnimatorOf(script, "myAnimator");
            bool blinks = button != null && button.Plays("buttonForwardBlinkAnimation");
            Assert.True(blinks == !noBlink.Contains(type.Name), type.Name + " forward button");
            if (restoresTime.Contains(type.Name)) Assert.Equal(1, Time.timeScale);
            if (type.Name == "playSoundScene20" || type.Name == "playSoundScene25") Assert.Equal(0, Time.timeScale);
            if (type.Name == "playSoundScene20" || type.Name == "playSoundScene25" || type.Name == "playSoundScene37")
                Assert.False(Host.Made["ButtonPlayagain"].activeSelf);
            // Scenes 58 and 59 load another level by the end of the run. For them the checks below
            // are skipped, because loading emptied the scene.
            string level = type.Name == "playSoundScene58" ? "scene59" : type.Name == "playSoundScene59" ? "00_language_menu" : type.Name;
            Assert.Equal(level, Application.loadedLevelName);
            if (level != type.Name) continue;
            // Each state name equals its string field's name, because Fill set every string field
            // to its own name.
            string[] states = type.GetFields().Where(f => f.FieldType == typeof(string)).Select(f => f.Name).ToArray();
            // Every Animator field other than the forward button must be in at least one of those
            // states.
            foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(Animator) && f.Name != "myAnimator"))
                Assert.True(states.Any(((Animator)field.GetValue(script)).Plays), type.Name + "." + field.Name + " played none of its states");
            ParticleSystem nordlys = Host.Made["NordlysSystem"].GetComponent<ParticleSystem>();
            // Nordlys playback speed is expected to stay 1 unless the scene is listed here.
            Dictionary<string, float> speeds = new Dictionary<string, float> { { "playSoundScene29", 8 }, { "playSoundScene43", 0.5f }, { "playSoundScene52", 12 } };
            Assert.Equal(speeds.ContainsKey(type.Name) ? speeds[type.Name] : 1, nordlys.playbackSpeed);
            Assert.Equal(type.Name == "playSoundScene52" ? 0.1f : 0, nordlys.gravityModifier);
            Assert.Equal(type.Name == "playSoundScene09", playSoundScene09.scene09AnimationFinish);
            Assert.Equal(type.Name == "playSoundScene11", Host.Made["MotherSideRig"].GetComponent<Animator>().GetBool("pekefinger"));
            if (type.Name == "playSoundScene56")
                Assert.True(new[] { "jorgen", "father", "mother" }.All(who => AnimatorOf(script, who + "Animator").GetBool(who + "Trigger")));
            if (type.Name == "playSoundScene42") Assert.True(Host.Made["RistenFrontRig"].GetComponent<BoxCollider>().enabled);
        }
    }

    [Fact]
    public void Scene52BlinksWhenItsSoundEventEndsNotAfterTheVoiceClipsLengthAgain()
    {
        Host.NewScene("playSoundScene52");
        Host.Nordlys();
        // The SoundEvents clips last 3 s, longer than the 1 s clips Fill gives the Voice.
        Host.SoundEvents(3);
        playSoundScene52 script = Host.Make("Voice").AddComponent<playSoundScene52>();
        Host.Fill(script);
        // At 3.5 s the button must not blink yet, and after one more second it must. A blink timed
        // only by the 1 s voice clip would already show at 3.5 s.
        Host.Run(3.5f);
        Assert.False(Host.Blinks(script.myAnimator.gameObject));
        Host.Run(1);
        Assert.True(Host.Blinks(script.myAnimator.gameObject));
    }

    [Fact]
    public void EachLanguagePicksItsOwnClips()
    {
        string[] credits = { "CreditsNorwegian", "CreditsNorthsami", "CreditsLulesami" };
        foreach (string language in Languages)
        {
            RunScene(typeof(playSoundScene59), language);
            bool[] shown = credits.Select(name => Host.Made[name].activeSelf).ToArray();
            // southsami has no credits object of its own and is expected to show the Norwegian
            // credits.
            Assert.Equal(credits.Select(name => name.ToLower().Contains(language == "southsami" ? "norwegian" : language)), shown);
            foreach (Type type in NarratedClasses().Where(t => t.Name != "playSoundScene59"))
            {
                RunScene(type, language);
                Assert.True(Host.Played.Count > 0, type.Name);
                // Apart from shared SoundEvent and SoundSFX clips, every name must contain the
                // language, so a clip from another language fails.
                Assert.True(Host.Played.All(clip => clip.StartsWith("SoundEvent") || clip.StartsWith("SoundSFX") || clip.ToLower().Contains(language)),
                    type.Name + " in " + language + " played " + string.Join(", ", Host.Played));
            }
        }
    }
}
