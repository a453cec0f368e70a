// Stand-in for the pause menu's AdMob plug-in, with no ad network.
public class AdmobAd
{
	static AdmobAd instance = new();
	bool loaded;
	public static AdmobAd Instance() => instance;
	public void LoadInterstitialAd() => loaded = true;

	public void ShowInterstitialAd()
	{
		if (loaded) System.Console.WriteLine("interstitial shown");
		loaded = false;
	}
}
