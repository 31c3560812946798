// Stand-in for the ad plugin: it keeps the banner's settings and shows no ad.
using System;

public class AdvertisementHandler {
	public enum AdvSize { BANNER }
	public enum AdvOrientation { HORIZONTAL }
	public enum Position { TOP, CENTER_HORIZONTAL }
	public enum AnimationInType { SLIDE_IN_LEFT }
	public enum AnimationOutType { FADE_OUT }
	public enum LevelOfDebug { LOW }

	public static string banner;
	public static bool adsEnabled;

	public static void Instantiate(string appId, AdvSize size, AdvOrientation orientation, Position vertical, Position horizontal, bool test, AnimationInType animationIn, AnimationOutType animationOut, LevelOfDebug debug) {
		banner = size + " " + orientation + " at " + vertical + " " + horizontal + ", in " + animationIn + ", out " + animationOut;
	}

	public static void EnableAds() {
		adsEnabled = true;
		Console.WriteLine("Ad banner: " + banner);
	}
}
