using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Controller for managing profile buttons in the UI.
/// </summary>
public class ProfileButtonsController : MonoBehaviour
{
    [SerializeField]
    private Button[] buttons;
    
    /// <summary>
    /// Static, so every instance shares one value, and it keeps its default until a button is
    /// clicked.
    /// </summary>
    public static ModeType CurrentModeType;

    /// <summary>
    /// Matched to buttons by position, so button 0 is Walking, 1 Cycling, 2 Driving; a fourth
    /// button would throw in SetCurrentProfileType.
    /// </summary>
    private ModeType[] modeTypes = new ModeType[]
    {
        ModeType.Walking,
        ModeType.Cycling,
        ModeType.Driving
    };

    private void Awake()
    {
        for (int i = 0; i < buttons.Length; i++)
        {
            // Copy the loop variable so each listener captures its own index; a lambda capturing i
            // directly would see its final value, buttons.Length, and index out of range.
            int index = i;
            buttons[i].onClick.AddListener(() =>
            {
                SetActiveButton(index);
                SetCurrentProfileType(index);
            });
        }
    }

    /// <summary>
    /// Sets the active button and updates its color.
    /// </summary>
    /// <param name="index">The index of the button to set as active.</param>
    private void SetActiveButton(int index)
    {
        // Reset first so only the clicked button stays yellow.
        ResetButtons();
        buttons[index].GetComponent<Image>().color = Color.yellow;
    }

    /// <summary>
    /// Sets the current profile type based on the button index.
    /// </summary>
    /// <param name="index">The index of the button to set the current profile type for.</param>
    private void SetCurrentProfileType(int index)
    {
        CurrentModeType = modeTypes[index];
    }

    /// <summary>
    /// Resets the colors of all buttons to white.
    /// </summary>
    private void ResetButtons()
    {
        foreach (var button in buttons)
        {
            button.GetComponent<Image>().color = Color.white;
        }
    }
}
