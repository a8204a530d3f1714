/*
 * Plays levels through the console commands and checks animals, the bullet and level effects. Most
 * tests start with Hunt, which loads a level and clicks huntgo; waits come in pairs just short of
 * and just past an expected time, so each check pins a window.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Animals, the slow-motion bullet and effects in the levels: jobs A1..A4 and E1..E3.
public class AnimalTests : GameTest
{
	/// <summary>
	/// Several animals carry children with the same names, so the child is picked by its parent;
	/// First throws when none matches.
	/// </summary>
	static GameObject ChildOf(string parent, string name) => Engine.Objects.First(o => o.name == name && o.transform.parent == Obj(parent).transform);
	static bool Gone(string name) => Engine.Objects.All(o => o.name != name);

	[Fact] // A1
	public void AnAnimalWithin30MetresChargesAndItsAttackFailsTheLevel()
	{
		Hunt(2);
		Do("button Fire");
		// At most 500 waits of 0.02 s, 10 s in all, for the fail camera after Fire wakes the
		// animals.
		for (int i = 0; i < 500 && !Active("FailCamAction"); i++) Do("wait 0.02");
		// The charging Deer2 halts 4.5 to 5 metres from the player, while Deer1 sits at (0, 0,
		// 40).
		Assert.InRange(Vector3.Distance(Obj("Deer2").transform.position, Obj("Player").transform.position), 4.5f, 5f);
		Assert.Equal(new Vector3(0, 0, 40), Obj("Deer1").transform.position);
		Assert.True(Gameplay.timeroff);
		Assert.False(ChildOf("Deer2", "HandScratch").activeSelf);
		Do("wait 2.1");
		Assert.True(ChildOf("Deer2", "HandScratch").activeSelf && ChildOf("Deer2", "bloodtexture").activeSelf);
		Assert.False(Obj("Player").GetComponent<Camera>().enabled || Obj("playerguncam").GetComponent<Camera>().enabled);
		Assert.False(Active("touchpad") || Active("pausebutton"));
		Do("wait 1.1");
		Assert.True(Active("failscreen"));
	}

	[Fact] // A2
	public void FireStartsTheAnimalsRunningUnlessInSlowMotion()
	{
		Hunt(2);
		var patrol = Obj("Deer1").GetComponent<PatrolBehavior>();
		var runner = Obj("Deer6").GetComponent<PatrolBehavior>();
		Assert.False(patrol.enabled);
		Assert.True(runner.enabled);
		Do("button Fire");
		Assert.True(patrol.enabled);
		Do("set Gun.isSlowMoTrue true", "button Fire");
		Assert.False(patrol.enabled || runner.enabled);
	}

	[Fact] // A3
	public void BulletFliesSpinsAndKillsOrGoesIntoTheGround()
	{
		Hunt(2);
		Do("wait 0.5");
		Assert.True(Obj("Bullet").transform.position.z > 1);
		Assert.NotEqual(0f, Obj("model").transform.eulerAngles.z);
		Assert.True(Obj("Bullet").GetComponent<LineRenderer>().positions[0].z < 0);
		Do("hit Deer1");
		Assert.True(Gone("Deer1") && Gone("Bullet"));
		Assert.Equal(1, Hit_Body.killcounter);
		Assert.Single(Engine.Objects, o => o.name == "blood(Clone)");
		Assert.Equal(0.5f, Time.timeScale);
		Hunt(2);
		// A hit on the Finish-tagged object removes the bullet, kills nothing and clears
		// Gun.scopedis.
		Do("hit Finish");
		Assert.True(Gone("Bullet"));
		Assert.False(Gone("Deer1"));
		Assert.False(Gun.scopedis);
	}

	[Theory] // A3: which animals one shot kills on each level, and the kill count it sets
	[InlineData(2, "Deer1", 1)]
	[InlineData(3, "Deer1 Deer2", 1)]
	[InlineData(4, "Deer1 Deer2 Deer3", 2)]
	[InlineData(5, "Deer2 Deer3", 2)]
	[InlineData(6, "Deer2 Deer3 Deer4", 3)]
	[InlineData(7, "Deer2", 0)]
	[InlineData(8, "Deer1", 0)]
	[InlineData(9, "", 0)]
	[InlineData(10, "Deer2 Deer3 Deer4", 3)]
	[InlineData(11, "Deer1 Deer2 Deer3 Deer4 Deer5", 0)]
	[InlineData(14, "Deer2 Deer3 Deer4 Deer5 Deer6", 0)]
	[InlineData(14, "Deer2 Deer3 Deer4 Deer5 Deer6", 0, "Deer6")]
	public void OneShotKillsByLevel(int level, string killed, int kills, string hit = "Deer1")
	{
		Hunt(level);
		Do("hit " + hit);
		// Lists the Deer1..Deer6 that are gone: on level 4 a hit on Deer1 removes three deer yet
		// killcounter reads 2, so removals and kills are checked apart; the last row hits Deer6.
		Assert.Equal(killed, string.Join(" ", Enumerable.Range(1, 6).Select(i => "Deer" + i).Where(Gone)));
		Assert.Equal(kills, Hit_Body.killcounter);
	}

	[Fact] // A4
	public void BulletCameraEndsTheSlowMotionAndLeavesTheBulletNearTheAnimal()
	{
		Hunt(2);
		Do("click stop");
		Assert.Equal(0.8f, Time.timeScale);
		Assert.False(Obj("cameraPos").GetComponent<Animator>().enabled);
		Assert.True(Gun.EndSlowMobullet);
		// The slow time scale of 0.8 is back to 1 within 1.1 s, and the bullet is gone 2 s later.
		Do("wait 1.1");
		Assert.Equal(1f, Time.timeScale);
		Do("wait 2");
		Assert.True(Gone("Bullet"));
		Hunt(3);
		Assert.Null(Obj("cameraPos").transform.parent);
		Do("wait 1.4");
		Assert.False(Gone("cameraPos"));
		Do("wait 0.2");
		// On level 3 cameraPos starts unparented and is destroyed between 1.4 and 1.6 s into the
		// hunt.
		Assert.True(Gone("cameraPos"));
	}

	[Fact] // E1
	public void BillboardFacesTheMainCamera()
	{
		Hunt(2);
		// Euler(0, 90, 0) turns the camera's forward from +z to +x; one frame later the billboard
		// must face +x, rounded to 3 decimals.
		Obj("MainCamera").transform.rotation = Quaternion.Euler(0, 90, 0);
		Do("wait 0.02");
		var forward = Obj("Billboard").transform.forward;
		Assert.Equal((1f, 0f, 0f), ((float)System.Math.Round(forward.x, 3), (float)System.Math.Round(forward.y, 3), (float)System.Math.Round(forward.z, 3)));
	}

	[Fact] // E2
	public void LightningFlickersItsFourSteps()
	{
		Start(2);
		Assert.False(Active("step1") || Active("step4"));
		Do("wait 2.05");
		Assert.True(Active("step1"));
		Do("wait 0.15");
		Assert.False(Active("step1"));
		Do("wait 3.8");
		Assert.False(Active("step1") || Active("step2") || Active("step3") || Active("step4"));
		for (int i = 0; i < 60 && !Active("step1"); i++) Do("wait 0.02");
		Assert.True(Active("step1"));
	}

	[Fact] // E3
	public void LoadingBarFillsInSteps()
	{
		Start(1);
		// The store menu's bar reads 0.2, then 0.5 by 0.9 s, 0.7 by 1.3 s and full by 1.9 s.
		Assert.Equal(0.2f, Fill("loading"));
		Do("wait 0.9");
		Assert.Equal(0.5f, Fill("loading"));
		Do("wait 0.4");
		Assert.Equal(0.7f, Fill("loading"));
		Do("wait 0.6");
		Assert.Equal(1f, Fill("loading"));
	}
}
