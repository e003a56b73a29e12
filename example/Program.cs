// The example: does Unity's part, pressing both ad buttons once an argument.
using UnityEngine;
using UnityEngine.Advertisements;

var rewarded = new RewardVideoAd { something = new GameObject(), succes = new GameObject(), buttong = new GameObject() };
// Only buttong starts shown, the same starting state the tests set up.
rewarded.something.SetActive(false);
rewarded.succes.SetActive(false);
var video = new VideoUnityAds();
foreach (var arg in args)
{
    // A name such as Finished sets how the next ad ends; other text leaves no ad loaded, so
    // IsReady returns false.
    Advertisement.NextResult = Enum.TryParse(arg, out ShowResult result) ? result : null;
    rewarded.ShowRewardedAd();
    video.ShowAd();
    Console.WriteLine($"{arg}: VideosWatched={PlayerPrefs.GetInt("VideosWatched", 0)} DisableAd={PlayerPrefs.GetInt("DisableAd", 0)}"
        + $" buttong={rewarded.buttong.activeSelf} succes={rewarded.succes.activeSelf} something={rewarded.something.activeSelf}");
}
