/*
 * Simulates taps, touches and animation events on the game's scene scripts with the Host harness,
 * then checks their effects over simulated time. Each test first builds a scene with NewScene:
 * sound events, the northern-lights particle system and a watched Voice AudioSource. It then taps
 * objects with Tap, and runs the clock with Host.Run. The assertions cover collider state,
 * animator clips, recorded sounds in Host.Played, and the NordlysSystem playback speed and
 * gravity. Host.Made is the shared name lookup that every helper and test reads objects from.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TapTests
{
    /// <summary>
    /// Looked up again on every read, so it reflects whichever object currently holds the
    /// NordlysSystem name in the running scene.
    /// </summary>
    static ParticleSystem Nordlys { get { return Host.Made["NordlysSystem"].GetComponent<ParticleSystem>(); } }

    /// <summary>
    /// Tests use the collider's enabled flag as the sign that an object can be tapped again.
    /// </summary>
    static bool ColliderOn(string name)
    {
        return Host.Made[name].GetComponent<BoxCollider>().enabled;
    }

    /// <summary>
    /// The scene must exist before its sound events, northern lights and voice are added. Watching
    /// the Voice source lets its clips appear in Host.Played next to the sound events.
    /// </summary>
    static void NewScene(float soundSeconds = 1)
    {
        Host.NewScene("scene01");
        Host.SoundEvents(soundSeconds);
        Host.Nordlys();
        Host.Watch(Host.Make("Voice", typeof(AudioSource)).GetComponent<AudioSource>());
    }

    /// <summary>
    /// Clearing Played first means each assertion sees only sounds from this tap and from any
    /// Host.Run that follows it.
    /// </summary>
    static void Tap(string name)
    {
        Host.Played.Clear();
        Host.Tap(Host.Made[name]);
    }

    [Fact]
    public void TappedCharactersAndThingsReact()
    {
        NewScene(soundSeconds: 2);
        Host.Tappable("StarBlingGroup", 1, typeof(Animator), typeof(scene01StarblingOnPress));
        Host.Tappable("StarBlingGroup2", 2, typeof(Animator), typeof(scene01StarblingOnPress2));
        // Each star turns its collider off on tap and back on after 2 seconds of simulated time.
        foreach (string star in new[] { "StarBlingGroup", "StarBlingGroup2" })
        {
            Tap(star);
            Assert.False(ColliderOn(star));
            Assert.True(Host.Made[star].Plays("scene01_starbling_1"));
            Assert.Equal(new[] { "SoundEvent1" }, Host.Played);
            Host.Run(2);
            Assert.True(ColliderOn(star));
        }

        Host.Make("NasteSideRig", typeof(Animator));
        Host.Tappable("NasteScene02", 3, typeof(scene02NasteOnPress));
        Tap("NasteScene02");
        Assert.True(Host.Made["NasteSideRig"].Plays("scene02_naste_side_2"));
        Assert.Equal(new[] { "SoundEvent2" }, Host.Played);

        Host.Tappable("NasteScene31", 4, typeof(scene31NasteOnPress));
        Tap("NasteScene31");
        Assert.True(Host.Made["NasteSideRig"].Plays("scene31_naste_2"));
        Host.Tappable("NasteScene36", 5, typeof(scene36NasteOnPress));
        Tap("NasteScene36");
        Assert.True(Host.Made["NasteSideRig"].Plays("scene36_naste_2"));

        Host.Tappable("NasteFrontRig", 6, typeof(Animator), typeof(scene56NasteOnPress));
        Tap("NasteFrontRig");
        Assert.True(Host.Made["NasteFrontRig"].Plays("scene03_naste_2"));

        // The front rig's own scene56 script is disabled and the rig is tagged, so a tap reaches
        // the scene03 and scene04 controllers instead.
        Host.Made["NasteFrontRig"].GetComponent<scene56NasteOnPress>().enabled = false;
        Host.Made["NasteFrontRig"].tag = "scene03Naste";
        // Each controller is deactivated after its round, so only one of them handles the next
        // tap. Resetting the animator to idle proves that the tap started the clip again.
        foreach (Type controller in new[] { typeof(scene03_GameController), typeof(scene04_GameController) })
        {
            Host.Make(controller.Name, controller);
            Host.Made["NasteFrontRig"].GetComponent<Animator>().Play("idle");
            Tap("NasteFrontRig");
            Assert.True(Host.Made["NasteFrontRig"].Plays("scene03_naste_2"));
            Host.Made[controller.Name].SetActive(false);
        }

        Host.Make("touchSun", typeof(touchSun));
        string[] discs = { "sun", "moon", "rainbow", "northernlight" };
        for (int i = 0; i < 4; i++)
        {
            // touchSun picks the disc by tag. The sound index is i + 2, so sun gives SoundEvent2
            // and northernlight gives SoundEvent5.
            Host.Tappable(discs[i] + "_disc", 10 + i, typeof(Animator), typeof(ParticleSystem)).tag = discs[i];
            Tap(discs[i] + "_disc");
            Assert.Equal(new[] { "SoundEvent" + (i + 2) }, Host.Played);
            Assert.True(Host.Made[discs[i] + "_disc"].GetComponent<ParticleSystem>().isPlaying);
            Assert.True(Host.Made[discs[i] + "_disc"].Plays("scene09_Anim_Disc_" + discs[i]));
        }

        Type[] ailus = { typeof(scene26AiluOnPress), typeof(scene29AiluOnPress), typeof(scene30AiluOnPress), typeof(scene32AiluOnPress) };
        // These are parallel arrays indexed by ailu: the speed during the burst, the speed one
        // second later, and the gravity during the burst. For scene29 (i = 1), the speed is 15 and
        // the gravity 0.1 after the tap, then 8 and 0 after Host.Run(1).
        float[] burst = { 5, 15, 15, 5 }, after = { 1, 8, 1, 1 }, burstGravity = { 0.1f, 0.1f, 0, 0.1f };
        for (int i = 0; i < 4; i++)
        {
            Host.Tappable(ailus[i].Name, 20 + i, ailus[i]);
            Tap(ailus[i].Name);
            Assert.Equal(new[] { "SoundEvent1" }, Host.Played);
            Assert.Equal(burst[i], Nordlys.playbackSpeed);
            Assert.Equal(burstGravity[i], Nordlys.gravityModifier);
            Host.Run(1);
            Assert.Equal(after[i], Nordlys.playbackSpeed);
            Assert.Equal(0, Nordlys.gravityModifier);
        }

        Host.Make("JorgenSideRig", typeof(Animator));
        Host.Tappable("JorgenCharacter", 30, typeof(scene35JorgenOnPress));
        Tap("JorgenCharacter");
        Assert.True(Host.Made["JorgenSideRig"].Plays("scene35_jorgen_side_2"));
        Assert.False(ColliderOn("JorgenCharacter"));
        // Jorgen's animation starts at once, but the sound and burst come one second later.
        Assert.Empty(Host.Played);
        Host.Run(1);
        Assert.Equal(new[] { "SoundEvent1" }, Host.Played);
        Assert.Equal(5, Nordlys.playbackSpeed);
        Assert.Equal(0.1f, Nordlys.gravityModifier);
        // After 5 seconds in all, the burst is over, the SoundEvents source has stopped and the
        // collider is back on.
        Host.Run(4);
        Assert.Equal(1, Nordlys.playbackSpeed);
        Assert.False(Host.Made["SoundEvents"].GetComponent<AudioSource>().isPlaying);
        Assert.True(ColliderOn("JorgenCharacter"));

        Host.Make("AiluSideRig", typeof(Animator), typeof(BoxCollider), typeof(scene45AiluOnPress)).transform.position = new Vector3(31, 0, 0);
        Host.Make("RistenSideRig", typeof(Animator), typeof(BoxCollider), typeof(scene45RistenOnPress)).transform.position = new Vector3(32, 0, 0);
        // The scene45 script is added and scene35 disabled, so only scene45 reacts to
        // JorgenCharacter. Tapping it animates JorgenSideRig, which is why tapped and rigs differ
        // in their middle entry.
        Host.Made["JorgenCharacter"].AddComponent<scene45JorgenOnPress>();
        Host.Made["JorgenCharacter"].GetComponent<scene35JorgenOnPress>().enabled = false;
        string[] tapped = { "AiluSideRig", "JorgenCharacter", "RistenSideRig" }, rigs = { "AiluSideRig", "JorgenSideRig", "RistenSideRig" };
        string[] names = { "ailu", "jorgen", "risten" };
        for (int i = 0; i < 3; i++)
        {
            Tap(tapped[i]);
            Assert.True(Host.Made[rigs[i]].Plays("scene45_" + names[i] + "_2"));
            Assert.False(ColliderOn(tapped[i]));
            Assert.Equal(new[] { "SoundEvent1" }, Host.Played);
            Assert.Equal(5, Nordlys.playbackSpeed);
            Host.Run(3);
            Assert.Equal(1, Nordlys.playbackSpeed);
            Assert.False(Host.Made["SoundEvents"].GetComponent<AudioSource>().isPlaying);
            Assert.True(ColliderOn(tapped[i]));
        }

        // scene51 Risten bursts at speed 12 and returns to 1 after 3 seconds.
        Host.Tappable("RistenFrontRig", 40, typeof(scene51RistenOnPress));
        Tap("RistenFrontRig");
        Assert.False(ColliderOn("RistenFrontRig"));
        Assert.Equal(12, Nordlys.playbackSpeed);
        Host.Run(3);
        Assert.Equal(1, Nordlys.playbackSpeed);
        Assert.True(ColliderOn("RistenFrontRig"));
    }

    [Fact]
    public void ThirdTapOnRistenTakesTheNorthernLightsAway()
    {
        NewScene();
        Host.Make("NordlysTarOpp", typeof(ParticleSystem));
        Host.Make("JorgenFrontCharacter", typeof(Animator));
        Host.Make("RistenFrontCharacter", typeof(Animator));
        Host.Tappable("RistenFrontRig", 1, typeof(scene42RistenOnPress));
        // The first two taps each play SoundEvent2 then SoundEvent1 and raise the speed to 10 for
        // 2 seconds. The third tap instead plays SoundEvent3, starts NordlysTarOpp and the
        // toplevel clips, and leaves the collider off.
        for (int tap = 1; tap <= 2; tap++)
        {
            Tap("RistenFrontRig");
            Assert.Equal(new[] { "SoundEvent2", "SoundEvent1" }, Host.Played);
            Assert.Equal(10, Nordlys.playbackSpeed);
            Assert.False(ColliderOn("RistenFrontRig"));
            Host.Run(2);
            Assert.Equal(1, Nordlys.playbackSpeed);
            Assert.True(ColliderOn("RistenFrontRig"));
        }
        Tap("RistenFrontRig");
        Assert.Equal(new[] { "SoundEvent2", "SoundEvent3" }, Host.Played);
        Assert.True(Host.Made["NordlysTarOpp"].GetComponent<ParticleSystem>().isPlaying);
        Assert.True(Host.Made["JorgenFrontCharacter"].Plays("scene42_jorgen_toplevel_1"));
        Assert.True(Host.Made["RistenFrontCharacter"].Plays("scene42_risten_toplevel_1"));
        Host.Run(3);
        Assert.False(ColliderOn("RistenFrontRig"));
    }

    [Fact]
    public void TheDogGoesBarkGrowlWhineAndBarkAgain()
    {
        NewScene();
        Host.Make("NasteSideRig", typeof(Animator));
        foreach (Type dog in new[] { typeof(scene27NasteOnPress), typeof(scene31NasteOnPress), typeof(scene36NasteOnPress) })
        {
            Host.Tappable(dog.Name, 0, dog);
            // Each dog cycles bark, growl, whine through SoundEvent2 to SoundEvent4, then wraps
            // back to SoundEvent2 on the fourth tap. The object is deactivated afterwards so the
            // next dog script is the only one answering.
            foreach (string sound in new[] { "SoundEvent2", "SoundEvent3", "SoundEvent4", "SoundEvent2" })
            {
                Tap(dog.Name);
                Assert.Equal(new[] { sound }, Host.Played);
            }
            Host.Made[dog.Name].SetActive(false);
        }
    }

    [Fact]
    public void ForwardBlinksOnlyOnceAiluAndJorgenHaveBothFallen()
    {
        NewScene();
        GameObject button = Host.Make("ButtonForward", typeof(Animator));
        playSoundScene50 voice = Host.Made["Voice"].AddComponent<playSoundScene50>();
        Host.Fill(voice);
        Host.Tappable("AiluFrontRig", 1, typeof(Animator), typeof(scene50_AiluOnPress));
        Host.Tappable("JorgenFrontRig", 2, typeof(Animator), typeof(scene50_JorgenOnPress));
        Host.Tappable("RistenFrontRig", 3, typeof(Animator), typeof(scene50_RistenOnPress));
        Host.Run(1.5f);

        Tap("RistenFrontRig");
        Assert.True(Host.Made["RistenFrontRig"].Plays("scene50_risten_front_1"));
        // The sounds are sorted, so the check does not depend on which of the voice and the sound
        // event was recorded first.
        Assert.Equal(new[] { "NorthsamiSceneXx_2", "SoundEvent1" }, Host.Played.OrderBy(clip => clip));
        Assert.Equal(5, Nordlys.playbackSpeed);
        Host.Run(3);
        Assert.True(ColliderOn("RistenFrontRig"));
        // Risten alone does not make Forward blink.
        Assert.False(Host.Blinks(button));

        Tap("AiluFrontRig");
        // AiluFallen is read through the type rather than an instance.
        Assert.True(playSoundScene50.AiluFallen);
        Assert.True(Host.Made["AiluFrontRig"].Plays("scene50_ailu_front_1"));
        Assert.False(ColliderOn("AiluFrontRig"));
        Host.Run(1);
        Assert.Equal(new[] { "SoundEvent3", "SoundEvent1" }, Host.Played);
        Assert.Equal(5, Nordlys.playbackSpeed);
        Assert.False(Host.Blinks(button));
        Host.Run(3);
        Assert.Equal(1, Nordlys.playbackSpeed);

        Tap("JorgenFrontRig");
        Assert.True(Host.Made["JorgenFrontRig"].Plays("scene50_jorgen_front_1"));
        // Jorgen falling after Ailu is what makes Forward blink.
        Assert.True(Host.Blinks(button));
        Host.Run(1);
        Assert.Equal(new[] { "SoundEvent2", "SoundEvent1" }, Host.Played);
    }

    [Fact]
    public void DisabledScriptsIgnoreTaps()
    {
        // Reflection collects the game's types that declare a non-public instance OnMouseDown,
        // leaving out DragAndDropClothes. The count of 22 pins that set. Each script gets a fresh
        // scene and is disabled before the tap. After one second, there must be no sound, the
        // collider must still be on, and Plays("") must hold, meaning no clip started.
        Type[] tapScripts = typeof(UIManagerScript).Assembly.GetTypes()
            .Where(t => t.GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) != null && t != typeof(DragAndDropClothes)).ToArray();
        Assert.Equal(22, tapScripts.Length);
        foreach (Type type in tapScripts)
        {
            NewScene();
            GameObject tapped = Host.Tappable(type.Name, 0, typeof(Animator), type);
            ((Behaviour)tapped.GetComponent(type)).enabled = false;
            Host.Tap(tapped);
            Host.Run(1);
            Assert.True(Host.Played.Count == 0, type.Name);
            Assert.True(tapped.GetComponent<BoxCollider>().enabled, type.Name);
            Assert.True(tapped.Plays(""), type.Name);
        }
    }

    [Fact]
    public void ClickOnAnUntaggedObjectOrOnNothingDoesNothing()
    {
        NewScene();
        Host.Make("NasteFrontRig", typeof(Animator));
        Host.Make("scene03_GameController", typeof(scene03_GameController));
        Host.Make("scene04_GameController", typeof(scene04_GameController));
        // Stone is tappable but carries no tap script. The press at (50, 50) then stands for a
        // click that hits nothing.
        Host.Tappable("Stone", 5);
        Host.Make("touchSun", typeof(touchSun));
        Tap("Stone");
        Input.mousePosition = new Vector3(50, 50, 0);
        Host.Press();
        Host.Run(0.1f);
        Assert.True(Host.Made["NasteFrontRig"].Plays(""));
        Assert.Empty(Host.Played);
    }

    /// <summary>
    /// The disc needs playSoundScene09 on the voice, filled by Host.Fill, alongside its own
    /// circleRotation script.
    /// </summary>
    static GameObject DiscScene()
    {
        NewScene();
        Host.Fill(Host.Made["Voice"].AddComponent<playSoundScene09>());
        return Host.Make("disc", typeof(AudioSource), typeof(circleRotation));
    }

    /// <summary>
    /// Feeds one 0.1-second step of moved touches with horizontal delta x, repeated once per
    /// finger. The touches are cleared afterwards, so later runs see no touch.
    /// </summary>
    static void Swipe(float x, int fingers = 1)
    {
        Touch touch = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(x, 3) };
        Input.SetTouches(Enumerable.Repeat(touch, fingers).ToArray());
        Host.Run(0.1f);
        Input.SetTouches();
    }

    [Fact]
    public void OnceTheNarrationHasEndedAMovingTouchTurnsTheDisc()
    {
        GameObject disc = DiscScene();
        Host.Run(6);
        Swipe(30);
        // The disc turns by minus the horizontal delta: +30 gives 330, then -50 gives 330 + 50 =
        // 380, which wraps to 20. Both checks compare to 3 decimal places.
        Assert.Equal(330, disc.transform.eulerAngles.z, 3);
        Swipe(-50);
        Assert.Equal(20, disc.transform.eulerAngles.z, 3);
    }

    [Fact]
    public void TheDiscStaysBeforeTheNarrationEndsAndUnderTwoFingers()
    {
        GameObject disc = DiscScene();
        // At 4 seconds the narration is still going, while the other disc test swipes at 6. The
        // two-finger swipe is also expected to leave the disc at 0.
        Host.Run(4);
        Swipe(30);
        Assert.Equal(0, disc.transform.eulerAngles.z);
        Host.Run(2);
        Swipe(30, fingers: 2);
        Assert.Equal(0, disc.transform.eulerAngles.z);
    }

    [Fact]
    public void AnimationEventsPlayTheirClipAndParticlesTakeTheirSorting()
    {
        NewScene();
        // Each helper receives PlayAudio through SendMessage and must put the clip on its
        // AudioSource and start it.
        Type[] helpers = { typeof(playAudioSfx), typeof(scene03_NasteOnClick), typeof(scene25AudioEvent), typeof(circleRotation), typeof(nasteAnimationOnKeypress), typeof(scene56NasteOnPress) };
        foreach (Type helper in helpers)
        {
            GameObject o = Host.Make(helper.Name, typeof(AudioSource), helper);
            AudioClip clip = Host.Clip("step");
            o.SendMessage("PlayAudio", clip);
            Assert.Same(clip, o.GetComponent<AudioSource>().clip);
            Assert.True(o.GetComponent<AudioSource>().isPlaying, helper.Name);
        }

        // After one run step, particleSystemFix has copied the layer and order onto its renderer
        // and disabled itself.
        particleSystemFix fix = Host.Make("snow", typeof(ParticleSystem)).AddComponent<particleSystemFix>();
        fix.sortingLayerName = "Foreground";
        fix.sortingOrder = 7;
        Host.Run(0.1f);
        Assert.Equal("Foreground", fix.renderer.sortingLayerName);
        Assert.Equal(7, fix.renderer.sortingOrder);
        Assert.False(fix.enabled);
    }
}
