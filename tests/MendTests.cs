/*
 * Each test drives a scene with scripted hits, clicks and waits. It then checks a stored value or
 * screen that another scene reads back: cash after clearing scene 4, a bonus box or level lock
 * opened by a clear, and a clean restart after a failed hunt.
 */
using UnityEngine;
using Xunit;

// Values set under one name and read under another (issue "mend three values"), and a fail that outlived its hunt.
public class MendTests : GameTest
{
	[Fact]
	public void ClearingScene4PaysItsOwn30Cash()
	{
		Hunt(4);
		Do("hit Deer1", "wait 3");
		Assert.True(Active("clearscreen"));
		Assert.Equal(30, Pref("buget"));
	}

	[Fact]
	public void ClearingBonusLevel3OpensBonusLevel4InTheStoreMenu()
	{
		Hunt(14);
		Do("set AS_Bullet.head 25", "wait 2", "click menubutton", "wait 11", "click Buy_Sniper1", "click level_images 13");
		// Scene 14 is bonus level 3, since bonus level 1 loads scene 12. Clearing it stores
		// level13, which level_images 13 reads to show open box 3 and keep locked box 6 hidden.
		Assert.Equal(1, Pref("level13"));
		Assert.True(Active("BonusLevelsBoxes[3]"));
		Assert.False(Active("BonusLevelsBoxes[6]"));
	}

	[Fact]
	public void ClearingSniperLevel1UnlocksLevel2InTheClassicMenu()
	{
		Start(2, typeof(Menu));
		Do("click huntgo", "hit Deer1", "wait 3", "click menubutton", "wait 11");
		Assert.False(Active("lock2"));
		Do("click play_button", "click level2selected", "click hunt", "wait 9");
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void AfterAnAttackFailsALevelTheNextHuntFromTheMenuStillRuns()
	{
		StoreMenu();
		Do("click Buy_Sniper1", "click Equipped_Sniper1", "click Hunt_Sniper_Level_1", "wait 9", "click huntgo", "button Fire", "wait 6.5");
		Assert.True(Active("failscreen"));
		Do("click menubutton", "wait 11", "click Hunt_Bonus_Level_1", "wait 9", "click huntgo", "wait 5");
		// Time.timeScale back at 1 means the new hunt runs at normal speed.
		Assert.Equal(12, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
		Assert.False(Active("failscreen"));
	}
}
