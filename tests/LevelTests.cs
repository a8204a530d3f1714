/*
 * Plays the Gameplay levels, scenes 2 to 15, checking timer and objective texts, clear and fail
 * screens, rewards in prefs and the scenes Restart, Next and Menu load. Set commands fake hits by
 * writing the kit's counters; theory rows pair a level and starting energy with the scene expected
 * and the energy left.
 */
using UnityEngine;
using Xunit;

// Levels (Gameplay, scenes 2..15): jobs G1..G8 and the rules they rest on.
public class LevelTests : GameTest
{
	// The energy saved by the store menu, as it stands when a level starts.
	static void Energy(float energy)
	{
		PlayerPrefs.SetInt("EnergyFillFirstTime", 1);
		PlayerPrefs.SetFloat("Energy", energy);
		Start(1);
	}

	[Fact] // G1
	public void IntroHidesTheHuntUntilHuntGo()
	{
		Start(2);
		Assert.False(Active("Player") || Active("Gameplay") || Active("Animals") || Active("MainCamera"));
		Assert.True(Active("offdescription"));
		Do("click huntgo");
		Assert.True(Active("Player") && Active("Gameplay") && Active("Animals") && Active("MainCamera"));
		Assert.False(Active("offdescription"));
	}

	[Theory] // G2: timer length and objective by level
	[InlineData(2, "00:59:", "Kill 1 Dear0 /1")]
	[InlineData(8, "02:29:", "15 Headshots0 /15")]
	[InlineData(9, "02:29:", "10 Bodyshots0 /10")]
	[InlineData(11, "00:59:", "Kill 5 Heyna0 /5")]
	[InlineData(13, "02:29:", "10 Legshots0 /10")]
	public void TimerCountsDownFromTheLevelsLengthBesideItsObjective(int level, string time, string objective)
	{
		Hunt(level);
		Do("wait 0.5");
		Assert.StartsWith(time, Text("timeshow"));
		// After 0.5 s level 2's timer reads 00:59: and levels 8, 9 and 13 read 02:29:, and label
		// and progress share one text.
		Assert.Equal(objective, Text("objective1[0]"));
	}

	[Fact] // G3
	public void KillingTheDeerClearsLevel1AndUnlocksTheNext()
	{
		Hunt(2);
		Do("hit Deer1", "wait 1.9");
		Assert.False(Active("clearscreen"));
		Do("wait 0.2");
		Assert.True(Active("clearscreen"));
		Assert.Equal(0f, Time.timeScale);
		// Level 2 pays 10 cash, 1 coin and 20 XP and sets level2 to 1 once the clear screen stops
		// time.
		Assert.Equal((10, 1, 20, 1), (Pref("buget"), Pref("coin"), Pref("XP"), Pref("level2")));
		// Pause and resume over the clear screen must neither hide it nor pay twice.
		Do("click pausebutton", "click Resumebutton", "wait 2");
		Assert.True(Active("clearscreen"));
		Assert.Equal((10, 1, 20), (Pref("buget"), Pref("coin"), Pref("XP")));
	}

	[Theory] // G3: objective and reward by level
	[InlineData(5, "set Hit_Body.killcounter 1", "set Hit_Body.killcounter 2", 30, 20, "level5")]
	[InlineData(8, "set AS_Bullet.head 14", "set AS_Bullet.head 15", 50, 80, "level8")]
	[InlineData(9, "set AS_Bullet.body 10", "set AS_Bullet.head 10", 50, 80, "level9")]
	[InlineData(10, "set Hit_Body.killcounter 2", "set Hit_Body.killcounter 3", 30, 60, "level10")]
	[InlineData(11, "set Hit_Body.killcounter 4", "set Hit_Body.killcounter 5", 50, 80, null)]
	[InlineData(12, "set AS_Bullet.body 19", "set AS_Bullet.body 20", 10, 100, "level11")]
	[InlineData(13, "set AS_Bullet.leg 9", "set AS_Bullet.leg 10", 10, 100, "level12")]
	[InlineData(14, "set AS_Bullet.head 24", "set AS_Bullet.head 25", 10, 100, "level13")]
	[InlineData(15, "set AS_Bullet.body 30", "set AS_Bullet.head 30", 10, 100, "level14")]
	public void EachLevelClearsOnItsWholeObjectiveAndPaysItsReward(int level, string part, string rest, int cash, int xp, string unlocked)
	{
		// part leaves the objective one short and rest completes it; on levels 9 and 15 a body
		// count then a head count is set, and only the head count clears.
		Hunt(level);
		Do(part, "wait 1.1");
		Assert.False(Active("clearscreen"));
		Do(rest, "wait 1.1");
		Assert.True(Active("clearscreen"));
		Assert.Equal((cash, 1, xp), (Pref("buget"), Pref("coin"), Pref("XP")));
		// Level 11 unlocks nothing, so its null skips this check.
		if (unlocked != null) Assert.Equal(1, Pref(unlocked));
	}

	[Fact] // G4
	public void RunningOutOfTimeFailsTheLevel()
	{
		Hunt(2);
		Do("wait 60");
		Assert.False(Active("failscreen"));
		// The 60 s timer has run out, yet the fail screen comes only within the next 1.1 s.
		Do("wait 1.1");
		Assert.True(Active("failscreen"));
		Assert.False(Active("objective_canvas"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact] // G5
	public void PauseStopsTimeAndResumeGoesOn()
	{
		Hunt(2);
		Do("click pausebutton");
		Assert.True(Active("pausescreen"));
		Assert.Equal(0f, Time.timeScale);
		var gameplay = Obj("Gameplay").GetComponent<Gameplay>();
		var time = gameplay.myTimer;
		Do("wait 1");
		Assert.Equal(time, gameplay.myTimer);
		Do("click Resumebutton", "wait 1");
		Assert.False(Active("pausescreen"));
		// The resume click's frame plus the 1 s wait take 1.02 s off, checked to 2 decimals.
		Assert.Equal(time - 1.02f, gameplay.myTimer, 2);
	}

	[Theory] // G6: sniper levels cost energy, bonus levels do not
	[InlineData(2, 1f, 2, 0.9f)]
	[InlineData(2, 0.1f, 1, 0.1f)]
	[InlineData(12, 0f, 12, 0f)]
	public void RestartReloadsTheLevel(int level, float energy, int loaded, float energyLeft)
	{
		Energy(energy);
		Hunt(level);
		Do("set AS_Bullet.head 3", "click Restartbutton");
		// Restart on level 2 with full energy reloads it and spends 0.1; at 0.1 it falls back to
		// the menu, vibrating and keeping 0.1; bonus level 12 reloads at zero.
		Assert.Equal(loaded, Application.loadedLevel);
		Assert.Equal(energyLeft, PlayerPrefs.GetFloat("Energy"), 4);
		Assert.Equal(0, AS_Bullet.head);
		Assert.Equal(loaded == 1, log.ToString().Contains("Handheld.Vibrate"));
	}

	[Theory] // G7: after level 11 or 15, or without energy, back to the menu
	[InlineData(2, 1f, 3, 0.9f)]
	[InlineData(2, 0.1f, 1, 0.1f)]
	[InlineData(11, 1f, 1, 1f)]
	[InlineData(12, 0f, 13, 0f)]
	[InlineData(15, 1f, 1, 1f)]
	public void NextLoadsTheFollowingLevel(int level, float energy, int loaded, float energyLeft)
	{
		Energy(energy);
		Hunt(level);
		Do("click nextbutton");
		// Next from level 2 goes to 3 for 0.1 energy; after levels 11 and 15 it returns to the
		// menu free; 12 goes to 13 at zero.
		Assert.Equal(loaded, Application.loadedLevel);
		Assert.Equal(energyLeft, PlayerPrefs.GetFloat("Energy"), 4);
	}

	[Fact] // G8
	public void MenuButtonGoesToTheMenuAndResetsTheCounters()
	{
		Hunt(8);
		Do("set AS_Bullet.head 5", "set Hit_Body.killcounter 1", "click pausebutton", "click menubutton");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(1f, Time.timeScale);
		// The menu button restores time scale 1 and zeroes both counters.
		Assert.Equal((0, 0), (AS_Bullet.head, Hit_Body.killcounter));
	}
}
