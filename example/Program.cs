// The start: plays the Unity engine's part through the stand-in in stubs/. It creates each script on a
// GameObject, sets its inspector fields, calls its Awake, Start, Update and OnGUI, clicks the menu's Play
// button, and prints what each job did.
using ControlFreak2;
using UnityEngine;
using static System.Console;

// 1. Menu: the Play button's OnClick calls Loader.Play.
new GameObject("Menu").AddComponent<Loader>().Play();
WriteLine($"Menu: Play loaded level {Application.loadedLevel}");

// 2. Scene countdowns, frame by frame at 50 frames a second.
Time.deltaTime = 0.02f;
Countdown<ChangeDragout>();
Countdown<ChangeSceneA>();
Countdown<ChangeSceneB>();
Countdown<ChangeSceneC>();
Countdown<ChangeSceneD>();
Countdown<ChangeSceneE>();
Countdown<ChangeSceneGamec>();
Countdown<ChangeSceneH>();
Countdown<ChangeSceneI>();
Countdown<ChangeSceneJ>();
Countdown<Changescenegame>();
Countdown<Credits>();
Countdown<GameC>();

// 3. DontDestroyOnLoad on a named object.
new GameObject("Music").AddComponent<DontDestroyOnLoad>().Awake();
WriteLine($"DontDestroyOnLoad: {Object.keptThroughLoads[0].name} is kept through loads");

// 4. ShowTexture: a GUI pass before Start, then one after it.
var splash = new GameObject("Splash").AddComponent<ShowTexture>();
splash.textureToShow = new Texture { name = "SplashScreen" };
splash.OnGUI();
WriteLine($"ShowTexture before Start: drew {GUI.drawnTexture?.name ?? "nothing"}");
splash.Start();
splash.OnGUI();
WriteLine($"ShowTexture after Start: drew {GUI.drawnTexture.name} over {GUI.drawnRect}");

// 5. TiltWeapon, with the mouse moving right and up, one second of frames at a time.
var weapon = new GameObject("Weapon").AddComponent<TiltWeapon>();
weapon.on = true;
CF2Input.SetAxis("Mouse X", 1f);
CF2Input.SetAxis("Mouse Y", 1f);
Tilt("cursor unlocked");
CFCursor.lockState = CursorLockMode.Locked;
Tilt("cursor locked");
weapon.on = false;
Tilt("on cleared");

void Tilt(string when)
{
    for (var frame = 0; frame < 50; frame++)
        weapon.Update();
    var r = weapon.transform.localRotation;
    WriteLine($"TiltWeapon, {when}: localRotation ({r.x:F3}, {r.y:F3}, {r.z:F3}, {r.w:F3})");
}

static void Countdown<T>() where T : MonoBehaviour, new()
{
    dynamic countdown = new GameObject(typeof(T).Name).AddComponent<T>();
    Application.loadedLevelName = null;
    var time = 0f;
    while (Application.loadedLevelName == null)
    {
        countdown.Update();
        time += Time.deltaTime;
    }
    WriteLine($"{typeof(T).Name} loaded {Application.loadedLevelName} at {time:F2} s");
}
