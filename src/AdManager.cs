/*
 * Keeps one admob wrapper alive across scenes. Start stores the instance, starts the plugin with
 * the inspector IDs and preloads an interstitial. The public methods then pass banner and
 * interstitial requests to the plugin.
 */
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public string bannerId;
    public string interstitialId;
    /// <summary>
    /// Assigned in Start, so it is null until this component's Start has run.
    /// </summary>
    public static AdManager Instance { get; set; }

    void Start()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
        admob.Admob.Instance().initAdmob(bannerId, interstitialId);
        admob.Admob.Instance().loadInterstitial();
    }

    public void ShowBanner()
    {
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
    }

    public void HideBanner()
    {
        admob.Admob.Instance().removeBanner("defaultBanner");
    }

    public void ShowInterstitial()
    {

        // The call is skipped when no interstitial has finished loading.
        if (admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
        }
    }

}
