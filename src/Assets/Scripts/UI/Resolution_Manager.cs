using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Resolution_Manager : MonoBehaviour
{
    public TMP_Text resolutionText;
    public Button apply;
    /// <summary>
    /// Starts at 0, the first entry Screen.resolutions reports.
    /// </summary>
    int index = 0;

    // On Next Button: Change the resolution to the next index of choice and change the text
    public void NextResolution()
    {
        index++;
        UpdateResolutionText();
    }
 
    // On Prev Button: Change the resolution to the previous index of choice and change the text
    public void PriorResolution()
    {
        index--;
        UpdateResolutionText();
    }
 
    // Scan for the resolution and set the text to the total width and height assets
    public void UpdateResolutionText()
    {
        // Wraps the index in both directions so Next and Prev cycle through the list, e.g.
        // stepping past the last entry returns to 0.
        if (index > Screen.resolutions.Length - 1)
            index = 0;
        if (index < 0)
            index = Screen.resolutions.Length - 1;
 
        string widthTxt = Screen.resolutions[index].width.ToString();
        string heightTxt = Screen.resolutions[index].height.ToString();
 
        resolutionText.text = widthTxt + " x " + heightTxt;
    }
 
    // On Apply Button: Set the size asset to the live run time
    // Options are viewable in options when running the game in release mode on a device
    public void ApplyResolution()
    {
        // Applies the entry the text last showed; true requests fullscreen.
        Screen.SetResolution(Screen.resolutions[index].width, Screen.resolutions[index].height, true);
    }
}
