// Stand-in for the ad network's interstitial ad: ready as soon as it is made, and counts the ads shown.
public class InterstitialAd
{
    public static int Shown;

    private bool m_Shown;

    public void Show()
    {
        if (!m_Shown)
        {
            m_Shown = true;
            Shown++;
        }
    }
}
