/*
 * Shows banner and interstitial ads through the AdMob plugin unless a stored RemoveAds preference
 * is set. Start reads that preference into static flags, keeps the object alive across scenes and
 * shows the banner. ShowFullAds requests an interstitial, then a coroutine polls until it has
 * loaded and displays it.
 */
using System.Collections;
using UnityEngine;

public class AdMobInteritial : MonoBehaviour
{
    /// <summary>
    /// Static, so every scene and caller reads the same state that Start sets.
    /// </summary>
    public static bool flag_RemoveAds = false;
    public static bool flag_Interstital = false;

    public void ShowBanner()
    {
        AdMob.init("ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID", string.Empty);
        AdMob.createBanner(AdMobBanner.SmartBanner, AdMobLocation.BottomCenter);
    }
    public void HideBanner()
    {
        AdMob.destroyBanner();
    }

    protected void Start()
    {
        DontDestroyOnLoad(this.gameObject);
        // A missing key defaults to 0, so ads show until the preference is stored as 1.
        if (PlayerPrefs.GetInt("RemoveAds", 0) == 1)
        {
            flag_RemoveAds = true;
        }
        else
        {
            flag_RemoveAds = false;
            flag_Interstital = true;
            ShowBanner();
        }
    }

    public static void OnDestroy()
    {
        AdMob.destroyBanner();
    }

    public void ShowFullAds()
    {
        if (flag_RemoveAds) return;
        AdMob.requestInterstital("ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID", string.Empty);
        // The first readiness check runs 0.1 seconds after the request.
        StartCoroutine(ShowAdmobFull(0.1f));
    }
    IEnumerator ShowAdmobFull(float time)
    {
        yield return new WaitForSeconds(time);
        if (AdMob.isInterstitalReady())
        {
            flag_Interstital = false;
            AdMob.displayInterstital();
        }
        else
        {
            // Not loaded yet: starts a new check 0.1 seconds later, repeating until ready.
            StartCoroutine(ShowAdmobFull(0.1f));
        }
    }
    IEnumerator ShowAdmob(float time)
    {
        yield return new WaitForSeconds(time);
        if (!flag_RemoveAds)
        {
            if (AdMob.isInterstitalReady() && flag_Interstital)
            {
                flag_Interstital = false;
                AdMob.displayInterstital();
                yield return new WaitForSeconds(2f);
                AdMob.requestInterstital("ca-app-pub-0000000000000000/INTERSTITIAL_AD_UNIT_ID", string.Empty);
            }
        }
        // Re-arms itself every 0.5 seconds whether or not an ad was shown.
        StartCoroutine(ShowAdmob(0.5f));
    }
}
