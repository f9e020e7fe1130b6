/*
 * Builds the scene, clicks button 0 and then button 2, and asserts that the static mode is Driving
 * and that only button 2 is yellow.
 */
using UnityEngine;
using UnityEngine.UI;

[TestClass]
public class ProfileButtonsControllerTests
{
    [TestMethod]
    public void ClickedButtonPicksModeAndOnlyItTurnsYellow()
    {
        var buttons = Program.LoadScene();
        buttons[0].onClick.Invoke();
        buttons[2].onClick.Invoke();
        Assert.AreEqual(ModeType.Driving, ProfileButtonsController.CurrentModeType);
        Assert.AreEqual(Color.yellow, buttons[2].GetComponent<Image>().color);
        Assert.AreEqual(Color.white, buttons[0].GetComponent<Image>().color);
    }
}
