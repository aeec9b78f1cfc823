/*
 * Plays the scene25 snowball fight through Host. The player picks Risten or Jorgen and taps to
 * throw, and the other side is driven by its robot script. NewScene makes both characters tappable
 * at x=1 and x=2, each with its press, robot and controller scripts and a health bar, then runs
 * half a second. Hit sends collisions directly, and ShowsEndOfGame holds the checks both endings
 * share.
 */
using UnityEngine;
using Xunit;

public class SnowballFightTests
{
    static void NewScene()
    {
        Host.NewScene("scene25");
        Host.Make("Scripts", typeof(scene25StartGame), typeof(scene25EndGame));
        Host.Make("UIManager", typeof(UIManagerScript));
        Host.SoundEvents();
        Host.Make("Music", typeof(AudioSource)).GetComponent<AudioSource>().loop = true;
        Host.Watch(Host.Made["Music"].GetComponent<AudioSource>());
        Host.Make("ButtonForward", typeof(Animator));
        Host.Make("ButtonPlayagain");
        Host.Make("chooseCharacter");
        GameObject voice = Host.Make("Voice");
        Host.Fill(voice.AddComponent<playSoundScene25>());
        Host.Watch(voice.GetComponent<AudioSource>());
        Host.Tappable("RistenCharacter", 1, typeof(scene25RistenOnPress), typeof(scene25RistenRobot)).AddComponent<scene25RistenController>().healthBar = Host.Make("RistenHealth");
        Host.Tappable("JorgenCharacter", 2, typeof(scene25JorgenOnPress), typeof(scene25JorgenRobot)).AddComponent<scene25JorgenController>().healthBar = Host.Make("JorgenHealth");
        Host.Make("RistenSideRig", typeof(Animator));
        Host.Make("JorgenSideRig", typeof(Animator));
        Host.Run(0.5f);
    }

    static void Hit(string name, int times)
    {
        // Each call sends one OnCollisionEnter to the character; the Collision is built from the
        // SoundEvents object.
        for (int i = 0; i < times; i++) Host.Made[name + "Character"].SendMessage("OnCollisionEnter", new Collision(Host.Made["SoundEvents"]));
    }

    static void ShowsEndOfGame()
    {
        // gameFinish is static, so it tells whether this game has ended.
        Assert.True(playSoundScene25.gameFinish);
        GameObject risten = Host.Made["RistenCharacter"], jorgen = Host.Made["JorgenCharacter"];
        Behaviour[] off = { risten.GetComponent<scene25RistenController>(), risten.GetComponent<scene25RistenOnPress>(), risten.GetComponent<BoxCollider>(),
            jorgen.GetComponent<scene25JorgenController>(), jorgen.GetComponent<scene25JorgenOnPress>(), jorgen.GetComponent<BoxCollider>() };
        Assert.DoesNotContain(off, script => script.enabled);
        Assert.True(Host.Blinks(Host.Made["ButtonForward"]));
        Assert.False(Host.Made["Music"].GetComponent<AudioSource>().loop);
        // The side rigs are forced to "still". After seven seconds they must still be there, so
        // nothing throws or reacts after the end.
        Host.Made["RistenSideRig"].GetComponent<Animator>().Play("still");
        Host.Made["JorgenSideRig"].GetComponent<Animator>().Play("still");
        Host.Run(7);
        Assert.True(Host.Made["RistenSideRig"].Plays("still") && Host.Made["JorgenSideRig"].Plays("still"));
        Assert.True(Host.Made["ButtonPlayagain"].activeSelf);
    }

    [Fact]
    public void RistenBeatsTheRobot()
    {
        NewScene();
        // Before a character is chosen the game is paused and the replay button is hidden.
        Assert.Equal(0, Time.timeScale);
        Assert.False(Host.Made["ButtonPlayagain"].activeSelf);
        // These animators are the ones Fill created for playSoundScene25's Animator fields and
        // named after them.
        Assert.True(Host.Made["ristenAnimator"].Plays("RistenAnimation1") && Host.Made["ailuAnimator"].Plays("AiluAnimation1"));
        Host.Made["UIManager"].GetComponent<UIManagerScript>().ChooseCharacterScene25("Risten");
        Assert.False(Host.Made["JorgenCharacter"].GetComponent<scene25JorgenOnPress>().enabled || Host.Made["RistenCharacter"].GetComponent<scene25RistenRobot>().enabled);
        Assert.True(Host.Made["JorgenCharacter"].GetComponent<scene25JorgenRobot>().enabled);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Host.Made["chooseCharacter"].activeSelf);

        Host.Tap(Host.Made["RistenCharacter"]);
        Assert.True(Host.Made["RistenSideRig"].Plays("scene25_risten_side_throw"));
        Host.Tap(Host.Made["JorgenCharacter"]);
        // Tapping the robot's character does nothing; its throw comes from the robot within three
        // seconds.
        Assert.False(Host.Made["JorgenSideRig"].Plays("scene25_jorgen_side_throw"));
        Host.Run(3);
        Assert.True(Host.Made["JorgenSideRig"].Plays("scene25_jorgen_side_throw"));

        Hit("Jorgen", 4);
        Assert.True(Host.Made["JorgenSideRig"].Plays("scene25_jorgen_side_hit"));
        // Health bars start at scale 1 and each hit takes 0.2, so four hits leave 0.2 and the
        // fifth ends the game.
        Assert.Equal(0.2f, Host.Made["JorgenHealth"].transform.localScale.x, 4);
        Assert.False(playSoundScene25.gameFinish);
        Host.Played.Clear();
        Hit("Jorgen", 1);
        ShowsEndOfGame();
        // The ending plays SoundEvent3, SoundEvent5, part 4 and part 6; the losing ending plays
        // parts 5 and 6.
        Assert.Equal(new[] { "SoundEvent3", "SoundEvent5", "NorthsamiSceneXx_4", "NorthsamiSceneXx_6" }, Host.Played);
    }

    [Fact]
    public void NoThrowWhilePausedAndJorgenLosesToTheRobot()
    {
        NewScene();
        Host.Run(10);
        // Ten paused seconds before a choice leave both rigs with no named state, so neither side
        // has thrown.
        Assert.True(Host.Made["RistenSideRig"].Plays("") && Host.Made["JorgenSideRig"].Plays(""));
        Host.Made["UIManager"].GetComponent<UIManagerScript>().ChooseCharacterScene25("Jorgen");
        Host.Run(3.1f);
        Assert.True(Host.Made["RistenSideRig"].Plays("scene25_risten_side_throw"));
        Assert.False(Host.Made["JorgenSideRig"].Plays("scene25_jorgen_side_throw"));
        Assert.Equal(new[] { "NorthsamiSceneXx_1", "NorthsamiSceneXx_2" }, Host.Played);
        Host.Played.Clear();
        // Five hits on the chosen Jorgen lose the game.
        Hit("Jorgen", 5);
        ShowsEndOfGame();
        Assert.Equal(new[] { "NorthsamiSceneXx_5", "NorthsamiSceneXx_6" }, Host.Played);
    }
}
