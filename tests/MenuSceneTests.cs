/*
 * Checks the menu, resolution and camera scripts through a MenuScene built for each test. The
 * state these tests rely on is static and stays between tests in the same run: the script and
 * coroutine lists, the Screen values, the active scene and the quitting event. Each test therefore
 * sets or reads only what it needs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuSceneTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets a fresh scene. Scripts from
    /// earlier scenes stay in the static script list and keep being updated.
    /// </summary>
    MenuScene scene = new();

    [Fact]
    public void StartGameLoadsGameSceneWhileTheBarFills()
    {
        MainMenu menu = scene.mainMenu;
        menu.StartGame();
        Assert.True(!menu.mainMenu.activeSelf && menu.loadingScreen.activeSelf);
        // In one frame the load can take at most a few steps of 0.1, so the bar should lie between
        // 0.1 and 0.9.
        MonoBehaviour.RunFrame();
        Assert.InRange(menu.loadingBar.value, 0.1f, 0.9f);
        // The scene name changes only on the step after progress reaches 0.9.
        Assert.NotEqual("GameScene", SceneManager.GetActiveScene().name);
        // Frames run until no coroutine is left, so the load has finished.
        while (MonoBehaviour.RunFrame()) { }
        Assert.Equal("GameScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void OptionsOpenAndCloseAgain()
    {
        MainMenu menu = scene.mainMenu;
        menu.OptionsMenu();
        Assert.True(menu.optionsMenu.activeSelf && !menu.mainMenu.activeSelf);
        menu.CloseOptionsMenu();
        Assert.True(!menu.optionsMenu.activeSelf && menu.mainMenu.activeSelf);
    }

    [Fact]
    public void QuitAsksTheApplicationToQuit()
    {
        bool quit = false;
        // The static event keeps this handler after the test ends.
        Application.quitting += () => quit = true;
        scene.mainMenu.QuitGame();
        Assert.True(quit);
    }

    [Fact]
    public void ResolutionsWrapAndApplyFullScreen()
    {
        Resolution_Manager manager = scene.resolutionManager;
        // The list is set here so this test does not depend on what other code stored in the
        // static array.
        Screen.resolutions = new[] { new Resolution { width = 800, height = 600 }, new Resolution { width = 1024, height = 768 } };
        // Going back from the start is expected to wrap to the last entry, and going forward from
        // there to wrap to the first.
        manager.PriorResolution();
        Assert.Equal("1024 x 768", manager.resolutionText.text);
        manager.ApplyResolution();
        Assert.Equal((1024, 768, true), (Screen.currentResolution.width, Screen.currentResolution.height, Screen.fullScreen));
        manager.NextResolution();
        Assert.Equal("800 x 600", manager.resolutionText.text);
    }

    [Fact]
    public void CameraIsHeldAtItsHeight()
    {
        // Only y is moved off its height; one frame should restore it to 10 and leave x and z
        // alone.
        scene.cameraTracking.transform.position = new Vector3(1, 2, 3);
        MonoBehaviour.RunFrame();
        Assert.Equal(new Vector3(1, 10, 3), scene.cameraTracking.transform.position);
    }
}
