/*
 * Checks the ad scripts against the stubs: the banner is created when RemoveAds is 0, removed by
 * OnDestroy and left absent when RemoveAds is 1, and a scene run shows one interstitial only when
 * ads are on.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTests
{
    [Fact]
    public void BannerFollowsRemoveAds()
    {
        var ads = new GameObject("admod").AddComponent<AdMobInteritial>();
        PlayerPrefs.SetInt("RemoveAds", 0);
        ads.SendMessage("Start");
        Assert.True(AdMobInteritial.flag_Interstital && !AdMobInteritial.flag_RemoveAds);
        Assert.Equal("ca-app-pub-0000000000000000/BANNER_AD_UNIT_ID SmartBanner BottomCenter", AdMob.banner);
        AdMobInteritial.OnDestroy();
        Assert.Null(AdMob.banner);
        PlayerPrefs.SetInt("RemoveAds", 1);
        ads.SendMessage("Start");
        Assert.True(AdMobInteritial.flag_RemoveAds);
        Assert.Null(AdMob.banner);
    }

    [Fact]
    public void SceneShowsOneInterstitialAndEscapeQuits()
    {
        // The reader holds one line, so the first Main plays one Update frame and the second finds
        // it used up and plays none; the count of 1 then comes from the Start calls alone.
        System.Console.SetIn(new StringReader("x\n"));
        PlayerPrefs.SetInt("RemoveAds", 1);
        Player.Main();
        Assert.Equal(0, AdMob.shown);
        PlayerPrefs.SetInt("RemoveAds", 0);
        Player.Main();
        Assert.Equal(1, AdMob.shown);
        Assert.True(!AdMobInteritial.flag_Interstital && !Application.quit);
        Input.key = "Escape";
        // Update is sent directly because another Player.Main would stop at once on the empty
        // reader.
        new createAdmod().SendMessage("Update");
        Assert.True(Application.quit);
    }
}
