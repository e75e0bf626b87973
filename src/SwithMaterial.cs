/*
 * Cycles the renderer's material through Mat with the M key or the left and right buttons.
 * SelectCar saves the chosen index under the CarColor preference before returning to the main
 * menu.
 */
using UnityEngine;

public class SwithMaterial : MonoBehaviour {

    public Material[] Mat;

    int index;
    public Renderer Rend;


    void Start()
    {
        index = 0;
        Rend = GetComponent<Renderer>();
        Rend.enabled = true;
    }

    void Update()
    {
        if (Mat.Length == 0)
            return;
        if (Input.GetKeyUp(KeyCode.M))
        {
            index = ++index % Mat.Length;
            Rend.material = Mat[index];
        }
        if(index <= 0)
        {
            index = 0;
        }

    }

    public void SelectCar()
    {
        PlayerPrefs.SetInt("CarColor", this.index);
        Application.LoadLevel("MainMenu");
    }
    public void PressRight()
    {
        index = ++index % Mat.Length;
        Rend.material = Mat[index];
    }
    public void PressLeft()
    {
        // Adding Mat.Length keeps the index from going negative: from 0 with 3 materials, (-1 % 3
        // + 3) % 3 gives 2.
        index = ((index - 1) % Mat.Length + Mat.Length) % Mat.Length;
        Rend.material = Mat[index];
    }
    
}
