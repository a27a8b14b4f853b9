/*
 * xUnit tests that press buttons through Example and check the shown objects, the static flags,
 * the opened store URL and the PlayerPrefs values. The constructor runs before each test and
 * clears the prefs file, both flags and the scene, since these would otherwise carry over between
 * tests.
 */
using System.IO;
using UnityEngine;
using Xunit;
public class Tests
{
    public Tests()
    {
        File.Delete("PlayerPrefs.txt");
        GameManager.altimeterBool = false;
        HeliCamera.camBool = false;
        Application.sceneLoader = Example.LoadLevel;
        Example.LoadLevel(0);
    }
    /// <summary>
    /// An empty splashCountry expects Play to set AdmobTamEkran to "true"; "true" expects
    /// splashBool instead.
    /// </summary>
    [Theory]
    [InlineData("", "AdmobTamEkran")]
    [InlineData("true", "splashBool")]
    public void PlayShowsTheGame(string splashCountry, string flag)
    {
        PlayerPrefs.SetString("splashCountry", splashCountry);
        Example.Press("Play");
        GameManager m = Example.manager;
        Assert.False(m.helikopterKafesi.activeSelf || m.menuKamera.activeSelf || m.menuPanel.activeSelf);
        Assert.True(m.gamePanel.activeSelf && m.dualJoysticks.activeSelf && GameManager.altimeterBool);
        Assert.Equal("true", PlayerPrefs.GetString(flag));
    }
    [Fact]
    public void RetryBuildsSceneZeroAnew()
    {
        Example.Press("Play");
        Example.Press("ChangeCar");
        Example.Press("Retry");
        // Read again after Retry, since a reload replaces Example.manager.
        GameManager m = Example.manager;
        Assert.True(m.menuPanel.activeSelf && m.arabalar[0].activeSelf && GameManager.altimeterBool);
        Assert.False(m.gamePanel.activeSelf);
    }
    [Fact]
    public void RateAndMoreOpenTheStore()
    {
        Example.Press("Rate");
        Assert.StartsWith("market://details", Application.openedUrl);
        Example.Press("More");
        Assert.StartsWith("market://search", Application.openedUrl);
    }
    [Fact]
    public void ChangeCameraSetsCamBool()
    {
        Example.Press("ChangeCamera");
        Assert.True(HeliCamera.camBool);
    }
    /// <summary>
    /// Each press should hide the current car and show the next, and i % 29 wraps the last press
    /// back to the start (i = 29 shows cars[0] and hides cars[28]). The flag stays empty for three
    /// presses and reads "true" from the fourth on.
    /// </summary>
    [Theory]
    [InlineData("", "StartAppTamEkran")]
    [InlineData("true", "splashBool")]
    public void ChangeCarShowsTheNextCar(string splashCountry, string flag)
    {
        PlayerPrefs.SetString("splashCountry", splashCountry);
        GameObject[] cars = Example.manager.arabalar;
        for (int i = 1; i <= 29; i++)
        {
            Example.Press("ChangeCar");
            Assert.Equal(i >= 4 ? "true" : "", PlayerPrefs.GetString(flag));
            Assert.True(cars[i % 29].activeSelf && !cars[i - 1].activeSelf);
        }
    }
    [Fact]
    public void OtherButtonsChangeNothing()
    {
        // An empty button goes to GamePlay and must leave the scene, both flags and the absent
        // prefs file untouched.
        Example.Press("");
        GameManager m = Example.manager;
        Assert.True(m.menuPanel.activeSelf && m.arabalar[0].activeSelf && !m.gamePanel.activeSelf);
        Assert.False(GameManager.altimeterBool || HeliCamera.camBool || File.Exists("PlayerPrefs.txt"));
    }
}
