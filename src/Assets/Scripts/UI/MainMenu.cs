using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
 
public class MainMenu : MonoBehaviour
{
    public GameObject mainMenu;
    public GameObject optionsMenu;
    public Slider loadingBar;
    public GameObject loadingScreen;
 
    // On start button: close the main menu assets then load in the game scene assets with Async coroutine
    public void StartGame()
    {
        mainMenu.SetActive(false);
        loadingScreen.SetActive(true);
 
        StartCoroutine(LoadGame());
    }
 
    IEnumerator LoadGame()
    {
        AsyncOperation loadAsync = SceneManager.LoadSceneAsync("GameScene");
        // Updates the bar once per frame until the scene finishes loading.
        while(!loadAsync.isDone)
        {
            // Unity reports progress only up to 0.9 before activation, so dividing by 0.9 maps
            // that to a full bar, e.g. 0.45 becomes 0.5. Clamp01 keeps the value within 0 to 1.
            float progress = Mathf.Clamp01(loadAsync.progress / .9f);
            loadingBar.value = progress;
            yield return null;
        }
    }
 
    // On Options Button: View resolution options
    public void OptionsMenu()
    {
        mainMenu.SetActive(false);
        optionsMenu.SetActive(true);
    }
 
    // On Back Button: Leave the options menu and return to the main menu
    public void CloseOptionsMenu()
    {
        mainMenu.SetActive(true);
        optionsMenu.SetActive(false);
    }
 
    // On Quit Button: Leave the application by clicking the button
    public void QuitGame()
    {
        Application.Quit();
    }
}
