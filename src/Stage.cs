/*
 * Spins its object about the Y axis at RotateSpeed degrees per second, and on start resets time
 * scale and volume to 1.
 */
using UnityEngine;

public class Stage : MonoBehaviour {
    public float RotateSpeed = 100f;

    void Start()
    {
        Time.timeScale = 1;
        AudioListener.volume = 1;
    }

    void Update()
    {
        transform.Rotate(0, RotateSpeed * Time.deltaTime, 0);
    }

    public void AdjustSpeed(float speed)
    {

        this.RotateSpeed = speed;    
    }


    public void LoadMain()
    {
        Application.LoadLevel("MainMenu");
    }


}
