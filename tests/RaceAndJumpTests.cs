/*
 * Plays the sled race of scene20 and the jump game of scene37 through Host and checks obstacles,
 * scores, sounds and how each game ends. NewScene builds what both games share: it hands
 * scene37Generate four obstacle templates and watches the Voice and Music sources. NewRace and
 * NewJumpGame then add each game's own objects and run a short warm-up. Obstacles are found by
 * their "(Clone)" names, and collisions are sent directly with SendMessage instead of coming from
 * physics. scene37Generate.score is static, so the tests read it as the current game's score.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceAndJumpTests
{
    /// <summary>
    /// ShowsEndOfGame checks only the first three; backgroundObstacle is left out of that check.
    /// </summary>
    static readonly string[] Obstacles = { "bushesObstacle", "snowpileObstacle", "grouseObstacle", "backgroundObstacle" };

    // The parts both games share: Scripts with scene37Generate and its obstacle templates, the background
    // with OffsetScroller, Voice, Music, SoundEvents and the buttons.
    static void NewScene(string level, System.Type voice)
    {
        Host.NewScene(level);
        GameObject scripts = Host.Make("Scripts");
        scene37Generate generate = scripts.AddComponent<scene37Generate>();
        foreach (string name in Obstacles)
        {
            GameObject template = Host.Make(name, typeof(Rigidbody2D), typeof(scene37Obstacle), typeof(triggerCollision), typeof(triggerScore));
            // Templates sit at y=100. The clones checked later at y between -4 and -10 are the
            // generator's copies, not these.
            template.transform.position = new Vector3(0, 100, 0);
            // Set by reflection on the public field of the same name, so each entry in Obstacles
            // must match a scene37Generate field.
            typeof(scene37Generate).GetField(name).SetValue(generate, template);
        }
        Host.Made["grouseObstacle"].AddComponent<Animator>();
        // The grouse test expects this AudioSource to be playing and the Animator to be in
        // grouse_Anim_Fly after a hit.
        Host.Made["grouseObstacle"].AddComponent<AudioSource>().clip = Host.Clip("grouse");
        Host.SoundEvents();
        // Music loops from the start; each game's end is expected to turn looping off.
        Host.Make("Music", typeof(AudioSource)).GetComponent<AudioSource>().loop = true;
        Host.Make("ButtonForward", typeof(Animator));
        Host.Make("ButtonPlayagain");
        GameObject background = Host.Make("background", typeof(Renderer));
        // The offset (0.25, 0.5) is the baseline. Scrolling checks expect x to move away from
        // 0.25, and ShowsEndOfGame expects 0.25 again once OffsetScroller is disabled.
        background.renderer.sharedMaterial.SetTextureOffset("_MainTex", new Vector2(0.25f, 0.5f));
        background.AddComponent<OffsetScroller>().scrollSpeed = 0.1f;
        GameObject voiceObject = Host.Make("Voice");
        Host.Fill((MonoBehaviour)voiceObject.AddComponent(voice));
        Host.Watch(voiceObject.GetComponent<AudioSource>());
        Host.Watch(Host.Made["Music"].GetComponent<AudioSource>());
    }

    static void NewRace()
    {
        NewScene("scene20", typeof(playSoundScene20));
        Host.Made["Scripts"].AddComponent<scene20EndGame>();
        Host.Made["Scripts"].AddComponent<scene20StartGame>();
        // Needed for the ChooseCharacterScene20 calls the race tests make.
        Host.Make("UIManager", typeof(UIManagerScript));
        foreach (string name in new[] { "Jorgen", "Risten" })
        {
            GameObject sled = Host.Make("sled" + name, typeof(SpriteRenderer), typeof(ParticleSystem), typeof(Animator), typeof(PolygonCollider2D));
            // Each sled gets only its own rider's key script; choosing a rider is expected to
            // disable the other rider's script and collider.
            sled.AddComponent(name == "Jorgen" ? typeof(jorgensledOnKeys) : typeof(ristensledOnKeys));
            Host.Make("container" + name);
            Host.Make(name.ToLower() + "Shadow", typeof(Renderer));
        }
        Host.Make("jurgen_head_sled", typeof(SpriteRenderer));
        Host.Make("risten_head_sled", typeof(SpriteRenderer));
        Host.Make("chooseCharacter");
        // Half a second before any rider is chosen; the race test expects timeScale 0 at this
        // point.
        Host.Run(0.5f);
    }

    static GameObject Clone(string obstacle)
    {
        // Gives null when no clone exists. Later asserts also use Unity's object-to-bool check,
        // which is false for a destroyed clone.
        return GameObject.Find(obstacle + "(Clone)");
    }

    static Vector2 Scroll()
    {
        return Host.Made["background"].GetComponent<Renderer>().sharedMaterial.GetTextureOffset("_MainTex");
    }

    // The glide's last frame stops a frame's share short of its target, as the scripts' loop does.
    static void AtTheFinish(string container, Vector3 finish)
    {
        // The 0.5 tolerance covers the gap left by the glide's last frame.
        Assert.True(Vector3.Distance(finish, Host.Made[container].transform.position) < 0.5f, container);
    }

    static void ShowsEndOfGame()
    {
        Assert.True(Host.Blinks(Host.Made["ButtonForward"]));
        Assert.False(Host.Made["Music"].GetComponent<AudioSource>().loop);
        Assert.True(Host.Made["ButtonPlayagain"].activeSelf);
        Vector2 stopped = Scroll();
        // Eight more seconds: no new clones of the first three obstacles may appear, and the
        // scroll x must not move.
        Host.Run(8);
        Assert.True(Obstacles.Take(3).All(o => Clone(o) == null));
        Assert.Equal(stopped.x, Scroll().x);
        Host.Made["background"].GetComponent<OffsetScroller>().enabled = false;
        Assert.Equal(0.25f, Scroll().x);
    }

    [Fact]
    public void TheBackgroundAlwaysScrollsInScenes43To52()
    {
        foreach (string level in new[] { "scene43", "scene51", "scene52" })
        {
            // All three levels use playSoundScene51 as the Voice; only the level name changes.
            NewScene(level, typeof(playSoundScene51));
            Host.Run(2);
            Assert.NotEqual(0.25f, Scroll().x);
        }
    }

    [Fact]
    public void JorgenWinsTheSledRace()
    {
        NewRace();
        Assert.Equal(0, Time.timeScale);
        Assert.False(Host.Made["ButtonPlayagain"].activeSelf);
        // Choosing Jorgen puts his sled in front (sortingOrder 10, head 9), moves both containers
        // to their start places and sets timeScale to 1.
        Host.Made["UIManager"].GetComponent<UIManagerScript>().ChooseCharacterScene20("Jorgen");
        Assert.False(Host.Made["sledRisten"].GetComponent<ristensledOnKeys>().enabled || Host.Made["sledRisten"].GetComponent<PolygonCollider2D>().enabled);
        Assert.Equal(10, Host.Made["sledJorgen"].GetComponent<SpriteRenderer>().sortingOrder);
        Assert.Equal(9, Host.Made["jurgen_head_sled"].GetComponent<SpriteRenderer>().sortingOrder);
        Assert.Equal(new Vector3(-12, 2, -76), Host.Made["containerJorgen"].transform.position);
        Assert.Equal(new Vector3(2, 2, 1), Host.Made["containerJorgen"].transform.localScale);
        Assert.Equal(new Vector3(-7, 4, -75), Host.Made["containerRisten"].transform.position);
        Assert.Equal(6, Host.Made["containerRisten"].transform.eulerAngles.z);
        Assert.Equal(1, Time.timeScale);
        Assert.False(Host.Made["chooseCharacter"].activeSelf);
        // Run(1.05) runs 11 frames of 0.1 s, enough for narration parts 1 to 3 and the first bush
        // and background clones.
        Host.Run(1.05f);
        Assert.Equal(new[] { "NorthsamiSceneXx_1", "NorthsamiSceneXx_2", "NorthsamiSceneXx_3" }, Host.Played);
        Assert.Equal(new Vector3(5, -5, -76), Clone("bushesObstacle").transform.position);
        Assert.Equal(345, Clone("bushesObstacle").transform.eulerAngles.z);
        Assert.Equal(new Vector3(20, -10, -75), Clone("backgroundObstacle").transform.position);
        Host.Run(4);
        Assert.Equal(new Vector3(7, -6, -76), Clone("snowpileObstacle").transform.position);
        Assert.Equal(338, Clone("snowpileObstacle").transform.eulerAngles.z);
        Assert.Equal(new Vector3(10, -7, -76), Clone("grouseObstacle").transform.position);
        Assert.NotEqual(0.25f, Scroll().x);

        Host.Press();
        Assert.True(Host.Made["sledJorgen"].Plays("scene20_Anim_JorgenJump"));
        // The string "false" or "true" switches the shadow renderer and the particle emission off
        // or on together.
        Host.Made["sledJorgen"].SendMessage("ShadowNParticel", "false");
        Assert.False(Host.Made["jorgenShadow"].GetComponent<Renderer>().enabled || Host.Made["sledJorgen"].particleSystem.enableEmission);
        Host.Made["sledJorgen"].SendMessage("ShadowNParticel", "true");
        Assert.True(Host.Made["jorgenShadow"].GetComponent<Renderer>().enabled && Host.Made["sledJorgen"].particleSystem.enableEmission);

        // Hitting the grouse takes the score from 0 to -1, makes Jorgen stumble, and sets
        // SoundEvents to SoundEvent6 while the grouse flies off with its sound.
        Clone("grouseObstacle").SendMessage("OnCollisionEnter2D", new Collision2D());
        Assert.Equal(-1, scene37Generate.score);
        Assert.True(Host.Made["sledJorgen"].Plays("scene20_Anim_JorgenStumbling"));
        Assert.Equal("SoundEvent6", Host.Made["SoundEvents"].GetComponent<AudioSource>().clip.name);
        Assert.True(Clone("grouseObstacle").Plays("grouse_Anim_Fly") && Clone("grouseObstacle").GetComponent<AudioSource>().isPlaying);
        Vector3 risten = Host.Made["containerRisten"].transform.position;
        // Nine passed obstacles take the score from -1 to 8. Risten, the other rider, is expected
        // to stumble and be moved back.
        for (int point = 0; point < 9; point++) Clone("bushesObstacle").SendMessage("OnCollisionExit2D", new Collision2D());
        Assert.True(Host.Made["sledRisten"].Plays("scene20_Anim_RistenStumbling"));
        Assert.NotEqual(risten, Host.Made["containerRisten"].transform.position);
        Assert.Equal(8, scene37Generate.score);

        Host.Played.Clear();
        // 3.2 s of 1/60 s frames, about 192, so the finish glide moves in small steps. The
        // winner's clips come in this order: SoundEvent4, part 4, SoundEvent5, part 6.
        Host.Run(3.2f, 1 / 60f);
        Assert.Equal(new[] { "SoundEvent4", "NorthsamiSceneXx_4", "SoundEvent5", "NorthsamiSceneXx_6" }, Host.Played);
        // The chosen rider ends near (9,-7,-75) and the other near (13,-4,-75), whichever one
        // wins, as the next test also shows.
        AtTheFinish("containerJorgen", new Vector3(9, -7, -75));
        AtTheFinish("containerRisten", new Vector3(13, -4, -75));
        Assert.False(Host.Made["sledJorgen"].GetComponent<jorgensledOnKeys>().enabled || Host.Made["sledJorgen"].GetComponent<PolygonCollider2D>().enabled);
        ShowsEndOfGame();
    }

    [Fact]
    public void NothingComesBeforeARiderIsChosenAndRistenLosesAtMinusEight()
    {
        NewRace();
        // Ten seconds without a chosen rider must not create any obstacles.
        Host.Run(10);
        Assert.True(Obstacles.Take(3).All(o => Clone(o) == null));
        Host.Made["UIManager"].GetComponent<UIManagerScript>().ChooseCharacterScene20("Risten");
        Assert.False(Host.Made["sledJorgen"].GetComponent<jorgensledOnKeys>().enabled);
        // Choosing Risten gives her head sortingOrder 11, above the 9 Jorgen's head gets when he
        // is chosen.
        Assert.Equal(11, Host.Made["risten_head_sled"].GetComponent<SpriteRenderer>().sortingOrder);
        Host.Run(1.1f);
        GameObject bush = Clone("bushesObstacle");
        // The bush found after 1.1 s still exists 6.8 s later and is gone by 7.2 s.
        Host.Run(6.8f);
        Assert.True(bush);
        Host.Run(0.4f);
        Assert.False(bush);
        // Eight hits on the chosen rider lose the race: Risten stumbles while Jorgen jumps.
        for (int hit = 0; hit < 8; hit++) Clone("bushesObstacle").SendMessage("OnCollisionEnter2D", new Collision2D());
        Assert.True(Host.Made["sledRisten"].Plays("scene20_Anim_RistenStumbling"));
        Assert.True(Host.Made["sledJorgen"].Plays("scene20_Anim_JorgenJump"));
        Host.Played.Clear();
        Host.Run(3.2f, 1 / 60f);
        // The loser's clips are SoundEvent6, part 5 and part 6; the winner's part 4 and
        // SoundEvent4/5 do not play.
        Assert.Equal(new[] { "SoundEvent6", "NorthsamiSceneXx_5", "NorthsamiSceneXx_6" }, Host.Played);
        AtTheFinish("containerRisten", new Vector3(9, -7, -75));
        AtTheFinish("containerJorgen", new Vector3(13, -4, -75));
        ShowsEndOfGame();
    }

    static void NewJumpGame()
    {
        NewScene("scene37", typeof(playSoundScene37));
        // The trigger name set here is the Animator bool the jump test later expects to be true.
        Host.Made["Scripts"].AddComponent<scene37EndGame>().MyTriggerFinish = "finish";
        Host.Make("naste", typeof(Animator), typeof(CircleCollider2D), typeof(AudioSource), typeof(nasteAnimationOnKeypress));
        Host.Make("nasteShadow", typeof(Renderer));
        for (int star = 1; star <= 10; star++)
        {
            GameObject o = Host.Make("star" + star, typeof(SpriteRenderer), typeof(ParticleSystem), typeof(AudioSource), typeof(playSoundEvent));
            o.GetComponent<playSoundEvent>().SoundEvent1 = Host.Clip("star");
            o.GetComponent<playSoundEvent>().SoundEvent2 = Host.Clip("lost");
            // Each star starts dim at alpha 0.2. Its playSoundEvent holds "star" for a point and
            // "lost" for a stumble.
            o.GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0.2f);
        }
        // Two seconds of warm-up; the jump test expects only narration part 1 to have played by
        // now.
        Host.Run(2);
    }

    [Fact]
    public void NasteJumpsOverTenObstacles()
    {
        NewJumpGame();
        Assert.False(Host.Made["ButtonPlayagain"].activeSelf);
        Assert.Equal(new[] { "NorthsamiSceneXx_1" }, Host.Played);
        Vector3 bush = Clone("bushesObstacle").transform.position;
        Assert.Equal(-4, bush.y);
        Host.Run(1.1f);
        // The bush moves 16.5 units left in 1.1 s, that is 15 units per second at timeScale 1,
        // with y and z unchanged.
        Assert.Equal(bush + new Vector3(-16.5f, 0, 0), Clone("bushesObstacle").transform.position);
        Assert.Equal(new Vector3(15, -4, -64), Clone("snowpileObstacle").transform.position);
        Host.Press();
        Assert.True(Host.Made["naste"].Plays("scene37_Anim_NasteJump"));
        Host.Made["naste"].SendMessage("ShadowNaste", "false");
        Assert.False(Host.Made["nasteShadow"].GetComponent<Renderer>().enabled);
        Host.Made["naste"].SendMessage("ShadowNaste", "true");
        Assert.True(Host.Made["nasteShadow"].GetComponent<Renderer>().enabled);

        // Each passed obstacle lights the next star: its particles play, its clip becomes "star"
        // and its alpha becomes 1.
        for (int star = 1; star <= 10; star++)
        {
            Clone("bushesObstacle").SendMessage("OnCollisionExit2D", new Collision2D());
            GameObject lit = Host.Made["star" + star];
            Assert.True(lit.GetComponent<ParticleSystem>().isPlaying && lit.GetComponent<AudioSource>().clip.name == "star");
            Assert.Equal(1, lit.GetComponent<SpriteRenderer>().color.a);
        }
        // Ten points finish the game: the "finish" bool is set and Naste's collider is turned off.
        Assert.Equal(10, scene37Generate.score);
        Assert.True(Host.Made["naste"].GetComponent<Animator>().GetBool("finish"));
        Assert.False(Host.Made["naste"].GetComponent<CircleCollider2D>().enabled);
        Host.Run(0.1f);
        // One more frame later the bush clone's x velocity is 0.
        Assert.Equal(new Vector2(0, 0).x, Clone("bushesObstacle").rigidbody2D.velocity.x);
        Assert.Equal("NorthsamiSceneXx_2", Host.Played.Last());
        ShowsEndOfGame();
    }

    [Fact]
    public void NoJumpMidJumpAndNoScoreBelowZero()
    {
        NewJumpGame();
        Host.Press();
        // The second press comes mid-jump and must not restart it.
        Host.Press();
        Host.Run(0.5f);
        Host.Press();
        // After 0.5 s more, a press still leaves the jump past its midpoint, so no new jump
        // started.
        Assert.True(Host.Made["naste"].GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime > 0.5f);
        Host.Run(0.6f);
        Host.Press();
        // After 0.6 s more, the jump has ended and a press starts a new one near its beginning.
        Assert.True(Host.Made["naste"].GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime < 0.5f);

        // One point and then a stumble: the score goes 1 to 0, star1 dims back to 0.2 and plays
        // "lost".
        Clone("bushesObstacle").SendMessage("OnCollisionExit2D", new Collision2D());
        Clone("bushesObstacle").SendMessage("OnCollisionEnter2D", new Collision2D());
        Assert.True(Host.Made["naste"].Plays("scene37_Anim_NasteStumbling"));
        Assert.Equal(0.2f, Host.Made["star1"].GetComponent<SpriteRenderer>().color.a);
        Assert.Equal("lost", Host.Made["star1"].GetComponent<AudioSource>().clip.name);
        Clone("bushesObstacle").SendMessage("OnCollisionEnter2D", new Collision2D());
        // A second stumble at 0 leaves the score at 0.
        Assert.Equal(0, scene37Generate.score);
    }
}
