/*
 * Sets up the advertisement handler once when the component starts, asking for a top, horizontally
 * centred banner with slide-in and fade-out animations, then turns ads on.
 */
using UnityEngine;

public class AdvertisementManager : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Debug.Log("Unity Calling Start");
          AdvertisementHandler.Instantiate(
		    "YOUR_AD_APP_ID",
		    AdvertisementHandler.AdvSize.BANNER,
		    AdvertisementHandler.AdvOrientation.HORIZONTAL,
		    AdvertisementHandler.Position.TOP,
		    AdvertisementHandler.Position.CENTER_HORIZONTAL,
		    false,
		    AdvertisementHandler.AnimationInType.SLIDE_IN_LEFT,
		    AdvertisementHandler.AnimationOutType.FADE_OUT,
			AdvertisementHandler.LevelOfDebug.LOW
		);
          // Ads are enabled only after Instantiate has received its settings.
          AdvertisementHandler.EnableAds();
	}

	// Update is called once per frame
	void Update () {
	}
}
