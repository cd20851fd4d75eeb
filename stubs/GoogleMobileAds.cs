// Stand-in for Google Mobile Ads, with no network: an ad loads at once and closes as it shows.
namespace GoogleMobileAds.Api;

public static class MobileAds
{
	public static void Initialize(string appId) => Console.WriteLine("ads " + appId);
}

public class AdRequest
{
	public class Builder
	{
		public AdRequest Build() => new AdRequest();
	}
}

public class InterstitialAd(string adUnitId)
{
	private bool loaded;

	public event EventHandler<EventArgs> OnAdClosed;

	public void LoadAd(AdRequest request) => loaded = true;

	public bool IsLoaded() => loaded;

	public void Show()
	{
		Console.WriteLine("ad " + adUnitId);
		OnAdClosed?.Invoke(this, EventArgs.Empty);
	}

	public void Destroy() => loaded = false;
}
