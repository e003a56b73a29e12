/*
 * Drives both ad components against the stubbed Advertisement, picking each ad's outcome through
 * NextResult and reading effects back from PlayerPrefs and the GameObjects' activeSelf flags.
 * Those statics are shared, so each test first resets the keys it checks.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdTests
{
    [Theory]
    [InlineData(ShowResult.Finished, true, false)]
    [InlineData(ShowResult.Skipped, false, false)]
    [InlineData(ShowResult.Failed, false, true)]
    [InlineData(null, false, false)]
    public void RewardedAdEndsAsItWasShown(ShowResult? result, bool rewarded, bool failed)
    {
        PlayerPrefs.SetInt("VideosWatched", 0);
        PlayerPrefs.SetInt("DisableAd", 1);
        var ad = new RewardVideoAd { something = new GameObject(), succes = new GameObject(), buttong = new GameObject() };
        ad.something.SetActive(false);
        ad.succes.SetActive(false);
        Advertisement.NextResult = result;
        ad.ShowRewardedAd();
        // A finished ad should count one video, keep DisableAd at 1, hide buttong and show succes;
        // any other outcome should clear DisableAd.
        Assert.Equal((rewarded, rewarded, !rewarded, rewarded, failed), (PlayerPrefs.GetInt("VideosWatched", 0) == 1,
            PlayerPrefs.GetInt("DisableAd", 0) == 1, ad.buttong.activeSelf, ad.succes.activeSelf, ad.something.activeSelf));
    }

    [Fact]
    public void PlainAdCountsOnlyWhenOneIsReady()
    {
        PlayerPrefs.SetInt("VideosWatched", 0);
        var ad = new VideoUnityAds();
        Advertisement.NextResult = ShowResult.Skipped;
        ad.ShowAd();
        Advertisement.NextResult = null;
        ad.ShowAd();
        Assert.Equal(1, PlayerPrefs.GetInt("VideosWatched", 0));
    }
}
