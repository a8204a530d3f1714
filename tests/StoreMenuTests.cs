/*
 * Each test starts the store menu, usually from saved values, clicks through it, and checks
 * panels, stored prefs, scene loads and the log. Prices and costs show up only as before-and-after
 * values: sniper 1 costs 100 cash, a sniper hunt costs 0.1 energy, and a bonus hunt costs none. A
 * refused buy or hunt must leave every stored value as it was.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Store menu (MenuDinoHunterWithStoreWork, scene 1): jobs M1..M12 and the rules they rest on.
public class StoreMenuTests : GameTest
{
	// A saved game: cash, coins and energy from an earlier run.
	static void Saved(int cash, int coins, float energy)
	{
		// Setting the three first-run flags to 1 keeps the store from repeating the 100 cash, 5
		// coins and full energy granted in M1, so the menu shows the values written below.
		PlayerPrefs.SetInt("Amount100", 1);
		PlayerPrefs.SetInt("coinAmount5", 1);
		PlayerPrefs.SetInt("EnergyFillFirstTime", 1);
		PlayerPrefs.SetInt("buget", cash);
		PlayerPrefs.SetInt("coin", coins);
		PlayerPrefs.SetFloat("Energy", energy);
	}

	[Fact] // M1
	public void StartLoadsTenSecondsThenShowsTheMenuAndGrantsTheFirstRunOnce()
	{
		Start(1);
		// Loading lasts ten seconds: the menu is still hidden at 9.9 and shown by 10.1.
		Do("wait 9.9");
		Assert.False(Active("Menu"));
		Do("wait 0.2");
		Assert.True(Active("Menu"));
		Assert.True(Active("upperBarMenu") && Active("lowerBarMenu") && Active("Tutorial[0]"));
		Assert.Equal("100", Text("cash"));
		Assert.Equal("5", Text("coin"));
		Assert.Equal(1f, Fill("Energy"));
		Do("click Buy_Sniper1");
		// Buying sniper 1 spends the granted 100. Reloading then shows 0 cash, so the grant is not
		// repeated. XP 20 reads as a Level fill of 0.05.
		PlayerPrefs.SetInt("XP", 20);
		StoreMenu();
		Assert.Equal("0", Text("cash"));
		Assert.Equal(0.05f, Fill("Level"));
	}

	[Fact] // M2
	public void SniperStoreShowsEachSniperAsBuyEquipOrEquipped()
	{
		StoreMenu();
		Do("click Guns_store_button");
		Assert.True(Active("WeaponInventory") && Active("Guns[3]") && Active("Tutorial[3]"));
		Assert.False(Active("Menu"));
		Do("click SnipersStore");
		Assert.True(Active("Tutorial[2]"));
		Do("click sniper1_button");
		// Before the buy, neither equip nor equipped shows. Buying and then equipping moves sniper
		// 1 from equip_button[3] to equipped_button[3].
		Assert.False(Active("equip_button[3]") || Active("equipped_button[3]"));
		Do("click Buy_Sniper1", "click sniper1_button");
		Assert.True(Active("equip_button[3]"));
		Do("click Equipped_Sniper1", "click sniper1_button");
		Assert.True(Active("equipped_button[3]"));
		Assert.False(Active("equip_button[3]") || Active("Tutorial[3]"));
		Do("click sniper2_button");
		// Guns[4], sniper 2's panel, replaces Guns[3] and shows no equip button because sniper 2
		// is not bought.
		Assert.True(Active("Guns[4]"));
		Assert.False(Active("Guns[3]") || Active("equip_button[4]"));
		Do("click BackWeaponInventory");
		Assert.False(Active("Snipers") || Active("Guns[4]"));
		Do("click backto_menufromWeapon");
		Assert.True(Active("Menu"));
		Assert.False(Active("WeaponInventory"));
		Do("click PlayButton");
		Assert.False(Active("Menu"));
		Do("click backto_menufromBeginhunt");
		Assert.True(Active("Menu"));
	}

	[Fact] // M3
	public void BuyingSnipersUnlocksThem()
	{
		Saved(900, 20, 1);
		StoreMenu();
		Do("click Buy_Sniper1");
		Assert.Equal(800, Pref("buget"));
		Do("click Buy_Sniper2", "click Buy_sniper3");
		// From 900, only sniper 1's price of 100 is checked; the other two buys must pass without
		// NotEnoughCash.
		Assert.Equal(new[] { 1, 1, 1 }, new[] { Pref("unlocksniper1"), Pref("unlocksniper2"), Pref("unlocksniper3") });
		Assert.False(Active("BuyNow[3]") || Active("BuyNow[4]") || Active("BuyNow[5]") || Active("NotEnoughCash"));
	}

	[Theory] // M3, M5: too little cash or coins
	[InlineData("Buy_Sniper1", 0, "NotEnoughCash", null)]
	[InlineData("Buy_Sniper2", 0, "NotEnoughCash", "snipertwo")]
	[InlineData("Buy_sniper3", 800, "NotEnoughCash", "sniperthree")]
	[InlineData("Buy_smallBundleCash", 0, "NotEnoughResources", "coinone")]
	[InlineData("Buy_largeBundleCash", 0, "NotEnoughResources", "cointwo")]
	[InlineData("Buy_smallBundleCoin", 0, "NotEnoughResources", "cashthree")]
	[InlineData("Buy_largeBundleCoin", 0, "NotEnoughResources", "cashfour")]
	[InlineData("Buy_smallBundleEnergy", 0, "NotEnoughResources", "cashone")]
	[InlineData("Buy_largeBundleEnergy", 0, "NotEnoughResources", "cashtwo")]
	public void TooLittleShowsItsPanelForTwoSecondsVibratesAndAsksTheUnpaidStore(string buy, int cash, string panel, string product)
	{
		// Energy 0.5 and zero coins leave every row short. The product is the paid store item that
		// must be asked for; for sniper 1 no such request is checked.
		Saved(cash, 0, 0.5f);
		StoreMenu();
		Do("click " + buy);
		Assert.True(Active(panel));
		Assert.Contains("Handheld.Vibrate", log.ToString());
		if (product != null) Assert.Contains("InappPurchases: " + product + " requested: unpaid", log.ToString());
		// A refused buy leaves cash, coins, energy and the sniper 3 unlock at their saved values.
		Assert.Equal((cash, 0, 0.5f, 0), (Pref("buget"), Pref("coin"), PlayerPrefs.GetFloat("Energy"), Pref("unlocksniper3")));
		Do("wait 2.1");
		Assert.False(Active(panel));
	}

	[Theory] // M4
	[InlineData(1, 4)]
	[InlineData(2, 5)]
	[InlineData(3, 6)]
	public void EquippingASniperSetsTheGunAndTheNextMenuLoadShowsIt(int sniper, int gun)
	{
		PlayerPrefs.SetInt("unlocksniper" + sniper, 1);
		StoreMenu();
		Do("click Equipped_Sniper" + sniper);
		Assert.Equal(gun, Pref("Gun"));
		Start(1);
		// Gun equals sniper plus 3, and its equipped button sits at gun minus 1. For example,
		// sniper 2 gives Gun 5, and equipped_button[4] is the only one of the eight active after
		// the reload.
		Assert.Equal(new[] { gun - 1 }, Enumerable.Range(0, 8).Where(i => Active("equipped_button[" + i + "]")));
		Assert.False(Active("BuyNow[" + (gun - 1) + "]"));
	}

	[Fact] // M5
	public void CurrencyAndEnergyStoreTradesCashCoinsAndEnergy()
	{
		Saved(1000, 30, 0.5f);
		StoreMenu();
		Do("click Buy_AmountAndEnergy");
		Assert.True(Active("StoreForAmountAndEnergy"));
		Assert.False(Active("lowerBarMenu"));
		Do("click Buy_smallBundleCash", "click Buy_largeBundleCash", "click Buy_smallBundleCoin", "click Buy_largeBundleCoin", "click Buy_smallBundleEnergy");
		// From 1000 cash and 30 coins, the four currency trades leave 970 cash and 13 coins, and
		// one small energy bundle fills the bar from 0.5.
		Assert.Equal((970, 13), (Pref("buget"), Pref("coin")));
		Assert.Equal(1f, Fill("Energy"));
		Do("click Buy_largeBundleEnergy");
		// At full energy the large bundle is refused with EnergyFull and takes no cash.
		Assert.True(Active("EnergyFull"));
		Assert.Equal(970, Pref("buget"));
		Do("click cross_Button");
		Assert.False(Active("StoreForAmountAndEnergy"));
		Assert.True(Active("lowerBarMenu"));
	}

	[Fact] // M5: energy never above full
	public void EnergyBoughtStopsAtFull()
	{
		Saved(100, 0, 0.9f);
		StoreMenu();
		Do("click Buy_largeBundleEnergy");
		// 0.9 plus a large bundle is capped at 1.0 and still costs 50 of the 100 cash.
		Assert.Equal(1f, PlayerPrefs.GetFloat("Energy"));
		Assert.Equal(50, Pref("buget"));
		Do("click Buy_smallBundleEnergy");
		Assert.True(Active("EnergyFull"));
		Assert.Equal(50, Pref("buget"));
	}

	[Fact] // M6
	public void LevelChoiceShowsSniperAndBonusPictures()
	{
		StoreMenu();
		Do("click Buy_Sniper1", "click Play_Button_Levelselection");
		Assert.True(Active("levelselection"));
		Assert.False(Active("gun_canvas"));
		Do("click Sniper_Series", "click level_images 0");
		Assert.True(Active("Level_canvas") && Active("levelsimagses[0]") && Active("SnipersLevelsBoxes[0]"));
		Assert.False(Active("levelsimagses[1]") || Active("SnipersLevelsBoxes[11]"));
		// Level pictures show one at a time: choosing 7 after 6 leaves only levelsimagses[7].
		Do("click level_images 6", "click level_images 7");
		Assert.True(Active("levelsimagses[7]"));
		Assert.False(Active("levelsimagses[6]"));
		Do("click levelselectionpanel");
		Assert.False(Active("Level_canvas") || Active("levelsimagses[0]"));
		Do("click Bonus_Series", "click level_images 10");
		// Bonus pictures start at level_images 10, which maps to levelcampainimages[0] and
		// BonusLevelsBoxes[0].
		Assert.True(Active("Level_campaincanvas") && Active("levelcampainimages[0]") && Active("BonusLevelsBoxes[0]"));
		Do("click backtolevelselection");
		Assert.False(Active("levelselection"));
		Assert.True(Active("gun_canvas"));
		Do("click Play_Button_Levelselection1");
		Assert.True(Active("levelselection"));
	}

	[Fact] // M6: open and locked boxes; sniper pictures need a sniper
	public void LevelBoxesOpenOnlyForClearedLevels()
	{
		PlayerPrefs.SetInt("level2", 1);
		StoreMenu();
		// With no sniper bought, the picture stays hidden even though level2 is stored.
		Do("click levelselectionpanel", "click level_images 1");
		Assert.False(Active("levelsimagses[1]"));
		Do("click Buy_Sniper1", "click level_images 1");
		// A sniper level's open box is at its index and its locked box at index plus 10. Level
		// index 1 is open because level2 is stored, and index 2 shows locked box 12. Bonus boxes
		// use plus 3, so bonus index 1 shows locked box 4.
		Assert.True(Active("SnipersLevelsBoxes[1]"));
		Assert.False(Active("SnipersLevelsBoxes[11]"));
		Do("click level_images 2");
		Assert.True(Active("SnipersLevelsBoxes[12]"));
		Assert.False(Active("SnipersLevelsBoxes[2]"));
		Do("click level_images 11");
		Assert.True(Active("BonusLevelsBoxes[4]"));
		Assert.False(Active("BonusLevelsBoxes[1]"));
	}

	[Fact] // M7
	public void HuntingASniperLevelSpendsEnergyAndLoadsItAfterEightSeconds()
	{
		StoreMenu();
		Do("click Buy_Sniper1", "click Equipped_Sniper1", "click Hunt_Sniper_Level_10");
		// The hunt takes 0.1 energy at once, from 1 to 0.9, but loads only after eight seconds;
		// level 10 is scene 11.
		Assert.Equal(0.9f, PlayerPrefs.GetFloat("Energy"));
		Do("wait 7.9");
		Assert.Equal(1, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(11, Application.loadedLevel);
	}

	[Theory] // M7: no gun, or no energy
	[InlineData(0, 1f, "EquippedWeaponToplay")]
	[InlineData(4, 0.05f, "EnergyRequired")]
	public void HuntingWithoutGunOrEnergyIsRefused(int gun, float energy, string panel)
	{
		// Gun 0 means nothing is equipped, and energy 0.05 is below the 0.1 a hunt takes. Either
		// refusal keeps scene 1 past eight seconds and leaves energy unspent.
		Saved(0, 0, energy);
		PlayerPrefs.SetInt("Gun", gun);
		StoreMenu();
		Do("click Hunt_Sniper_Level_1");
		Assert.True(Active(panel));
		Assert.Contains("Handheld.Vibrate", log.ToString());
		Do("wait 8.1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(Active(panel));
		Assert.Equal(energy, PlayerPrefs.GetFloat("Energy"));
	}

	[Fact] // M8
	public void HuntingABonusLevelNeedsAGun()
	{
		StoreMenu();
		Do("click Hunt_Bonus_Level_4");
		Assert.True(Active("EquippedWeaponToplay"));
		Do("click Buy_Sniper1", "click Equipped_Sniper1", "click Hunt_Bonus_Level_4", "wait 8.1");
		// Bonus level 4 loads scene 15 and spends no energy.
		Assert.Equal(15, Application.loadedLevel);
		Assert.Equal(1f, PlayerPrefs.GetFloat("Energy"));
	}

	[Fact] // M9
	public void EscapeAsksToQuitAndYesQuits()
	{
		StoreMenu();
		Do("key Escape");
		Assert.True(Active("quit"));
		// The quit prompt hides the menu panel and top bar, and No restores both.
		Assert.False(Active("menupanel") || Active("upperBarMenu"));
		Do("click No_quit");
		Assert.False(Active("quit"));
		Assert.True(Active("menupanel") && Active("upperBarMenu"));
		Do("click Quit_button", "click yes_quit");
		Assert.True(Active("quit"));
		// yes_quit asks the engine to quit while the quit panel stays active.
		Assert.True(Engine.QuitRequested);
	}

	[Fact] // M10
	public void SoundButtonsMuteAndUnmute()
	{
		StoreMenu();
		Do("click sound_on");
		// Clicking sound_on mutes and shows soundoff; sound_off brings the volume back to 1.
		Assert.Equal(0f, AudioListener.volume);
		Assert.True(Active("soundoff"));
		Do("click sound_off");
		Assert.Equal(1f, AudioListener.volume);
		Assert.True(Active("soundon"));
	}

	[Fact] // M11
	public void LinksShareOrOpenAndMoreGamesPanelComesAndGoes()
	{
		StoreMenu();
		Do("click sharebutton", "click morebutton", "click trybutton", "click trybutton2", "click likus", "click Rate_us");
		Assert.Contains("Share: Wild animal king Hunting", log.ToString());
		// Splitting on the marker gives one more piece than there are matches, so 5 means each of
		// the five link buttons opened one URL.
		Assert.Equal(5, log.ToString().Split("OpenURL: ").Length - 1);
		Do("click MOREGAMES");
		Assert.True(Active("morepanel"));
		Assert.False(Active("menupanel"));
		Do("click backtopmenu");
		Assert.False(Active("morepanel"));
		Assert.True(Active("menupanel"));
	}

	[Fact] // M12
	public void AdsReachTheStandInAndGiveNoReward()
	{
		StoreMenu();
		Do("click rewardedvideo", "click Play_Button_Levelselection");
		Assert.Contains("RewardCash (no reward)", log.ToString());
		Assert.Contains("ShowInterstitial: no ad shown", log.ToString());
		// Neither ad call changes cash, which stays at the first-run 100.
		Assert.Equal(100, Pref("buget"));
	}
}
