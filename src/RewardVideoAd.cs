/*
 * Initializes Unity Ads and plays the "rewardedVideo" placement on request. The show callback
 * turns a finished view into a saved reward, a VideosWatched increment plus the DisableAd flag,
 * and swaps the button for the success object, while a failure activates something.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class RewardVideoAd : MonoBehaviour
{
    public GameObject something;
    public GameObject succes;
    public GameObject buttong;

    // Start is called before the first frame update
    void Start()
    {
        // Each start of this component resets DisableAd to 0, so a reward from an earlier session
        // does not carry over.
        PlayerPrefs.SetInt("DisableAd", 0);
        Advertisement.Initialize("YOUR_GAME_ID", false);
    }

    public void ShowRewardedAd()
    {
        print("Show rewarded ads");
        // When the placement isn't ready the call does nothing: no callback runs and no object
        // changes.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                // A missing key reads as 0, so the first finished view stores 1.
                int adsvideo = PlayerPrefs.GetInt("VideosWatched", 0);
                adsvideo += 1;
                PlayerPrefs.SetInt("VideosWatched", adsvideo);
                PlayerPrefs.SetInt("DisableAd", 1);
                buttong.SetActive(false);
                succes.SetActive(true);
                break;
            // A skipped view grants nothing and leaves every object as it was.
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                something.SetActive(true);
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }
}
