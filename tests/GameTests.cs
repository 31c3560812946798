/*
 * Runs the host in process through the splash, the promo screen and the game, checking level
 * changes, the tap targets, the quit target and the ad banner setup. Every test shares the static
 * state of Host and the stubs, so each test loads its level itself. The constructor clears the
 * quit flag because Run does nothing once it is set.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	public GameTests() { Application.quitCalled = false; }

	[Fact]
	public void SplashFadesThenLoadsLevel1() {
		Host.Load(0);
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
		// The splash must still be up after about 11.5 s of frames and be gone 0.4 s later.
		Host.Run(11.5f);
		Assert.Equal(0, Host.Level);
		Host.Run(0.4f);
		Assert.Equal(1, Host.Level);
	}

	[Fact]
	public void ContinueAndPlayLoadTheGame() {
		Host.Load(1);
		Host.Read("continue");
		Assert.Equal(2, Host.Level);
		// Output is captured only from here, so the check covers what play prints.
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Host.Load(1);
		Host.Read("play");
		Assert.Equal(2, Host.Level);
		Assert.Contains("Open https://play.google.com/store/apps/details?id=", output.ToString());
	}

	[Fact]
	public void TapOnLanzadorStopsOnACardThatStays() {
		Host.Load(2);
		// (240, 400) lies inside Lanzador's rectangle, 140..340 by 300..500.
		Host.Read("240 400");
		string card = Host.Card();
		Assert.Same(Host.Game.Cartas[int.Parse(card)], Host.Game.CartaFondo.GetComponent<Renderer>().material.mainTexture);
		Host.Run(5);
		Assert.Equal(card, Host.Card());
	}

	[Fact]
	public void TapThatMissesStartsNoSpin() {
		Host.Load(2);
		// (10, 10) misses both rectangles, so the card text is never set.
		Host.Read("10 10");
		Assert.Null(Host.Card());
	}

	[Fact]
	public void TapOnPquitQuits() {
		Host.Load(2);
		Host.Read("440 760");
		Assert.True(Application.quitCalled);
	}

	[Fact]
	public void BannerIsSetUpAtTopCentreWithAdsOn() {
		// The flag is reset because an earlier test may have left it true.
		AdvertisementHandler.adsEnabled = false;
		Host.Load(2);
		Assert.Contains("TOP CENTER_HORIZONTAL", AdvertisementHandler.banner);
		Assert.True(AdvertisementHandler.adsEnabled);
	}
}
