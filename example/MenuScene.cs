// Plays the editor's part: builds the menu scene, sets the scripts' fields and clicks the buttons.
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Builds the menu scene by hand and drives it from the command line. Each argument names one
/// button, and after each click the loop runs frames until no coroutine is left.
/// </summary>
public class MenuScene
{
    public MainMenu mainMenu;
    public Resolution_Manager resolutionManager;
    public Camera_Tracking cameraTracking;

    public MenuScene()
    {
        // Options and loading start hidden, so only the main menu shows. The tests and the printed
        // line check these three flags after each click.
        GameObject menu = new(), options = new(), loading = new();
        options.SetActive(false);
        loading.SetActive(false);
        mainMenu = menu.AddComponent<MainMenu>();
        mainMenu.mainMenu = menu;
        mainMenu.optionsMenu = options;
        mainMenu.loadingScreen = loading;
        // The loading bar is a Slider on the loading object. Main prints its value each frame, so
        // the fill can be followed as it changes.
        mainMenu.loadingBar = loading.AddComponent<Slider>();
        resolutionManager = options.AddComponent<Resolution_Manager>();
        resolutionManager.resolutionText = options.AddComponent<TMP_Text>();
        cameraTracking = new GameObject().AddComponent<Camera_Tracking>();
        // The tests expect this height to be where the camera's y ends up after a frame.
        cameraTracking.cameraHeight = 10;
    }

    static void Main(string[] args)
    {
        // Screen.resolutions must be filled before any resolution button is pressed, because the
        // tests check those buttons against this list.
        Screen.resolutions = new[] { new Resolution { width = 1280, height = 720 }, new Resolution { width = 1920, height = 1080 } };
        // In the stub, Quit only raises this event, so a printed "quit" shows the quit button got
        // through.
        Application.quitting += () => Console.WriteLine("quit");
        MenuScene scene = new MenuScene();
        MainMenu menu = scene.mainMenu;
        Resolution_Manager resolution = scene.resolutionManager;
        // Each key is a word accepted on the command line, and each value is the method a click on
        // that button calls.
        Dictionary<string, Action> buttons = new()
        {
            ["start"] = menu.StartGame, ["options"] = menu.OptionsMenu, ["back"] = menu.CloseOptionsMenu, ["quit"] = menu.QuitGame,
            ["next"] = resolution.NextResolution, ["prior"] = resolution.PriorResolution, ["apply"] = resolution.ApplyResolution,
        };
        foreach (string word in args)
        {
            // An unknown word is reported and skipped, and the rest still run. For example, "start
            // foo back" prints "foo: no such button" between the other two.
            if (!buttons.TryGetValue(word, out Action click))
            {
                Console.WriteLine(word + ": no such button");
                continue;
            }
            click();
            // The loop always runs at least one frame per click. A click that starts no coroutine
            // prints one line, while a scene load prints a line for every frame its coroutines
            // still need.
            for (bool running = true; running;)
            {
                // The frame runs before the print, so each line shows the state after Update and
                // the coroutine steps.
                running = MonoBehaviour.RunFrame();
                Resolution screen = Screen.currentResolution;
                Console.WriteLine($"{word}: menu {menu.mainMenu.activeSelf} options {menu.optionsMenu.activeSelf} loading {menu.loadingScreen.activeSelf}"
                    + $" '{resolution.resolutionText.text}' bar {menu.loadingBar.value:0.00} screen {screen.width} x {screen.height} full {Screen.fullScreen}"
                    + $" camera {scene.cameraTracking.transform.position.y} {SceneManager.GetActiveScene().name}");
            }
        }
    }
}
