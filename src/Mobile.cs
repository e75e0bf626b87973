/*
 * Start creates an interstitial ad; ShowAd shows the latest one created.
 */
using UnityEngine;

public class Mobile : MonoBehaviour
{
    private InterstitialAd m_Interstitial;


    void Start()
    {
        RequestAd();
    }

    public void RequestAd()
    {
        m_Interstitial = new InterstitialAd();
    }

    public void ShowAd()
    {
        m_Interstitial.Show();
    }
}
