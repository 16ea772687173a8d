// A plain stand-in of the AdMob plug-in: it shows no advert.
public static class Admob {
	public static bool bannerShown;
	public static int interstitials;
	public static void showBanner() => bannerShown = true;
	public static void hideBanner() => bannerShown = false;
	public static void showInterBanner() => interstitials++;
}
