// The host's part for the title scene (00_language_menu): chooses the language given on the command line
// as the language button does, builds the scene's objects, runs frames until the narration is over,
// prints what the child hears and sees, and presses forward.
using System;
using UnityEngine;

// With no argument the run uses "norwegian"; any other string goes to ChosenLanguage unchecked,
// and a name the scripts don't know is reported further down instead of failing here.
string language = args.Length > 0 ? args[0] : "norwegian";
string[] languages = { "norwegian", "northsami", "lulesami", "southsami" };

UIManagerScript manager = new GameObject("UIManager").AddComponent<UIManagerScript>();
manager.ChosenLanguage(language);

Animator forwardButton = new GameObject("ButtonForward").AddComponent<Animator>();

GameObject voice = new GameObject("Voice");
playSoundLanguageMenu narration = voice.AddComponent<playSoundLanguageMenu>();
AudioClip[] clips = new AudioClip[4];
// In the stub a clip's length is samples divided by frequency, so 3 * 44100 samples at 44100 Hz
// make each title clip 3 seconds long.
for (int i = 0; i < 4; i++) clips[i] = AudioClip.Create("title_" + languages[i], 3 * 44100, 1, 44100, false, false);
narration.titleNorwegian = clips[0];
narration.titleNorthsami = clips[1];
narration.titleLulesami = clips[2];
narration.titleSouthsami = clips[3];
narration.myAnimator = forwardButton;

GameObject title = new GameObject("Title");
SpriteRenderer titleRenderer = title.AddComponent<SpriteRenderer>();
titleLanguage titleScript = title.AddComponent<titleLanguage>();
titleScript.spriteNorwegian = new Sprite { name = "title_sprite_norwegian" };
titleScript.spriteNorthsami = new Sprite { name = "title_sprite_northsami" };
titleScript.spriteLulesami = new Sprite { name = "title_sprite_lulesami" };
titleScript.spriteSouthsami = new Sprite { name = "title_sprite_southsami" };

// Gives the scripts at most 100 frames of 0.1 seconds, 10 seconds of game time, and stops as soon
// as the forward button's animator is in its blink state.
for (int frame = 0; frame < 100 && !forwardButton.GetCurrentAnimatorStateInfo(0).IsName("buttonForwardBlinkAnimation"); frame++)
    Application.RunFrame(0.1f);

// The host adds no AudioSource itself; it reads the one on the Voice object.
AudioSource source = voice.GetComponent<AudioSource>();
// An unset clip or sprite is null, and Object's bool conversion makes it false.
if (!source.clip || !titleRenderer.sprite)
{
    Console.WriteLine("The scripts know no language called '" + language + "': no clip and no sprite were set.");
    return;
}
Console.WriteLine("clip played: " + source.clip.name);
Console.WriteLine("sprite shown: " + titleRenderer.sprite.name);
Console.WriteLine("forward button: " + (forwardButton.GetCurrentAnimatorStateInfo(0).IsName("buttonForwardBlinkAnimation") ? "blinking" : "still"));

manager.NextScene("scene01");
Console.WriteLine("level loaded: " + Application.loadedLevelName);
