/*
 * Pauses and resumes the game from a UI Toggle on the same object, and offers buttons that reload
 * scenes, set audio volume and open store pages. OnMenuStatusChange compares the toggle with
 * m_Paused, so each change of state runs MenuOn or MenuOff only once. MenuOn saves the current
 * time scale before freezing it. Every scene-loading method restores that saved scale first, so
 * the next scene does not start frozen.
 */
using UnityEngine;
using UnityEngine.UI;

public class PauseMenu : MonoBehaviour
{
    private Toggle m_MenuToggle;

    private bool m_Paused;

    /// <summary>
    /// Holds the time scale saved when pausing; it starts at 1 so that a scene load before any
    /// pause still runs at normal speed.
    /// </summary>
    private float m_TimeScaleRef = 1f;


    private void Awake()
    {
        m_MenuToggle = GetComponent<Toggle>();
    }

    public void MusicOn()
    {
        AudioListener.volume = 1f;
    }

    public void MusicOff()
    {
        if(AudioListener.volume == 0)
        {
            AudioListener.volume = 1f;
        }
        if(AudioListener.volume == 1f)
        {
            AudioListener.volume = 0;
        }

    }
    public void Restart()
    {
        Time.timeScale = m_TimeScaleRef;
        Application.LoadLevel(Application.loadedLevel);
    }
    public void Cars()
    {
        Time.timeScale = m_TimeScaleRef;
        Application.LoadLevel("CarSelect");
    }
    public void Menu()
    {
        Time.timeScale = m_TimeScaleRef;
        Application.LoadLevel("MainMenu");
    }

    private void MenuOn()
    {
        m_TimeScaleRef = Time.timeScale;
        Time.timeScale = 0f;
        m_Paused = true;
        Camera.main.GetComponent<Mobile>().ShowAd();
    }


    public void MenuOff()
    {
        Time.timeScale = m_TimeScaleRef;
        m_Paused = false;
        Camera.main.GetComponent<Mobile>().RequestAd();
    }


    public void OnMenuStatusChange()
    {
        // Checking m_Paused as well means a repeated isOn value does nothing, so the saved scale
        // is not overwritten with 0.
        if (m_MenuToggle.isOn && !m_Paused)
        {
            MenuOn();
        }
        else if (!m_MenuToggle.isOn && m_Paused)
        {
            MenuOff();
        }
    }


    public void LoadURL1()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=zalnolor.krishnalittlerun");
    }
    public void LoadURL2()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=zalnolor.jungleboyjumping");
    }
    public void LoadURL3()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=zalnolor.thunderbirdstunts");
    }
    public void RateIt()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=zalnolor.stockcarrace");
    }
}
