using UnityEngine;

public class Mobile : MonoBehaviour
{
    private InterstitialAd m_Interstitial;


    void Start()
    {
        RequestM();
    }

    public void RequestM()
    {
        m_Interstitial = new InterstitialAd();
    }

    public void ShowM()
    {
        m_Interstitial.Show();
    }
}
