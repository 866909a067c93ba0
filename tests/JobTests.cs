using ControlFreak2;
using UnityEngine;
using Xunit;

// The stand-in's state is static: no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    [Fact]
    public void PlayLoadsLevelOne()
    {
        // Starting from 0 proves that Play itself set level 1.
        Application.loadedLevel = 0;
        new GameObject("Menu").AddComponent<Loader>().Play();
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void EachCountdownAsksForItsOwnSceneOnceTenSecondsHavePassed()
    {
        Countdown<ChangeDragout>("DragoutBlack");
        Countdown<ChangeSceneA>("BscreenA");
        Countdown<ChangeSceneB>("SceneAwake");
        Countdown<ChangeSceneC>("BscreenB");
        Countdown<ChangeSceneD>("GameB");
        Countdown<ChangeSceneE>("Blackbeforelast");
        Countdown<ChangeSceneGamec>("GameC");
        Countdown<ChangeSceneH>("Texts");
        Countdown<ChangeSceneI>("knock");
        Countdown<ChangeSceneJ>("MainMenu");
        Countdown<Changescenegame>("Game");
        Countdown<Credits>("Credits");
        Countdown<GameC>("Dragout");
    }

    /// <summary>
    /// Update is not declared on MonoBehaviour, so dynamic binds each script's own Update at run
    /// time.
    /// </summary>
    static void Countdown<T>(string scene) where T : MonoBehaviour, new()
    {
        dynamic countdown = new GameObject(typeof(T).Name).AddComponent<T>();
        // Clearing the name makes the null check below see only this script's request.
        Application.loadedLevelName = null;
        Time.deltaTime = 0.25f;
        // Thirty-nine frames of 0.25 s add up to 9.75 s with no request. The fortieth frame
        // reaches exactly 10 s, since 0.25 sums without float error, and the scene must be
        // requested then.
        for (var frame = 1; frame < 40; frame++)
            countdown.Update();
        Assert.Null(Application.loadedLevelName);
        countdown.Update();
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void AwakeKeepsItsOwnGameObjectThroughLoads()
    {
        var music = new GameObject("Music");
        music.AddComponent<DontDestroyOnLoad>().Awake();
        // Contains rather than a check on the first item, because the list keeps every earlier
        // test's objects.
        Assert.Contains(music, Object.keptThroughLoads);
    }

    [Fact]
    public void ShowTextureDrawsOverTheWholeScreenOnlyAfterStart()
    {
        var splash = new GameObject("Splash").AddComponent<ShowTexture>();
        splash.textureToShow = new Texture();
        // Another test may already have drawn something.
        GUI.drawnTexture = null;
        splash.OnGUI();
        Assert.Null(GUI.drawnTexture);
        splash.Start();
        splash.OnGUI();
        Assert.Same(splash.textureToShow, GUI.drawnTexture);
        Assert.Equal(new Rect(0, 0, Screen.width, Screen.height), GUI.drawnRect);
    }

    [Fact]
    public void TiltWeaponLeansWithTheMouseOnlyWhileTheCursorIsLockedAndOn()
    {
        Time.deltaTime = 0.02f;
        var weapon = Tilted(CursorLockMode.None, 1f, 1f);
        Assert.Equal(Quaternion.identity, weapon.transform.localRotation);

        // Mouse X alone must lean y and z equally, to six places, with y negative.
        var leaned = Tilted(CursorLockMode.Locked, 1f, 0f).transform.localRotation;
        Assert.True(leaned.y < 0f, leaned.ToString());
        Assert.Equal(leaned.y, leaned.z, 6);
        leaned = Tilted(CursorLockMode.Locked, 0f, 1f).transform.localRotation;
        Assert.True(leaned.x > 0f && leaned.y == 0f && leaned.z == 0f, leaned.ToString());

        // 501 frames of 0.02 s, about ten seconds, should settle on the full 5, -5, -5 degree
        // lean.
        weapon = Tilted(CursorLockMode.Locked, 1f, 1f);
        for (var frame = 0; frame < 500; frame++)
            weapon.Update();
        leaned = weapon.transform.localRotation;
        var full = Quaternion.Euler(5f, -5f, -5f);
        Assert.Equal(full.x, leaned.x, 4);
        Assert.Equal(full.y, leaned.y, 4);
        Assert.Equal(full.z, leaned.z, 4);
        weapon.on = false;
        weapon.Update();
        var eased = weapon.transform.localRotation;
        // One frame after clearing on must move w toward identity's 1 without reaching it.
        Assert.True(leaned.w < eased.w && eased.w < 1f, eased.ToString());
    }

    /// <summary>
    /// Each call makes a fresh weapon, so the frame count starts from nothing. The lock state and
    /// axes it sets stay for later callers.
    /// </summary>
    static TiltWeapon Tilted(CursorLockMode lockState, float mouseX, float mouseY)
    {
        var weapon = new GameObject("Weapon").AddComponent<TiltWeapon>();
        weapon.on = true;
        CFCursor.lockState = lockState;
        CF2Input.SetAxis("Mouse X", mouseX);
        CF2Input.SetAxis("Mouse Y", mouseY);
        weapon.Update();
        return weapon;
    }
}
