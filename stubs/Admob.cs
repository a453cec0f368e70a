// Stand-in for AdManager's AdMob plug-in, with no ad network.
namespace admob;

public enum AdSize { Banner }

public enum AdPosition { TOP_CENTER }

public class Admob
{
	static Admob instance = new();
	bool ready;
	public static Admob Instance() => instance;
	public void initAdmob(string bannerId, string interstitialId) {}
	public void loadInterstitial() => ready = true;
	public bool isInterstitialReady() => ready;
	public void showBannerRelative(AdSize size, AdPosition position, int marginY, string name) => System.Console.WriteLine("banner " + name + " shown");
	public void removeBanner(string name) => System.Console.WriteLine("banner " + name + " removed");
	public void showInterstitial() { ready = false; System.Console.WriteLine("interstitial shown"); }
}
