using System.Linq;
using UnityEngine;
using Xunit;

public class DressUpTests
{
    static readonly string[][] Clothes =
    {
        new[] { "jorgen_hat", "jorgen_front_head_indoor", "jorgen_front_head_indoor", "JorgenHat" },
        new[] { "risten_hat", "risten_front_head_indoor", "risten_front_head_indoor", "RistenHat" },
        new[] { "skjerfJorgenGroup", "jorgen_front_torso", "jorgen_front_scarf", "JorgenScarf" },
        new[] { "skjerfRistenGroup", "risten_front_torso", "risten_front_scarf", "RistenScarf" },
        new[] { "risten_front_right_mitten1", "risten_front_right_hand2", "risten_front_right_hand2", "RistenRightMitten" },
        new[] { "risten_front_left_mitten1", "risten_front_left_hand3", "risten_front_left_hand3", "RistenLeftMitten" },
        new[] { "jorgen_front_right_mitten2", "jorgen_front_right_hand1", "jorgen_front_right_hand1", "JorgenRightMitten" },
        new[] { "jorgen_front_left_mitten2", "jorgen_front_left_hand1", "jorgen_front_left_hand1", "JorgenLeftMitten" },
    };

    static void NewScene()
    {
        Host.NewScene("scene16");
        Host.Make("Scripts", typeof(scene16EndGame));
        Host.Make("RistenFrontRig", typeof(Animator));
        Host.Make("ButtonForward", typeof(Animator));
        AudioSource dressed = Host.Make("SoundEvent", typeof(AudioSource)).GetComponent<AudioSource>();
        dressed.clip = Host.Clip("dressed");
        Host.Watch(dressed);
        GameObject voice = Host.Make("Voice");
        Host.Fill(voice.AddComponent<playSoundScene16>());
        Host.Watch(voice.GetComponent<AudioSource>());
        for (int i = 0; i < Clothes.Length; i++)
        {
            Host.Tappable(Clothes[i][0], i, typeof(DragAndDropClothes));
            foreach (string part in Clothes[i].Skip(1).Take(2).Distinct()) Host.Make(part, typeof(SpriteRenderer)).transform.position = new Vector3(i, 20, 0);
        }
        Host.Run(2);
        Host.Played.Clear();
    }

    // Presses the piece, drags it over the body part, which touches it, and lets go there.
    static void Drag(string piece, string part, bool leaves = false)
    {
        Input.mousePosition = Host.Made[piece].transform.position;
        Input.SetMouseButton(0, true);
        Host.Run(0.1f);
        Input.mousePosition = Host.Made[part].transform.position;
        Host.Run(0.1f);
        Host.Made[piece].SendMessage("OnCollisionStay", new Collision(Host.Made[part]));
        if (leaves) Host.Made[piece].SendMessage("OnCollisionExit", new Collision(Host.Made[part]));
        Input.SetMouseButton(0, false);
        Host.Run(0.1f);
    }

    [Fact]
    public void AllEightClothesOnTheirPlacesEndTheGame()
    {
        NewScene();
        foreach (string[] piece in Clothes)
        {
            Assert.False(Host.Blinks(Host.Made["ButtonForward"]));
            Drag(piece[0], piece[1]);
            Assert.Null(GameObject.Find(piece[0]));
            Assert.Equal(piece[3], Host.Made[piece[2]].GetComponent<SpriteRenderer>().sprite.name);
        }
        Assert.Equal(new[] { "dressed", "dressed", "dressed", "dressed", "NorthsamiSceneXx_2", "dressed", "dressed", "dressed", "dressed", "NorthsamiSceneXx_3" }, Host.Played);
        Assert.Equal(8, scene16EndGame.clothesScores);
        Host.Run(1);
        Assert.True(Host.Blinks(Host.Made["ButtonForward"]));
    }

    [Fact]
    public void ClothesDroppedElsewhereGoBackAndRistensScarfMakesHerTalk()
    {
        NewScene();
        Vector3 start = Host.Made["jorgen_hat"].transform.position;
        Drag("jorgen_hat", "risten_front_head_indoor");
        Drag("jorgen_hat", "jorgen_front_head_indoor", leaves: true);
        Drag("risten_front_left_mitten1", "risten_front_right_hand2");
        Assert.Equal(start, Host.Made["jorgen_hat"].transform.position);
        Assert.NotNull(GameObject.Find("risten_front_left_mitten1"));
        Assert.Empty(Host.Played);
        Assert.Equal(0, scene16EndGame.clothesScores);

        Drag("skjerfRistenGroup", "risten_front_torso");
        Assert.True(Host.Made["RistenFrontRig"].Plays("scene16_risten_front_1"));
        Assert.Equal(new[] { "dressed", "NorthsamiSceneXx_2" }, Host.Played);
    }
}

public class LassoTests
{
    static readonly string[] RistenSprites = { "risten_front_torso", "risten_front_head_indoor", "risten_front_face_smile", "risten_front_right_upper_arm", "risten_front_right_lower_arm", "risten_front_right_hand2", "risten_front_left_upper_arm", "risten_front_left_lower_arm", "risten_front_left_hand2", "risten_lasso_back", "risten_lasso_front", "risten_front_hip_standing", "risten_front_left_foot", "risten_front_right_foot" };
    static readonly string[] JorgenSprites = { "jorgen_front_torso", "jorgen_front_head_indoor", "jorgen_front_face_neutral", "jorgen_front_right_upper_arm", "jorgen_front_right_lower_arm", "jorgen_front_right_hand1", "jorgen_front_left_upper_arm", "jorgen_front_left_lower_arm", "jorgen_front_left_hand1", "jorgen_lasso_back", "jorgen_lasso_front", "jorgen_front_hip", "jorgen_front_left_thigh", "jorgen_front_left_leg", "jorgen_front_left_foot", "jorgen_front_right_thigh", "jorgen_front_right_leg", "jorgen_front_right_foot" };

    static GameObject lasso;

    static void NewScene()
    {
        Host.NewScene("scene53");
        Host.SoundEvents();
        Host.Make("fatherHands", typeof(Animator));
        foreach (string sprite in RistenSprites.Concat(JorgenSprites)) Host.Make(sprite, typeof(SpriteRenderer));
        foreach (string child in new[] { "Ailu", "Risten", "Jorgen" })
        {
            Host.Make(child + "FrontCharacter", typeof(Animator));
            Host.Make(child + "FrontRig", typeof(Animator), typeof(BoxCollider)).transform.position = new Vector3(child.Length, 5, 20);
        }
        Host.Made["AiluFrontRig"].AddComponent<scene53AiluHit>();
        Host.Made["RistenFrontRig"].AddComponent<scene53RistenHit>();
        Host.Made["JorgenFrontRig"].AddComponent<scene53JorgenHit>();
        Host.Fill(Host.Make("Voice").AddComponent<playSoundScene53>());
        Host.Make("rope", typeof(LineRenderer)).transform.position = new Vector3(0, -1, 0);
        lasso = Host.Make("lasso", typeof(Rigidbody), typeof(SphereCollider), typeof(SpriteRenderer), typeof(lassoLine));
        lasso.transform.position = new Vector3(0, 2, 0);
        lasso.GetComponent<lassoLine>().lassoLineVector = Host.Made["rope"].GetComponent<LineRenderer>();
        Host.Made["Main Camera"].AddComponent<throwLasso>().Lasso = lasso;
        Host.Run(0.1f);
        Host.Played.Clear();
    }

    static void Catch(string child)
    {
        Host.Press();
        Host.Run(0.3f);
        Host.Made[child + "FrontRig"].SendMessage("OnCollisionEnter", new Collision(lasso));
        Host.Run(0.1f);
    }

    [Fact]
    public void AllThreeChildrenSavedLoadsScene54()
    {
        NewScene();
        Host.Press();
        Assert.True(Host.Made["fatherHands"].Plays("scene53_father_hands_2"));
        Assert.Equal(new[] { "SoundEvent1" }, Host.Played);
        Assert.True(lasso.rigidbody.useGravity);
        Assert.Equal(new Vector3(0, 20, 10) + Physics.gravity * 0.1f, lasso.rigidbody.velocity);
        Host.Run(0.3f);
        Assert.True(lasso.transform.position.y > 2);
        Assert.Equal(lasso.transform.position, Host.Made["rope"].GetComponent<LineRenderer>().GetPosition(1));
        Assert.Equal(new Vector3(0, -1, 0), Host.Made["rope"].GetComponent<LineRenderer>().GetPosition(0));

        string[] children = { "Ailu", "Risten", "Jorgen" }, sounds = { "SoundEvent4", "SoundEvent2", "SoundEvent3" };
        for (int i = 0; i < 3; i++)
        {
            if (i > 0) Catch(children[i]);
            else
            {
                Host.Made["AiluFrontRig"].SendMessage("OnCollisionEnter", new Collision(lasso));
                Host.Run(0.1f);
            }
            Assert.Equal(sounds[i], Host.Played.Last());
            Assert.False(Host.Made[children[i] + "FrontRig"].GetComponent<BoxCollider>().enabled);
            Assert.False(lasso.GetComponent<SphereCollider>().enabled);
            Assert.True(lasso.rigidbody.isKinematic);
            Assert.False(lasso.GetComponent<SpriteRenderer>().enabled);
            Assert.True(Host.Made[children[i] + "FrontRig"].Plays("scene53_" + children[i].ToLower() + "_front_2"));
            Assert.True(Host.Made[children[i] + "FrontCharacter"].Plays("scene53_" + children[i].ToLower() + "_toplevel_2"));
            Host.Made[children[i] + "FrontRig"].transform.position += new Vector3(0, 1, 0);
            Host.Run(0.1f);
            Assert.Equal(Host.Made[children[i] + "FrontRig"].transform.position.x, lasso.transform.position.x);
            if (i == 2) break;
            Host.Run(2);
            Assert.True(lasso.GetComponent<SpriteRenderer>().enabled && lasso.GetComponent<SphereCollider>().enabled);
            Assert.False(lasso.rigidbody.isKinematic || lasso.rigidbody.useGravity);
            Assert.Equal(new Vector3(0, 2, 0), lasso.transform.position);
            Assert.Equal("scene53", Application.loadedLevelName);
        }
        Assert.True(RistenSprites.Concat(JorgenSprites).All(s => Host.Made[s].GetComponent<SpriteRenderer>().sortingLayerName == "CharacterFront"));
        Host.Run(2);
        Assert.Equal("scene54", Application.loadedLevelName);
    }

    [Fact]
    public void AMissedThrowFallsAndIsResetAndNoSecondThrowWhileInTheAir()
    {
        NewScene();
        Host.Press();
        Host.Run(0.5f);
        Vector3 flying = lasso.rigidbody.velocity;
        Host.Press();
        Assert.Equal(new[] { "SoundEvent1" }, Host.Played);
        Assert.Equal(flying + Physics.gravity * 0.1f, lasso.rigidbody.velocity);
        Host.Run(2);
        Assert.Equal(new Vector3(0, 2, 0), lasso.transform.position);
        Assert.Equal(Vector3.zero, lasso.rigidbody.velocity);
        Assert.False(lasso.rigidbody.useGravity);
        Assert.True(Host.Made["fatherHands"].Plays("scene53_father_hands_1"));
        Host.Press();
        Assert.Equal(new[] { "SoundEvent1", "SoundEvent1" }, Host.Played);
    }
}
