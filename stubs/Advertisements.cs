// Stand-in for Unity Ads: only what src/ calls; it plays no ad.
namespace UnityEngine.Advertisements;

public enum ShowResult { Failed, Skipped, Finished }

public class ShowOptions
{
    public Action<ShowResult> resultCallback;
}

public static class Advertisement
{
    // How the next ad ends; null means no ad is loaded.
    public static ShowResult? NextResult;

    public static void Initialize(string gameId, bool testMode)
    {
    }

    public static bool IsReady(string placementId = null)
    {
        return NextResult != null;
    }

    public static void Show(string placementId = null, ShowOptions options = null)
    {
        options?.resultCallback(NextResult.Value);
    }
}
