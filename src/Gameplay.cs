/*
 * Runs one timed hunting level: it picks a time limit per scene index in Start, counts it down in
 * Update and checks that scene's kill or hit target, read from static counters that other classes
 * keep. Meeting a target while more than one second remains schedules cleared; a spent timer or a
 * raised fail flag schedules failed. Both of these, like pausebutton, freeze time, show one of the
 * three screens and drop isInMyTimer. OnGUI then either draws the clock and objective text or,
 * once a level is cleared, writes unlock progress to PlayerPrefs. The button methods reset the
 * shared static counters and flags before they load another scene, so the next level starts from
 * zero.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using UnityEngine.UI;

public class Gameplay : MonoBehaviour
{
	 /// <summary>
	 /// Static switch between the running view and the stopped view: while true, OnGUI draws the
	 /// clock and objectives; once pausing, failing or clearing sets it false, OnGUI can save
	 /// progress instead.
	 /// </summary>
	 public static bool isInMyTimer=false;
	public  string textTime;
	public  GUISkin guiskin;
	public  float myTimer;
	 int minutes;
	 int seconds;
	 int fraction;
	 public GameObject pausescreen;
	 public GameObject failscreen;
	 public GameObject clearscreen;
	 public GameObject switchgun;
	public static bool clearlevel=false;
	public static bool faillevel=false;
	/// <summary>
	/// While true, OnGUI keeps formatting textTime but stops copying it and the objective text to
	/// the UI.
	/// </summary>
	public static bool timeroff=false;
	public fadescript fade;
	public AudioClip audio;
	bool adshow=false;
	/// <summary>
	/// Makes the coin, cash and XP award in cleared happen once per instance, even though Update
	/// can schedule cleared on many frames.
	/// </summary>
	bool rewarded=false;
	public Text timeshow;

	/// <summary>
	/// Objective labels; levels 9 and 15 write two lines, so for those scenes the array needs at
	/// least two entries.
	/// </summary>
	public Text[] objective1;

	public GameObject objective_canvas;

	public int count;
	/// <summary>
	/// Sets clearlevel and faillevel to true here; the button handlers and failed clear clearlevel
	/// before isInMyTimer goes false, and cleared sets it true only after its rewards are saved.
	/// </summary>
	void Start()
	{isInMyTimer=true;
		clearlevel=true;
		faillevel=true;
		pausescreen.SetActive(false);
		clearscreen.SetActive(false);
		failscreen.SetActive(false);
		timeroff=false;
		// Time limit in seconds by scene index: 60 for scenes 2–7, 10 and 11, and 150 for 8, 9 and
		// 12–15. Any other scene keeps the value set in the inspector.
		if (Application.loadedLevel == 2||Application.loadedLevel == 3||Application.loadedLevel == 4||
			Application.loadedLevel == 5||Application.loadedLevel == 6||
			Application.loadedLevel == 7||Application.loadedLevel == 10||Application.loadedLevel == 11
		) myTimer = 60;
		if (Application.loadedLevel == 8||Application.loadedLevel == 9) myTimer = 150;
		if (Application.loadedLevel == 12||Application.loadedLevel == 13||
			Application.loadedLevel == 14||Application.loadedLevel == 15
		) myTimer = 150;
	}
		/// <summary>
		/// Runs every frame, so each success or fail check below schedules another Invoke on every
		/// frame its condition holds. Once cleared or failed sets timeScale to 0, those calls wait,
		/// because Invoke runs on scaled time.
		/// </summary>
		void Update()

		{
		// Kill targets for scenes 2–7 also set their levelN flag at once, before the one-second
		// delay before the clear screen.
		if (Application.loadedLevel == 2 && Hit_Body.killcounter >= 1 && myTimer>1)
		{Invoke("cleared", 1f);
			PlayerPrefs.SetInt("level2", 1);
		}
		if (Application.loadedLevel == 3 && Hit_Body.killcounter >= 1 && myTimer>1)
		{Invoke("cleared", 1f);
			PlayerPrefs.SetInt("level3", 1);
		}

		if (Application.loadedLevel == 4 && Hit_Body.killcounter >= 2 && myTimer>1)
		{Invoke("cleared", 1f);
			PlayerPrefs.SetInt("level4", 1);
		}
		if (Application.loadedLevel == 5 && Hit_Body.killcounter >= 2 && myTimer>1)
		{Invoke("cleared", 1f);
			PlayerPrefs.SetInt("level5", 1);
		}
		if (Application.loadedLevel == 6 && Hit_Body.killcounter >= 3 && myTimer>1)
		{Invoke("cleared", 1f);
			PlayerPrefs.SetInt("level6", 1);
		}
		if (Application.loadedLevel == 7 && Hit_Body. killcounter >= 3 && myTimer>1)
		{Invoke("cleared", 1f);
			PlayerPrefs.SetInt("level7", 1);
		}
		
		if (Application.loadedLevel == 6 ||
			Application.loadedLevel == 7 ||
			Application.loadedLevel == 10
		)
		{
			if (Hit_Body.killcounter >= 3 && myTimer > 1)
			{Invoke("cleared", 1f);
			}
		}

	
		if (Application.loadedLevel == 11 && Hit_Body.killcounter >= 5 && myTimer>1)
		{Invoke("cleared", 1f);
		
				}


		// Hit-zone targets read AS_Bullet counters; scenes 9 and 15 need both head and body counts
		// to reach their targets.
		if (Application.loadedLevel ==8 && AS_Bullet.head>=15 && myTimer>1) 
		{Invoke("cleared", 1f);
		}
		if (Application.loadedLevel ==15 && AS_Bullet.head>=30 && myTimer>1 && AS_Bullet.body>=30)
		{Invoke("cleared", 1f);
		}
		if (Application.loadedLevel ==9 && AS_Bullet.head>=10 && myTimer>1 && AS_Bullet.body>=10)
		{Invoke("cleared", 1f);
		}
		if (Application.loadedLevel ==13 && myTimer>1 && AS_Bullet.leg>=10) 
		{Invoke("cleared", 1f);
		}
		if (Application.loadedLevel ==12 && myTimer>1 && AS_Bullet.body >= 20) 
		{Invoke("cleared", 1f);
		}
		if (Application.loadedLevel ==14 && myTimer>1 && AS_Bullet.head >= 25) 
		{Invoke("cleared", 1f);
		}

		// The switch-gun control shows only when the "buy" key is exactly 1.
		if (PlayerPrefs.GetInt ("buy") == 1) 
		{
			switchgun.SetActive (true);
		} 
		else 
		{
			switchgun.SetActive (false);
		}


		// Fails when the clock runs out or when Tiggerfail.fail is set, with a one-second delay.
		if ( myTimer <= 0 || 
			Tiggerfail.fail
		    )
		        {Invoke ("failed", 1f);
				}
		   
			print ("timer" + myTimer);
			// Stops at zero so the clock never shows negative time; with timeScale at 0, deltaTime
			// is 0 and the clock also stops.
			if (myTimer > 0) {
				myTimer -= Time.deltaTime;
			}
			// Splits the remaining time for display, e.g. 75.42 s gives minutes 1, seconds 15 and
			// fraction 7542 % 100 = 42, shown as "01:15:42".
			minutes = (int)myTimer / 60;
			seconds = (int)myTimer % 60;
			fraction = (int)(myTimer * 100) % 100;

	

		}
	/// <summary>
	/// Called by Unity's immediate-mode GUI, which can run more than once per frame, so the writes
	/// below repeat on every call.
	/// </summary>
	void  OnGUI ()
		{		
			if (isInMyTimer) 
			{
				textTime = System.String.Format ("{0:00}:{1:00}:{2:00}", minutes, seconds, fraction);
				if (!timeroff) {
					timeshow.text=textTime;
					if (Application.loadedLevel == 2) objective1 [0].text = "Kill 1 Dear" + Hit_Body.killcounter + " /1";
					if (Application.loadedLevel == 3) objective1 [0].text = "Kill 1 Bear" + Hit_Body.killcounter + " /1";
					if (Application.loadedLevel == 4) objective1 [0].text = "Kill 2 Camels" + Hit_Body.killcounter + " /2";
					if (Application.loadedLevel == 5) objective1 [0].text = "Kill 2 Cheeta" + Hit_Body.killcounter + " /2";
					if (Application.loadedLevel == 6) objective1 [0].text = "Kill 3 Buffalo" + Hit_Body.killcounter + " /3";
					if (Application.loadedLevel == 7) objective1 [0].text = "Kill 3 Crocodiles" + Hit_Body.killcounter + " /3";
					if (Application.loadedLevel == 8) objective1[0].text = "15 Headshots" + AS_Bullet.head +" /15";

					if (Application.loadedLevel == 9) {
						objective1[0].text = "10 Bodyshots" + AS_Bullet.body + " /10";
						objective1[1].text = "10 Headshots" + AS_Bullet.head + " /10";
					}

					if (Application.loadedLevel == 10) objective1[0].text = "Kill 3 Tigers" + Hit_Body.killcounter + " /3";
					if (Application.loadedLevel == 11) objective1[0].text = "Kill 5 Heyna" + Hit_Body.killcounter + " /5";
					if (Application.loadedLevel == 12) objective1[0].text = "20 Bodyshots" + AS_Bullet.body + " /20";
					if (Application.loadedLevel == 13) objective1[0].text = "10 Legshots" + AS_Bullet.leg +" /10";
					if (Application.loadedLevel == 14) objective1[0].text = "25 Headshots" + AS_Bullet.head +" /25";
					if (Application.loadedLevel == 15) {
						objective1[0].text = "30 Bodyshots" + AS_Bullet.body + " /30";
						objective1[1].text = "30 Headshots" + AS_Bullet.head + " /30";
					}
				}

			}
			else {

				// Writes progress only after cleared has finished saving rewards and set
				// clearlevel to true; pausing or failing leaves it false, so nothing is saved for
				// those stops. SniperMission records the next mission (1–9, back to 0 after scene
				// 11), and BonusMission does the same for scenes 12–15.
				if (clearlevel) {
					
					objective_canvas.SetActive (false);
					if (Application.loadedLevel == 2) {
						PlayerPrefs.SetInt ("SniperMission", 1); PlayerPrefs.SetInt ("level2", 1);
					}
					if (Application.loadedLevel == 3) {
						PlayerPrefs.SetInt ("SniperMission", 2);PlayerPrefs.SetInt ("level3", 1);
					}
					if (Application.loadedLevel == 4) {PlayerPrefs.SetInt ("SniperMission", 3);
						PlayerPrefs.SetInt ("level4", 1);
					}
					if (Application.loadedLevel == 5) {
						PlayerPrefs.SetInt ("SniperMission", 4);PlayerPrefs.SetInt ("level5", 1);
					}
					if (Application.loadedLevel == 6) {
						PlayerPrefs.SetInt ("SniperMission", 5);PlayerPrefs.SetInt ("level6", 1);
					}
					if (Application.loadedLevel == 7) {
						PlayerPrefs.SetInt ("SniperMission", 6);PlayerPrefs.SetInt ("level7", 1);
					}
					if (Application.loadedLevel == 8) {PlayerPrefs.SetInt ("level8", 1);
						PlayerPrefs.SetInt ("SniperMission", 7);
					}
					if (Application.loadedLevel == 9) 
					{ PlayerPrefs.SetInt ("level9", 1);
						PlayerPrefs.SetInt ("SniperMission", 8);
					}
					if (Application.loadedLevel ==10) 
					{ PlayerPrefs.SetInt ("level10", 1);
						PlayerPrefs.SetInt ("SniperMission", 9);
					}
					if (Application.loadedLevel ==11) 
					{ 
						PlayerPrefs.SetInt ("SniperMission", 0);
					}
				
					if (Application.loadedLevel ==12) 
					{ 
						PlayerPrefs.SetInt ("level11", 1);
						PlayerPrefs.SetInt ("BonusMission", 1);
					}

				if (Application.loadedLevel ==13) 
				{
					PlayerPrefs.SetInt ("level12", 1);
					PlayerPrefs.SetInt ("BonusMission", 2);
				}
				if (Application.loadedLevel ==14) 
				{ 
					PlayerPrefs.SetInt ("level13", 1);
					PlayerPrefs.SetInt ("BonusMission", 3);
				}
				if (Application.loadedLevel ==15) { 
					PlayerPrefs.SetInt ("level14", 1);
					PlayerPrefs.SetInt ("BonusMission", 0);
				}
			} 
				// Applied on every call while stopped, keeping the game frozen whichever screen is
				// showing.
				Time.timeScale = 0;
			}
		}
	/// <summary>
	/// Pauses: clearing clearlevel first stops OnGUI from saving progress once isInMyTimer goes
	/// false.
	/// </summary>
	public void pausebutton()
	{
		GetComponent<AudioSource>().PlayOneShot (audio, 1f);
		faillevel = false;
		clearlevel=false;
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;
		isInMyTimer=false;
		Time.timeScale=0;
		FPSPlayerControl.slider=false;
		pausescreen.SetActive(true);
		clearscreen.SetActive(false);
		failscreen.SetActive(false);
		adshow = true;
		if(adshow) {
			AdsManager.Instance.ShowHeyzappApplovinStartapp ();
			AdsManager.Instance.nativeaddLarge ();
			adshow = false;
				}
	}
	/// <summary>
	/// Undoes the pause and removes the large native ad shown by pausebutton; myTimer and the hit
	/// counters are kept, so the level carries on where it stopped.
	/// </summary>
	public void Resumebutton()
	{
		AdsManager.Instance.Nativealargedestroy ();
		GetComponent<AudioSource>().PlayOneShot (audio, 1f);
		faillevel=false;
		Time.timeScale =1;
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;
		clearlevel=false;
		isInMyTimer=true;
		FPSPlayerControl.slider=true;
		pausescreen.SetActive(false);
		clearscreen.SetActive(false);
		failscreen.SetActive(false);
	}
	/// <summary>
	/// Resets every shared counter and flag before reloading the same scene.
	/// </summary>
	public void Restartbutton()
	{
		AdsManager.Instance.Nativealargedestroy ();
		GetComponent<AudioSource>().PlayOneShot (audio, 1f);
		faillevel=false;
		Time.timeScale =1;
		Tiggerfail.fail=false;
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;
		clearlevel=false;
		AS_Bullet.head=0;
		AS_Bullet.body=0;
		AS_Bullet.leg=0;
		Hit_Body.killcounter=0;
		// Scenes 12–15 reload for free; other scenes need more than 0.1 stored Energy, spend 0.1
		// and save it, or else vibrate and return to scene 1.
		if(Application.loadedLevel!=12&&Application.loadedLevel!=13
			&&Application.loadedLevel!=14&&Application.loadedLevel!=15
		){if (PlayerPrefs.GetFloat ("Energy") > 0.1f) 
		{MenuDinoHunterWithStoreWork.EnergyAmount-=0.1f;

			PlayerPrefs.SetFloat("Energy",MenuDinoHunterWithStoreWork.EnergyAmount);
			PlayerPrefs.Save();
			Application.LoadLevel (Application.loadedLevel);isInMyTimer=true;

		} else {
				Handheld.Vibrate ();
				Application.LoadLevel (1);

			}
		}
		else 
		{ 
				Application.LoadLevel (Application.loadedLevel);isInMyTimer=true;
		}



	}
	/// <summary>
	/// Clears all shared state, restores timeScale to 1 and loads scene 1; the loading flag is set
	/// false before the scene changes.
	/// </summary>
	public void menubutton()
	{
		LoadingScript.disactiveloading = false;
		AdsManager.Instance.Nativealargedestroy ();
		GetComponent<AudioSource>().PlayOneShot (audio, 1f);
		faillevel=false;
		Tiggerfail.fail=false;
		clearlevel=false;
		Hit_Body.killcounter=0;
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;
		AS_Bullet.head=0;
		AS_Bullet.body=0;
		AS_Bullet.leg=0;
		Time.timeScale=1;
		Application.LoadLevel(1);

	}
	/// <summary>
	/// Resets the shared state, then moves to the next scene index.
	/// </summary>
	public void nextbutton()
	{
		AdsManager.Instance.Nativealargedestroy ();
		GetComponent<AudioSource>().PlayOneShot (audio, 1f);

		Time.timeScale =1;
		clearlevel=false;
		Hit_Body.killcounter=0;
		faillevel=false;
		AS_Bullet.head=0;
		AS_Bullet.body=0;
		AS_Bullet.leg=0;
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;

		// Scenes 12–14 skip the Energy check. For the others, the inner test needs more than 0.1
		// Energy and a scene other than 11 or 15, so scene 11 or 15 always vibrates and goes to
		// scene 1; e.g. scene 11 with 0.5 Energy fails the test.
		if(Application.loadedLevel!=12&&Application.loadedLevel!=13
			&&Application.loadedLevel!=14
		){if (PlayerPrefs.GetFloat ("Energy") > 0.1f
			&&Application.loadedLevel!=11&&Application.loadedLevel!=15
			||Application.loadedLevel == 12 || Application.loadedLevel == 13 || Application.loadedLevel == 14)
		{isInMyTimer=true;
			MenuDinoHunterWithStoreWork.EnergyAmount-=0.1f;

			PlayerPrefs.SetFloat("Energy",MenuDinoHunterWithStoreWork.EnergyAmount);
			PlayerPrefs.Save();Application.LoadLevel (
				Application.loadedLevel+1
			);Application.LoadLevel (
				Application.loadedLevel+1
			);
		} else {
				Handheld.Vibrate ();
				Application.LoadLevel (1);
			}
		} 
		else {isInMyTimer=true;
			Application.LoadLevel (
				Application.loadedLevel+1
			);}

	
	}
	/// <summary>
	/// Shows the fail screen and freezes time; clearlevel is set false so OnGUI saves no progress
	/// for a failed run.
	/// </summary>
	public void failed(){
		faillevel=true;
		objective_canvas.SetActive (false);
		clearlevel=false;
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;
		isInMyTimer=false;
		

		FPSPlayerControl.slider=false;
		failscreen.SetActive(true);
		pausescreen.SetActive(false);
		clearscreen.SetActive(false);

		Time.timeScale = 0;

		adshow = true;
		if (adshow) 
		{
			AdsManager.Instance.ShowHeyzappChartboostStartapp ();
			AdsManager.Instance.nativeaddLarge ();
			adshow = false;
		}
	}
	/// <summary>
	/// Sets rewards by scene, shows the clear screen and freezes time. It can run several times,
	/// but the part after the rewarded check runs once.
	/// </summary>
	public void cleared()
	{
		AS_Bullet.bodyshot=false;
		AS_Bullet.headshot=false;
		AS_Bullet.legshot=false;

		// Reward table: scenes 2–3 give 10 cash and 20 XP, 4–5 give 30 and 20, 6, 7 and 10 give 30
		// and 60, 8, 9 and 11 give 50 and 80, and 12–15 give 10 and 100.
		if (Application.loadedLevel == 2||Application.loadedLevel == 3) {
			MenuDinoHunterWithStoreWork.savecash = 10;
			MenuDinoHunterWithStoreWork.Xp = 20;
		}
		if (Application.loadedLevel == 4||Application.loadedLevel == 5) {
			MenuDinoHunterWithStoreWork.Xp = 20;
			MenuDinoHunterWithStoreWork.savecash = 30;
		}
		if (Application.loadedLevel == 6 ||
			Application.loadedLevel == 7||
			Application.loadedLevel == 10){
			MenuDinoHunterWithStoreWork.savecash = 30;

			MenuDinoHunterWithStoreWork.Xp = 60;
		}
		if (Application.loadedLevel == 8||Application.loadedLevel == 9||
			Application.loadedLevel==11
		) {
			MenuDinoHunterWithStoreWork.savecash = 50;

			MenuDinoHunterWithStoreWork.Xp = 80;
		}

		if (Application.loadedLevel == 12||
			Application.loadedLevel == 13||
			Application.loadedLevel == 14||
			Application.loadedLevel == 15
		) {
			MenuDinoHunterWithStoreWork.savecash = 10;

			MenuDinoHunterWithStoreWork.Xp = 100;
		}

		faillevel=false;

		// Each clear awards one coin.
		MenuDinoHunterWithStoreWork.savecoin = 1;
		
		isInMyTimer=false;


		FPSPlayerControl.slider=false;
		failscreen.SetActive(false);
		pausescreen.SetActive(false);
		clearscreen.SetActive(true);

		Time.timeScale = 0;
		// Calls after the first return here, leaving the saved totals and the ad request
		// unchanged.
		if (rewarded) return;
		rewarded=true;

		// Adds the awards to the stored totals and saves each, e.g. a stored coin of 4 plus
		// savecoin 1 gives 5; Xp is replaced by the new stored total.
		MenuDinoHunterWithStoreWork.coinamount = PlayerPrefs.GetInt ("coin") + MenuDinoHunterWithStoreWork.savecoin;
		PlayerPrefs.SetInt ("coin", MenuDinoHunterWithStoreWork.coinamount);
		PlayerPrefs.Save ();

		MenuDinoHunterWithStoreWork.cashamount = PlayerPrefs.GetInt ("buget") + MenuDinoHunterWithStoreWork.savecash;
		PlayerPrefs.SetInt ("buget", MenuDinoHunterWithStoreWork.cashamount);
		PlayerPrefs.Save ();

		MenuDinoHunterWithStoreWork.Xp = PlayerPrefs.GetInt ("XP") + MenuDinoHunterWithStoreWork.Xp;
		PlayerPrefs.SetInt ("XP", MenuDinoHunterWithStoreWork.Xp);
		PlayerPrefs.Save ();
		// Set only after all three totals are saved, so OnGUI writes unlock progress after the
		// rewards.
		clearlevel=true;
		adshow = true;
		if (adshow) 
		{
			// Scene 2 skips the interstitial but still gets the large native ad.
			if (Application.loadedLevel != 2) {
				AdsManager.Instance.ShowUnityHeyzappStartapp ();
			}
			AdsManager.Instance.nativeaddLarge ();
			adshow = false;
		}
		}
	}
