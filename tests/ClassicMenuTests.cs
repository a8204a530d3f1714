/*
 * Drives the classic Menu script on scene 1 by clicks and checks the active panels, the saved
 * prefs, audio volume and the log. Prefs set before Start are what the menu finds, and vibration
 * and opened links show only as lines in the log, because the device stubs just write there.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Classic menu (Menu, scene 1 with `-- Menu`): jobs C1..C6.
public class ClassicMenuTests : GameTest
{
	/// <summary>
	/// wait 11 passes the 10 s loading screen that C1 times.
	/// </summary>
	static void ClassicMenu() { Start(1, typeof(Menu)); Do("wait 11"); }

	[Fact] // C1
	public void StartLoadsTenSecondsThenDrawsCashCoinsAndLife()
	{
		PlayerPrefs.SetInt("buget", 70);
		PlayerPrefs.SetInt("coin", 3);
		PlayerPrefs.SetInt("life", 4);
		Start(1, typeof(Menu));
		// Loading ends between 9.9 and 10.1 s.
		Do("wait 9.9");
		Assert.True(Active("load"));
		Assert.False(Active("menu"));
		Do("wait 0.2");
		Assert.True(Active("menu"));
		Assert.False(Active("load"));
		// Cash and coins are drawn as labels with a leading space; the slider shows the saved life
		// of 4.
		Assert.Equal(new[] { " 70", " 3" }, GUI.Labels);
		Assert.Equal(4f, Obj("slider").GetComponent<Slider>().value);
	}

	[Fact] // C2
	public void PlayOpensLevelChoiceWhereLockedLevelsCannotBeChosen()
	{
		ClassicMenu();
		Do("click play_button");
		Assert.True(Active("levelselections"));
		Do("click level2selected");
		// Level 2 is locked with fresh prefs, so choosing it hides the play button.
		Assert.False(Active("buttonplay"));
		Do("click level1selected");
		Assert.True(Active("buttonplay"));
		Do("click gun_selection");
		Assert.True(Active("gunselection"));
		Assert.False(Active("levelselections"));
		Do("click back_gunselection");
		Assert.True(Active("levelselections"));
		Assert.False(Active("gunselection") || Active("buttonplay"));
		Do("click back_button");
		Assert.True(Active("menu"));
		Assert.False(Active("levelselections"));
	}

	[Fact] // C2: no life left
	public void PlayWithNoLifeLeftVibratesAndWarnsForFourSeconds()
	{
		// life counts lives used: 10 means none left, C3's hunt adds one and C5's boost resets it
		// to 0.
		PlayerPrefs.SetInt("life", 10);
		ClassicMenu();
		Do("click play_button");
		Assert.False(Active("levelselections"));
		Assert.Contains("Handheld.Vibrate", log.ToString());
		Do("wait 4.1");
		Assert.False(Active("notenoughlife"));
	}

	[Fact] // C3
	public void HuntAddsALifeAndLoadsTheLevelAfterEightSecondsAndCampaignAfterFive()
	{
		ClassicMenu();
		Do("click play_button", "click level1selected", "click hunt");
		Assert.Equal(1, Pref("life"));
		Assert.True(Active("load"));
		Assert.False(Active("menu"));
		// The hunt has raised life from 0 to 1; scene 2 loads between 7.9 and 8.1 s, and the
		// campaign's scene 12 between 4.9 and 5.1 s.
		Do("wait 7.9");
		Assert.Equal(1, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(2, Application.loadedLevel);
		ClassicMenu();
		Do("click campainglevels", "wait 4.9");
		Assert.Equal(1, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(12, Application.loadedLevel);
	}

	[Fact] // C4
	public void SecondSniperIsBoughtFor500AndShowsInTheLevels()
	{
		// The second sniper costs 500, leaving 100 and setting buy to 1.
		PlayerPrefs.SetInt("buget", 600);
		ClassicMenu();
		Do("click rightpress");
		Assert.True(Active("sniper2nd") && Active("buybutton"));
		Assert.False(Active("sniperfirst") || Active("buttonhunt"));
		Do("click buy_button", "click leftpress");
		Assert.Equal((100, 1), (Pref("buget"), Pref("buy")));
		Assert.True(Active("sniperfirst") && Active("buttonhunt"));
		Assert.False(Active("buybutton") || Active("notenougcash"));
		Do("click notcash");
		Assert.True(Active("notenough"));
		Do("wait 2.1", "click cashrunsout");
		Assert.True(Active("notenough"));
		Assert.Contains("Handheld.Vibrate", log.ToString());
		// The purchase stays in prefs, so a level started later shows the gun switch.
		Hunt(2);
		Assert.True(Active("switchgun"));
	}

	[Fact] // C4: too little cash
	public void SecondSniperStaysLockedWithoutCash()
	{
		// One short of the 500 price.
		PlayerPrefs.SetInt("buget", 499);
		ClassicMenu();
		Do("click rightpress");
		Assert.True(Active("notenougcash") && Active("lockfornotenough"));
		Assert.False(Active("buybutton") || Active("buttonhunt"));
	}

	[Fact] // C5
	public void BoostSpends50CashToResetLifeElseSaysWhy()
	{
		PlayerPrefs.SetInt("buget", 60);
		PlayerPrefs.SetInt("life", 5);
		ClassicMenu();
		Do("click boost");
		Assert.Equal((0, 10), (Pref("life"), Pref("buget")));
		Assert.True(Active("Cashloss") && Active("Energyrefill"));
		// Boost at 60 cash paid 50 and set life to 0; a second boost at life 0 reports energy full
		// without charging, and with 10 cash a third is refused and changes nothing.
		Do("click boost");
		Assert.True(Active("energyfull"));
		Do("wait 5.1");
		Assert.False(Active("Cashloss") || Active("energyfull"));
		PlayerPrefs.SetInt("life", 5);
		Do("click boost");
		Assert.True(Active("notenoughmenu"));
		Assert.Equal((5, 10), (Pref("life"), Pref("buget")));
	}

	[Fact] // C6
	public void ExitSoundAndRateButtons()
	{
		ClassicMenu();
		Do("click exit_button");
		Assert.True(Active("Exit"));
		Assert.False(Active("menu"));
		Do("click No_button_exit");
		Assert.False(Active("Exit"));
		Assert.True(Active("menu"));
		Do("click musicon");
		Assert.Equal(0f, AudioListener.volume);
		Do("click musicoff", "click rate_button");
		Assert.Equal(1f, AudioListener.volume);
		// The rate button's page shows only as the logged OpenURL line.
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=YOUR_APP_ID", log.ToString());
		Do("click yes_button_exit");
		Assert.True(Engine.QuitRequested);
	}
}
