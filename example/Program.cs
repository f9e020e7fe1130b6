// The engine's part: loads the scene, then clicks the buttons given as arguments.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var buttons = Program.LoadScene();
foreach (var arg in args)
{
    int index = int.Parse(arg);
    buttons[index].onClick.Invoke();
    var colors = buttons.Select(button => button.GetComponent<Image>().color == Color.yellow ? "yellow" : "white");
    Console.WriteLine($"{index}: {ProfileButtonsController.CurrentModeType} ({string.Join(", ", colors)})");
}

public partial class Program
{
    // Puts three buttons, each on its own GameObject with an Image, into the controller and sends it Awake.
    public static Button[] LoadScene()
    {
        var buttons = new Button[3];
        for (int i = 0; i < buttons.Length; i++)
        {
            var gameObject = new GameObject();
            gameObject.AddComponent<Image>();
            buttons[i] = gameObject.AddComponent<Button>();
        }
        var controller = new GameObject().AddComponent<ProfileButtonsController>();
        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
        controller.GetType().GetField("buttons", flags).SetValue(controller, buttons);
        controller.GetType().GetMethod("Awake", flags).Invoke(controller, null);
        return buttons;
    }
}
