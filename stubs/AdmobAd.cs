// Stand-in for the pause menu's AdMob plug-in: no ad network; a loaded interstitial is written as shown, once.
public class AdmobAd
{
	static AdmobAd instance = new AdmobAd();
	bool loaded;
	public static AdmobAd Instance() => instance;
	public void LoadInterstitialAd() => loaded = true;

	public void ShowInterstitialAd()
	{
		if (loaded) System.Console.WriteLine("interstitial shown");
		loaded = false;
	}
}
