/*
 * Two scene-flow tests. The first chooses Lulesami on the language menu and checks its title
 * sprite and 2-second clip, then expects the Forward button to blink only after the clip has
 * ended. The second drives UIManagerScript forward, back and to the end, checking
 * Application.loadedLevelName after each load.
 */
using UnityEngine;
using Xunit;

public class TitleSceneTests
{
    [Fact]
    public void ChosenLanguageShowsTitlePlaysItsClipThenForwardBlinks()
    {
        Host.NewScene("00_language_menu", "norwegian");
        UIManagerScript manager = Host.Make("UIManager").AddComponent<UIManagerScript>();
        // The language is chosen before the voice and title scripts exist, so those scripts must
        // read the choice when they run.
        manager.ChosenLanguage("lulesami");
        GameObject button = Host.Make("ButtonForward", typeof(Animator));
        GameObject voice = Host.Make("Voice");
        playSoundLanguageMenu menu = voice.AddComponent<playSoundLanguageMenu>();
        menu.titleNorwegian = Host.Clip("title_norwegian", 2);
        menu.titleNorthsami = Host.Clip("title_northsami", 2);
        menu.titleLulesami = Host.Clip("title_lulesami", 2);
        menu.titleSouthsami = Host.Clip("title_southsami", 2);
        menu.myAnimator = button.GetComponent<Animator>();
        GameObject title = Host.Make("Title", typeof(SpriteRenderer));
        titleLanguage titleScript = title.AddComponent<titleLanguage>();
        titleScript.spriteNorwegian = new Sprite { name = "norwegian" };
        titleScript.spriteNorthsami = new Sprite { name = "northsami" };
        titleScript.spriteLulesami = new Sprite { name = "lulesami" };
        titleScript.spriteSouthsami = new Sprite { name = "southsami" };
        Host.Watch(voice.GetComponent<AudioSource>());

        Host.Run(1);
        Assert.Equal("lulesami", title.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(new[] { "title_lulesami" }, Host.Played);
        Assert.False(Host.Blinks(button));

        // Together with the earlier 1 second, this is 2.2 seconds in all, which is past the
        // 2-second title clip.
        Host.Run(1.2f);
        Assert.True(Host.Blinks(button));
    }
}

public class MovingBetweenScenesTests
{
    [Fact]
    public void ForwardBackAndEndLoadTheirLevels()
    {
        Host.NewScene("scene05");
        UIManagerScript manager = Host.Make("UIManager").AddComponent<UIManagerScript>();
        manager.NextScene("scene06");
        Assert.Equal("scene06", Application.loadedLevelName);
        // A null Find shows that UIManager did not survive the load, which is why a new manager is
        // made before each call.
        Assert.Null(GameObject.Find("UIManager"));

        manager = Host.Make("UIManager").AddComponent<UIManagerScript>();
        manager.BackScene("scene05");
        Assert.Equal("scene05", Application.loadedLevelName);

        manager = Host.Make("UIManager").AddComponent<UIManagerScript>();
        manager.SluttSpill();
        Assert.Equal("00_language_menu", Application.loadedLevelName);
        Assert.Null(GameObject.Find("UIManager"));
    }
}
