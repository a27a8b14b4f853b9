/*
 * Handles UI button presses by matching the clicked object's name. MainMenu's Play swaps the menu
 * objects for the gameplay panel and joysticks and raises the static altimeter flag; other menu
 * buttons reload scene 0 or open store pages. GamePlay either raises the camera flag or cycles the
 * active car, first calling Reklam, which every fifth count writes a PlayerPrefs flag picked by
 * the splashCountry setting.
 */
using System;
using UnityEngine;
public class GameManager : MonoBehaviour
{
    public GameObject helikopterKafesi;
    public GameObject menuKamera;
    public GameObject menuPanel;
    public GameObject gamePanel;
    public GameObject dualJoysticks;
    [NonSerialized]
    public static bool altimeterBool;
    public GameObject[] arabalar;
    /// <summary>
    /// Index into arabalar of the one car kept active; ChangeCar wraps it from 28 back to 0, so the
    /// array needs at least 29 entries.
    /// </summary>
    public int aktifArac;
    public int reklamSayac;
    public GameManager()
    {
        // Starting at 1 means the first flag write happens on the fourth ChangeCar press, when the
        // count reaches 5.
        this.reklamSayac = 1;
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void GamePlay(GameObject g)
    {
        string button = g.name;
        if (button == "ChangeCamera")
        {
            HeliCamera.camBool = true;
        }
        else
        {
            if (button == "ChangeCar")
            {
                this.Reklam();
                // The old car is deactivated before the index moves, so only one car is visible at
                // a time.
                this.arabalar[this.aktifArac].gameObject.SetActive(false);
                if (this.aktifArac == 28)
                {
                    this.aktifArac = 0;
                }
                else
                {
                    this.aktifArac++;
                }
                this.arabalar[this.aktifArac].gameObject.SetActive(true);
            }
        }
    }
    public virtual void Reklam()
    {
        this.reklamSayac++;
        // The count is incremented first and then tested, so flags are written at counts 5, 10,
        // 15, and so on.
        if (this.reklamSayac % 5 == 0)
        {
            if (PlayerPrefs.GetString("splashCountry") == "true")
            {
                PlayerPrefs.SetString("splashBool", "true");
            }
            else
            {
                PlayerPrefs.SetString("StartAppTamEkran", "true");
            }
        }
    }
    public virtual void MainMenu(GameObject g)
    {
        string button = g.name;
        if (button == "Play")
        {
            // Play always writes one flag, choosing between splashBool and a full-screen flag the
            // same way Reklam does.
            if (PlayerPrefs.GetString("splashCountry") == "true")
            {
                PlayerPrefs.SetString("splashBool", "true");
            }
            else
            {
                PlayerPrefs.SetString("AdmobTamEkran", "true");
            }
            this.helikopterKafesi.SetActive(false);
            this.menuKamera.SetActive(false);
            this.menuPanel.SetActive(false);
            this.dualJoysticks.SetActive(true);
            this.gamePanel.SetActive(true);
            GameManager.altimeterBool = true;
        }
        else
        {
            if (button == "Retry")
            {
                Application.LoadLevel(0);
            }
            else
            {
                if (button == "Rate")
                {
                    Application.OpenURL("market://details?id=com.CalleBex.CarHelicopter");
                }
                else
                {
                    if (button == "More")
                    {
                        Application.OpenURL("market://search?q=pub:CalleBex");
                    }
                }
            }
        }
    }
}
