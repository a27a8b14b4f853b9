/*
 * Builds a headless copy of the game scene around GameManager and drives it from text: each input
 * line is pressed as a button, then the names of the visible objects and three static flags are
 * printed. Installing LoadLevel as Application's scene loader makes any Application.LoadLevel call
 * replace Example.manager with a freshly built scene.
 */
using System;
using System.Linq;
using UnityEngine;
public static class Example
{
    public static GameManager manager;
    public static void LoadLevel(int index)
    {
        // The local shadows the static field, so the field is assigned explicitly below, before
        // Start runs.
        GameManager manager = new GameManager();
        manager.helikopterKafesi = new GameObject("helikopterKafesi");
        manager.menuKamera = new GameObject("menuKamera");
        manager.menuPanel = new GameObject("menuPanel");
        manager.gamePanel = new GameObject("gamePanel") { activeSelf = false };
        manager.dualJoysticks = new GameObject("dualJoysticks") { activeSelf = false };
        manager.arabalar = new GameObject[29];
        // Only car 0 starts visible; the other 28 start hidden.
        for (int i = 0; i < 29; i++)
        {
            manager.arabalar[i] = new GameObject("araba" + i) { activeSelf = i == 0 };
        }
        Example.manager = manager;
        manager.Start();
    }
    public static void Press(string button)
    {
        // The four menu names go to MainMenu; any other text, including an empty line, goes to
        // GamePlay.
        if (new[] { "Play", "Retry", "Rate", "More" }.Contains(button))
        {
            Example.manager.MainMenu(new GameObject(button));
        }
        else
        {
            Example.manager.GamePlay(new GameObject(button));
        }
    }
    public static void Main()
    {
        Application.sceneLoader = Example.LoadLevel;
        Example.LoadLevel(0);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Example.Press(line.Trim());
            GameManager m = Example.manager;
            GameObject[] objects = { m.helikopterKafesi, m.menuKamera, m.menuPanel, m.gamePanel, m.dualJoysticks };
            string shown = string.Join(" ", objects.Concat(m.arabalar).Where(o => o.activeSelf).Select(o => o.name));
            Console.WriteLine($"shown: {shown}; altimeterBool {GameManager.altimeterBool}; camBool {HeliCamera.camBool}; url {Application.openedUrl}");
        }
    }
}
