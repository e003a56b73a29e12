/*
 * Initializes Unity Ads and plays the default placement, counting views in the same VideosWatched
 * key as the rewarded ad.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class VideoUnityAds : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Advertisement.Initialize("YOUR_GAME_ID", false);
    }
    public void ShowAd()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            // The count rises as soon as Show is called, whether or not the viewer finishes.
            int adsvideo = PlayerPrefs.GetInt("VideosWatched", 0);
            adsvideo += 1;
            PlayerPrefs.SetInt("VideosWatched", adsvideo);
        }
    }
}
