/*
 * Drives the main menu scene of a hunting game. It hides every panel behind a loading overlay,
 * shows the menu ten seconds later, and routes button clicks between the sniper shop, the cash,
 * coin and energy store, the level previews and level launch. Persistent state lives in
 * PlayerPrefs: cash under "buget", coins under "coin", a 0..1 float under "Energy", sniper unlock
 * flags and the equipped "Gun" id. The static fields mirror those keys, and Update re-reads cash
 * and coins every frame. Shop handlers write and save PlayerPrefs at once; launch handlers check
 * the gun and energy, then load a scene by build index eight seconds later.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Needs an AudioSource on the same object, because nearly every handler calls
/// GetComponent&lt;AudioSource&gt;().PlayOneShot with the audio clip. The methods loading, load,
/// notEnoughoff, EquippedWeaponfirst, Bonuslevel1..4 and Sniperlevel1..10 are reached through
/// Invoke by string name, so renaming any of them silently breaks the matching Invoke call.
/// </summary>
public class MenuDinoHunterWithStoreWork : MonoBehaviour
{
    /// <summary>
    /// Not assigned in Start. Update looks it up again every frame, so the store handlers that call
    /// inapp.Purchase depend on Update having run at least once before a button is pressed.
    /// </summary>
    InappPurchases inapp;
    /// <summary>
    /// Four tutorial overlays indexed 0..3, and every access uses those four indices. Index 0 is
    /// shown after loading, index 2 on the sniper store and index 3 on the gun inventory, and only
    /// while the "Tutorial" pref is below 1.
    /// </summary>
    public GameObject[] Tutorial ;
    public GameObject Menu;
    public GameObject soundon;
    public GameObject soundoff;
    public AudioClip audio;
    public GUISkin guiskin;
    private int index;
    /// <summary>
    /// Static mirror of the "coin" pref. Update overwrites it from PlayerPrefs every frame, so a
    /// change made here without also calling PlayerPrefs.SetInt("coin", ...) is lost on the next
    /// frame.
    /// </summary>
    public static int coinamount ;
    public static int savecash ;
    public static int savecoin;
    public static int LevelCounter = 0;
    /// <summary>
    /// Radial or filled bar whose fillAmount is the energy value, from 0 (empty) to 1 (full).
    /// </summary>
    public Image Energy;
    /// <summary>
    /// Experience bar; Update sets its fillAmount from the "XP" pref using fixed steps, not a
    /// proportional formula.
    /// </summary>
    public Image Level;
    /// <summary>
    /// Static copy of the energy fill. The sniper hunt handlers subtract 0.1 from this field rather
    /// than from the pref, so it must match "Energy" before a launch; Start and the energy
    /// purchases keep the two equal.
    /// </summary>
    public static float EnergyAmount;
    /// <summary>
    /// Eight "equipped" markers, one per gun slot. Slot i belongs to the gun whose "Gun" id is i +
    /// 1, so the snipers use slots 3, 4 and 5 for ids 4, 5 and 6.
    /// </summary>
    public GameObject[] equipped_button;
    /// <summary>
    /// Eight "equip" buttons using the same slot numbering as equipped_button. At most one of the
    /// two objects for a given slot is meant to be active.
    /// </summary>
    public GameObject[] equip_button;
    public GameObject backtoMenu;
    public GameObject WeaponInventory;
    public GameObject AssualtRifles;
    public GameObject ShotGuns;
    public GameObject Snipers;
    /// <summary>
    /// Eight gun preview objects in the same slot order; the sniper screens switch between Guns[3],
    /// Guns[4] and Guns[5].
    /// </summary>
    public GameObject[] Guns;
    public GameObject[] GunEquipped;
    /// <summary>
    /// Purchase buttons by slot. The sniper purchase and startup code hide BuyNow[3..5] once the
    /// matching unlock flag is set.
    /// </summary>
    public GameObject[] BuyNow;
    public GameObject NotEnoughCash;
    public GameObject NotEnoughResources;
    public GameObject EnergyFull;
    /// <summary>
    /// Equip flags; each equip handler and each startup restore sets exactly one of these eight to
    /// true and the rest to false.
    /// </summary>
    public static bool equipM4;
    public static bool equipMP5;
    public static bool equipAk47;
    public static bool equipsniper1;
    public static bool equipsniper2;
    public static bool equipsniper3;
    public static bool equipshotgun1;
    public static bool equipshotgun2;
    int counterEnergybar;
    public GameObject StoreForAmountAndEnergy;
    /// <summary>
    /// Four description panels for the level lists; index 0 belongs to the bonus series and index 3
    /// to the sniper series.
    /// </summary>
    public GameObject[] LevelsDescriptionBoxObject;
    public static int Xp;
    public GameObject levelselection;
    /// <summary>
    /// Twenty preview boxes for sniper levels. For preview v from 1 to 9, box v is shown when level
    /// v + 1 is unlocked and box v + 10 when it is locked.
    /// </summary>
    public GameObject[] SnipersLevelsBoxes;
    /// <summary>
    /// Seven preview boxes for bonus levels. Boxes 0..3 are the unlocked states for previews
    /// 10..13, and boxes 4..6 are the locked states for previews 11..13.
    /// </summary>
    public GameObject[] BonusLevelsBoxes;
    bool bonusseries;
    bool rifleseries;
    bool sniperseries;
    bool shotgunseries;
    public GameObject EquippedWeaponToplay;
    public GameObject EnergyRequired;
    public GameObject upperBarMenu;
	public GameObject lowerBarMenu;
	public GameObject Loading;
	/// <summary>
	/// Gates cashcounter. It is true once the menu is up and false while the loading overlay, quit
	/// prompt or more-games panel owns the screen.
	/// </summary>
	bool loadingoff;
	public GameObject quit;
	public GameObject gun_canvas;
	/// <summary>
	/// Ten sniper-level preview images, indexed like the level_images values 0..9.
	/// Buy_AmountAndEnergy loops over indices 0..9, so the array needs at least ten entries.
	/// </summary>
	public GameObject [] levelsimagses;
	/// <summary>
	/// Four bonus-level preview images, selected by level_images values 10..13.
	/// </summary>
	public GameObject []levelcampainimages;
	public GameObject Level_canvas;
	public GameObject Level_campaincanvas;
	bool ads = true;

    


	public GameObject backmenu;
	public GameObject energybox;
	public GameObject levelbox;
    public Text cash;
    public Text coin;
    /// <summary>
    /// Static mirror of the "buget" pref. Like coinamount, Update reloads it every frame, so
    /// PlayerPrefs holds the authoritative value.
    /// </summary>
    public static  int cashamount = 0;
	public GameObject menupanel;
	public GameObject morepanel;
	public GameObject weapon_canvas;
	public GameObject buttonback;
	public GameObject level_selection_panel;
    public GameObject store;
	public GameObject buypanel;
	/// <summary>
	/// Records whether level selection was opened from the sniper weapon screen. sniper1_button
	/// sets it to true and Play_Button_Levelselection1 clears it, and backtolevelselection reads it
	/// to decide whether weapon_canvas comes back.
	/// </summary>
	public bool weaponbool;
/// <summary>
/// Runs once when the scene starts: it hides the panels, shows the loading overlay, seeds first-run
/// values into PlayerPrefs, restores the equipped-sniper display and schedules loading().
/// </summary>
void Start ()
{


        morepanel.SetActive(false);
		weapon_canvas.SetActive (false);
		Level_canvas.SetActive (false);
		gun_canvas.SetActive (false);
		Level_campaincanvas.SetActive (false);


        // MonoBehaviour.Invoke counts scaled time. If a previous scene left timeScale at 0, the
        // ten-second Invoke below and every later delayed call would never fire without this
        // reset.
        Time.timeScale = 1;
        Tutorial [0].SetActive (false);
		Tutorial [1].SetActive (false);
		Tutorial [2].SetActive (false);
		Tutorial [3].SetActive (false);



		// The overlay stays up until loading() runs ten seconds later; loadingoff stays false
		// until then.
		Loading.SetActive(true);
		loadingoff = false;

        upperBarMenu.SetActive(false);
        lowerBarMenu.SetActive(false);
        quit.SetActive(false);
        EquippedWeaponToplay.SetActive(false);
        EnergyRequired.SetActive(false);
        EnergyFull.SetActive(false);
        levelselection.SetActive(false);
        NotEnoughCash.SetActive(false);
        NotEnoughResources.SetActive(false);
        StoreForAmountAndEnergy.SetActive(false);

        // Calls loading() after ten seconds of scaled game time, which reveals the menu and the
        // tutorial.
        Invoke("loading",10);


        


        // One-time seeding. A missing key reads as 0, so on a fresh install this block writes 100
        // cash to "buget" and then sets the "Amount100" flag. On every later start only the
        // following read runs. Example: first launch gives buget = 100 and Amount100 = 1; the next
        // block then reads back 100.
        if (PlayerPrefs.GetInt("Amount100") != 1)
        {
            cashamount = 100;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("Amount100", 1);
            PlayerPrefs.Save();
        }
        // Runs on every start, including the first, because the block above has just set the flag
        // to 1.
        if(PlayerPrefs.GetInt("Amount100") == 1)
        {
            cashamount = PlayerPrefs.GetInt("buget");
        }
        
        // Same one-time pattern for coins: a fresh install starts with 5 coins under "coin",
        // guarded by the "coinAmount5" flag.
        if (PlayerPrefs.GetInt("coinAmount5") != 1)
        {
            coinamount = 5;
            PlayerPrefs.SetInt("coin", coinamount);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("coinAmount5", 1);
            PlayerPrefs.Save();
        }

        if(PlayerPrefs.GetInt("coinAmount5") == 1)
        {
            coinamount = PlayerPrefs.GetInt("coin");
        }

        // First launch fills energy to 1.0 and records it under "Energy", guarded by the
        // "EnergyFillFirstTime" flag.
        if(PlayerPrefs.GetInt("EnergyFillFirstTime") != 1)
        {
            Energy.fillAmount = 1f;
            EnergyAmount = Energy.fillAmount;
            PlayerPrefs.SetFloat("Energy", EnergyAmount);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("EnergyFillFirstTime", 1);
            PlayerPrefs.Save();
        }
        
        // Later starts restore the bar from the saved value and keep EnergyAmount equal to it,
        // which the sniper launch handlers depend on when they subtract from the static field.
        if (PlayerPrefs.GetInt("EnergyFillFirstTime")==1)
        {
            Energy.fillAmount = PlayerPrefs.GetFloat("Energy");
            EnergyAmount = Energy.fillAmount;
            PlayerPrefs.SetFloat("Energy", EnergyAmount);
            PlayerPrefs.Save();
        }

        // Restores the equipped-sniper display from saved state. An unlocked sniper loses its
        // BuyNow button. If "Gun" also names it (id 4 here, slot 3), every equip button is hidden
        // and only that slot's equipped marker shows. "Gun" holds one value, so at most one of
        // these three inner branches runs.
        if (PlayerPrefs.GetInt("unlocksniper1") == 1)
        {
            BuyNow[3].SetActive(false);
            if (PlayerPrefs.GetInt("Gun") == 4)
            {
                equip_button[0].SetActive(false);
                equip_button[1].SetActive(false);
                equip_button[2].SetActive(false);
                equip_button[3].SetActive(false);
                equip_button[4].SetActive(false);
                equip_button[5].SetActive(false);
                equip_button[6].SetActive(false);
                equip_button[7].SetActive(false);


                equipped_button[0].SetActive(false);
                equipped_button[1].SetActive(false);
                equipped_button[2].SetActive(false);
                equipped_button[3].SetActive(true);
                equipped_button[4].SetActive(false);
                equipped_button[5].SetActive(false);
                equipped_button[6].SetActive(false);
                equipped_button[7].SetActive(false);


                equipshotgun2 = false;
                equipAk47 = false;
                equipMP5 = false;
                equipsniper1 = true;
                equipsniper2 = false;
                equipsniper3 = false;
                equipshotgun1 = false;
                equipM4 = false;
            }
        }
        // Same restore for the second sniper: unlock flag "unlocksniper2", Gun id 5, slot 4.
        if (PlayerPrefs.GetInt("unlocksniper2") == 1)
        {
            BuyNow[4].SetActive(false);
            if (PlayerPrefs.GetInt("Gun") == 5)
            {
                equip_button[0].SetActive(false);
                equip_button[1].SetActive(false);
                equip_button[2].SetActive(false);
                equip_button[3].SetActive(false);
                equip_button[4].SetActive(false);
                equip_button[5].SetActive(false);
                equip_button[6].SetActive(false);
                equip_button[7].SetActive(false);





                equipped_button[0].SetActive(false);
                equipped_button[1].SetActive(false);
                equipped_button[2].SetActive(false);
                equipped_button[3].SetActive(false);
                equipped_button[4].SetActive(true);
                equipped_button[5].SetActive(false);
                equipped_button[6].SetActive(false);
                equipped_button[7].SetActive(false);

                equipshotgun2 = false;
                equipAk47 = false;
                equipMP5 = false;
                equipsniper1 = false;
                equipsniper2 = true;
                equipsniper3 = false;
                equipshotgun1 = false;
                equipM4 = false;
            }
        }
        // Same restore for the third sniper: unlock flag "unlocksniper3", Gun id 6, slot 5.
        if (PlayerPrefs.GetInt("unlocksniper3") == 1)
        {
            BuyNow[5].SetActive(false);
            if (PlayerPrefs.GetInt("Gun") == 6)
            {
                equip_button[0].SetActive(false);
                equip_button[1].SetActive(false);
                equip_button[2].SetActive(false);
                equip_button[3].SetActive(false);
                equip_button[4].SetActive(false);
                equip_button[5].SetActive(false);
                equip_button[6].SetActive(false);
                equip_button[7].SetActive(false);


                equipped_button[0].SetActive(false);
                equipped_button[1].SetActive(false);
                equipped_button[2].SetActive(false);
                equipped_button[3].SetActive(false);
                equipped_button[4].SetActive(false);
                equipped_button[5].SetActive(true);
                equipped_button[6].SetActive(false);
                equipped_button[7].SetActive(false);


                equipshotgun2 = false;
                equipAk47 = false;
                equipMP5 = false;
                equipsniper1 = false;
                equipsniper2 = false;
                equipsniper3 = true;
                equipshotgun1 = false;
                equipM4 = false;
            }
        }
        // Resets the sound toggle icons to the "on" state and hides the menu, the inventory and
        // all eight gun previews until a handler opens them.
        soundon.SetActive(true);
        soundoff.SetActive(false);
        Menu.SetActive (false);
        WeaponInventory.SetActive (false);
        AssualtRifles.SetActive (false);
        ShotGuns.SetActive(false);
        Snipers.SetActive(false);
        Guns [0].SetActive(false);
        Guns [1].SetActive(false);
        Guns [2].SetActive(false);
        Guns [3].SetActive(false);
        Guns [4].SetActive(false);
        Guns [5].SetActive(false);
        Guns [6].SetActive(false);
        Guns [7].SetActive(false);
        index = SceneManager.GetActiveScene().buildIndex;




        // After the seeding blocks these reads give the same values already loaded above; Update
        // repeats them every frame.
        cashamount = PlayerPrefs.GetInt("buget");
        coinamount = PlayerPrefs.GetInt("coin");





    }
	/// <summary>
	/// Copies both counters into their labels only while loadingoff is true.
	/// </summary>
	void cashcounter()
	{
		if (loadingoff) 
		{
			cash.text = cashamount.ToString ();
			coin.text = coinamount.ToString ();
		}
	}

    /// <summary>
    /// Runs every frame: it resyncs cash and coins from PlayerPrefs, handles the back key,
    /// refreshes the labels and sets the XP bar.
    /// </summary>
    void Update()
    {
        // Reloading every frame means any code elsewhere that changes "buget" or "coin" appears in
        // the labels on the next frame without notifying this class.
        cashamount = PlayerPrefs.GetInt("buget");
        coinamount = PlayerPrefs.GetInt("coin");
        // GameObject.Find returns null when no active object has that exact name, and calling
        // GetComponent on null throws. The scene therefore needs an active object named
        // "InappPurchases" carrying that component.
        inapp = GameObject.Find("InappPurchases").GetComponent<InappPurchases>();

		// Escape, which is also the device back key, closes the level, weapon, menu and store
		// panels, opens the quit prompt and then calls the ads manager.
		if (Input.GetKeyDown (KeyCode.Escape)) 
        {
			// The second argument scales this click's volume to 5 times the clip level; elsewhere
			// the scale is 1.
			GetComponent<AudioSource> ().PlayOneShot (audio, 5f);

			level_selection_panel.SetActive (false);
			menupanel.SetActive (false);
			weapon_canvas.SetActive (false);
			Level_canvas.SetActive (false);
			Level_campaincanvas.SetActive (false);
            store.SetActive(false);
            Quit_button ();
            AdsManager.Instance.ShowAppLovinStartapp();
		}
		cash.text = cashamount.ToString ();
        coin.text = coinamount.ToString();

        // When the tutorial is marked finished, all four overlays are forced off every frame,
        // which overrides any handler that showed one.
        if (PlayerPrefs.GetInt("Tutorial") == 1)
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(false);
        }
		// XP bar mapping. The value is read from the "XP" pref, and each 100-XP band maps to a
		// fixed fill step. Example: XP 450 falls in 401..500 and gives 0.1; XP 1750 gives 0.7; XP
		// 1950 gives a full bar.
		if (PlayerPrefs.GetInt("XP") <= 0) 
		{
			Level.fillAmount = 0f;

               
		}
        
		// This if-else chain is separate from the XP <= 0 check above, so for XP above 0 exactly
		// one band assignment applies, or none at all.
		if (PlayerPrefs.GetInt("XP") > 0 && PlayerPrefs.GetInt("XP") <= 100) 
        {
			Level.fillAmount = 0.05f;



		}
        else if (PlayerPrefs.GetInt("XP") > 101 && PlayerPrefs.GetInt("XP") <= 200) 
        {
			Level.fillAmount = 0.05f;

		}
        else if (PlayerPrefs.GetInt("XP") > 201 && PlayerPrefs.GetInt("XP") <= 300) 
        {
			Level.fillAmount = 0.05f;

		}
        else if (PlayerPrefs.GetInt("XP") > 301 && PlayerPrefs.GetInt("XP") <= 400) 
        {
			Level.fillAmount = 0.1f;

		}
        else if (PlayerPrefs.GetInt("XP") > 401 && PlayerPrefs.GetInt("XP") <= 500) 
        {
			Level.fillAmount = 0.1f;

		}
        else if (PlayerPrefs.GetInt("XP") > 501 && PlayerPrefs.GetInt("XP") <= 600) 
        {
			Level.fillAmount = 0.1f;

		}
        else if (PlayerPrefs.GetInt("XP") > 601 && PlayerPrefs.GetInt("XP") <= 700) 
        {
			Level.fillAmount = 0.1f;

		}
        else if (PlayerPrefs.GetInt("XP") > 701 && PlayerPrefs.GetInt("XP") <= 800) 
        {
			Level.fillAmount = 0.2f;

		}
        else if (PlayerPrefs.GetInt("XP") > 801 && PlayerPrefs.GetInt("XP") <= 900) 
        {
			Level.fillAmount = 0.2f;

		}
        else if (PlayerPrefs.GetInt("XP") > 901 && PlayerPrefs.GetInt("XP") <= 1000) 
        {
			Level.fillAmount = 0.3f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1001 && PlayerPrefs.GetInt("XP") <= 1100) 
        {
			Level.fillAmount = 0.4f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1101 && PlayerPrefs.GetInt("XP") <= 1200) 
        {
			Level.fillAmount = 0.4f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1201 && PlayerPrefs.GetInt("XP") <= 1300) 
        {
			Level.fillAmount = 0.4f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1301 && PlayerPrefs.GetInt("XP") <= 1400) 
        {
			Level.fillAmount = 0.4f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1401 && PlayerPrefs.GetInt("XP") <= 1500) 
        {
			Level.fillAmount = 0.5f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1501 && PlayerPrefs.GetInt("XP") <= 1600) 
        {
			Level.fillAmount = 0.5f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1601 && PlayerPrefs.GetInt("XP") <= 1700) 
        {
			Level.fillAmount = 0.6f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1701 && PlayerPrefs.GetInt("XP") <= 1800) 
        {
			Level.fillAmount = 0.7f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1801 && PlayerPrefs.GetInt("XP") <= 1900) 
        {
			Level.fillAmount = 0.8f;

		}
        else if (PlayerPrefs.GetInt("XP") > 1901 && PlayerPrefs.GetInt("XP") <= 2000) 
        {
			// The top band fills the bar completely; 2000 XP is the highest value any branch maps.
			Level.fillAmount = 1;

		}






    }
    void OnGUI()
    {

    }

    /// <summary>
    /// Forwards to the ads manager's RewardCash; this class grants no cash itself.
    /// </summary>
    public void rewardedvideo()
    {
        print("rewarded");
        AdsManager.Instance.RewardCash();    
    }

    /// <summary>
    /// Target of the ten-second Invoke from Start. It hides the banner, shows the menu and both
    /// bars, and enables label refresh. While "Tutorial" is below 1 it also starts the tutorial
    /// with overlay 0.
    /// </summary>
    void loading()
	{
        AdsManager.Instance.HideBanner();
		Menu.SetActive (true);
		loadingoff = true;
		upperBarMenu.SetActive (true);
		lowerBarMenu.SetActive (true);
        if (PlayerPrefs.GetInt("Tutorial") < 1)
        {
            Tutorial[0].SetActive(true);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(false);
            
        }
        else
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(false);
            
            
        }

    }

    /// <summary>
    /// Closes the inventory and the main menu; it opens no other panel.
    /// </summary>
    public void PlayButton()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        WeaponInventory.SetActive(false);
        Menu.SetActive(false);
      
    }

    /// <summary>
    /// Shows the level list over the gun canvas without changing weaponbool, so the back button
    /// keeps whatever screen was recorded last.
    /// </summary>
    public void Play_Button_Levelselection()
	{
        AdsManager.Instance.ShowInterstitial();
        levelselection.SetActive(true);
        gun_canvas.SetActive(false);
       
    }

    /// <summary>
    /// Clears weaponbool first, so backtolevelselection returns to the gun canvas without reopening
    /// weapon_canvas.
    /// </summary>
    public void Play_Button_Levelselection1()
    {
		weaponbool = false;

        AdsManager.Instance.ShowInterstitial();
		levelselection.SetActive(true);
		gun_canvas.SetActive(false);
        
    }
    


   

    

    /// <summary>
    /// Passes a title and a store link to SocialNetworks.ShareURL, then plays the click sound.
    /// </summary>
    public void sharebutton()
    {
        SocialNetworks.ShareURL("Wild animal king Hunting", "https://play.google.com/store/apps/details?id=com.example.wildanimal.kinghunting");
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
    }

    /// <summary>
    /// Opens an external store page through Application.OpenURL; the app may lose focus, and the
    /// click sound is queued after the call.
    /// </summary>
    public void morebutton()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");

        GetComponent<AudioSource>().PlayOneShot(audio, 1);

    }

    /// <summary>
    /// Opens another game's store page through Application.OpenURL.
    /// </summary>
    public void trybutton()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.ultimaterobots.shootinggame");

        GetComponent<AudioSource>().PlayOneShot(audio, 1);

    }  

    /// <summary>
    /// Same as trybutton with a different store page.
    /// </summary>
    public void trybutton2()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.sniper.shooter");

        GetComponent<AudioSource>().PlayOneShot(audio, 1);

    }

    /// <summary>
    /// Opens this game's own store page, the same link that sharebutton shares.
    /// </summary>
    public void likus()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.wildanimal.kinghunting");

        GetComponent<AudioSource>().PlayOneShot(audio, 1);

    }

    /// <summary>
    /// Swaps the main menu panel for the more-games panel and clears loadingoff while that panel is
    /// open; backtopmenu reverses all three changes.
    /// </summary>
    public void MOREGAMES()
	{
		menupanel.SetActive (false);
		morepanel.SetActive (true);
		loadingoff = false;
        GetComponent<AudioSource> ().PlayOneShot (audio, 1);
	}
    public void backtopmenu()
	{
		menupanel.SetActive (true);
		morepanel.SetActive (false);
		loadingoff = true;
        GetComponent<AudioSource> ().PlayOneShot (audio, 1);
	}
  


	/// <summary>
	/// Opened by the back key in Update as well as by a button. It hides the upper bar and clears
	/// loadingoff until No_quit restores them.
	/// </summary>
	public void Quit_button()
	{
		quit.SetActive(true);
		upperBarMenu.SetActive(false);
		loadingoff = false;
	}
	/// <summary>
	/// Application.Quit has no effect in the editor; on a device it closes the app.
	/// </summary>
	public void yes_quit()
	{
		Application.Quit();
	}
	/// <summary>
	/// Cancels the quit prompt and returns to a clean main menu by closing every panel that the
	/// back key or a store screen may have opened.
	/// </summary>
	public void No_quit()
	{
		quit.SetActive(false);
		level_selection_panel.SetActive (false);
		menupanel.SetActive (true);
        weapon_canvas.SetActive(false);
        store.SetActive(false);
        Snipers.SetActive(false);
        upperBarMenu.SetActive(true);
		loadingoff = true;
	}
	/// <summary>
	/// Leaves the level list for the gun canvas and shows the energy and level boxes again.
	/// weapon_canvas reopens only when weaponbool is set, meaning the list was reached from
	/// sniper1_button. All four description panels are hidden afterwards.
	/// </summary>
	public void backtolevelselection()
	{
		if (!weaponbool) 
        {
			levelselection.SetActive(false);
			gun_canvas.SetActive(true);
			weapon_canvas.SetActive (false);
			levelbox.SetActive (true);
			energybox.SetActive (true);
		}
		if(weaponbool)
        {
			levelselection.SetActive (false);
			gun_canvas.SetActive (true);
			weapon_canvas.SetActive (true);
			levelbox.SetActive (true);
			energybox.SetActive (true);
		}
       
        LevelsDescriptionBoxObject[0].SetActive(false);
        LevelsDescriptionBoxObject[1].SetActive(false);
        LevelsDescriptionBoxObject[2].SetActive(false);
        LevelsDescriptionBoxObject[3].SetActive(false);
    }

    /// <summary>
    /// Opens the weapon inventory directly on the sniper category with the first sniper (Guns[3])
    /// previewed, and shows tutorial step 3 until the tutorial is marked done.
    /// </summary>
    public void Guns_store_button()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        AssualtRifles.SetActive(false);
        Snipers.SetActive(true);
        ShotGuns.SetActive(false);
        Guns[0].SetActive(false);
        Guns[1].SetActive(false);
        Guns[2].SetActive(false);
        Guns[3].SetActive(true);
        Guns[4].SetActive(false);
        Guns[5].SetActive(false);
        Guns[6].SetActive(false);
        Guns[7].SetActive(false);
        backtoMenu.SetActive (true);
		Menu.SetActive(false);
		WeaponInventory.SetActive (true);

        if (PlayerPrefs.GetInt("Tutorial") < 1)
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(true);
           
        }
        else
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(false);
            
            
            
        }
        






    }

    /// <summary>
    /// The name reads as the opposite of the effect: this sets AudioListener.volume to 0, which
    /// mutes every source globally, and shows the "off" icon. sound_off restores volume 1.
    /// </summary>
    public void sound_on()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        soundoff.SetActive(true);
        soundon.SetActive(false);
        AudioListener.volume = 0.0f;
    }

    /// <summary>
    /// Restores global volume to 1 and shows the "on" icon again.
    /// </summary>
    public void sound_off()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        soundoff.SetActive(false);
        soundon.SetActive(true);
        AudioListener.volume = 1.0f;
    }

    /// <summary>
    /// Opens the rating page through Application.OpenURL after the click sound.
    /// </summary>
    public void Rate_us()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        Application.OpenURL("https://jungle-sniper-deer-hunting.example");
    }

    /// <summary>
    /// Leaves the weapon screen for the main menu and shows the energy and level boxes that
    /// sniper1_button hid.
    /// </summary>
    public void backto_menufromWeapon()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
		energybox.SetActive (true);
		levelbox.SetActive (true);
        WeaponInventory.SetActive(false);
        gun_canvas.SetActive (false);
        Menu.SetActive(true);
    }

    public void backto_menufromBeginhunt()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        Menu.SetActive(true);
    }

    /// <summary>
    /// Switches the inventory to the sniper category and hides the back-to-menu button; tutorial
    /// step 2 shows while the tutorial is unfinished.
    /// </summary>
    public void SnipersStore()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        backtoMenu.SetActive(false);
        AssualtRifles.SetActive(false);
        Snipers.SetActive(true);
        ShotGuns.SetActive(false);
        if (PlayerPrefs.GetInt("Tutorial") < 1)
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(true);
            Tutorial[3].SetActive(false);
           
        }
        else
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(false);
        }


    }

    /// <summary>
    /// Clears every gun preview and category and brings the back-to-menu button back, leaving the
    /// inventory at its top level.
    /// </summary>
    public void BackWeaponInventory()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        Guns[0].SetActive(false);
        Guns[1].SetActive(false);
        Guns[2].SetActive(false);
        Guns[3].SetActive(false);
        Guns[4].SetActive(false);
        Guns[5].SetActive(false);
        Guns[6].SetActive(false);
        Guns[7].SetActive(false);
        AssualtRifles.SetActive(false);
        Snipers.SetActive(false);
        ShotGuns.SetActive(false);
        backtoMenu.SetActive(true);
    }

    /// <summary>
    /// Entry to the sniper weapon screen. It records weaponbool = true, hides the energy and level
    /// boxes and opens the gun canvas and inventory.
    /// </summary>
    public void sniper1_button()
    {
		weaponbool = true;
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
		energybox.SetActive (false);
		levelbox.SetActive (false);
		gun_canvas.SetActive (true);
        WeaponInventory.SetActive(true);
        Menu.SetActive(false);

        if (PlayerPrefs.GetInt("Tutorial") < 1)
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(true);

           
        }
        else
        {
            Tutorial[0].SetActive(false);
            Tutorial[1].SetActive(false);
            Tutorial[2].SetActive(false);
            Tutorial[3].SetActive(false);
        }
        
        // Chooses the slot-3 control from saved state. Unlocked and equipped (Gun 4) shows the
        // equipped marker; unlocked but not equipped shows the equip button; locked shows neither,
        // leaving only the BuyNow button.
        if(PlayerPrefs.GetInt("unlocksniper1") == 1)
        {
            if (PlayerPrefs.GetInt("Gun")== 4)
            {
                equipped_button[3].SetActive(true);
                equip_button[3].SetActive(false);
                
            }
            else
            {
                equip_button[3].SetActive(true);
                equipped_button[3].SetActive(false);
            }
        }
        else
        {
            equip_button[3].SetActive(false);
            equipped_button[3].SetActive(false);
        }
        // Selects the first sniper preview and hides the other two sniper previews; previews for
        // other slots are left as they were.
        Guns[3].SetActive(true);
        Guns[4].SetActive(false);
        Guns[5].SetActive(false);
    }

    /// <summary>
    /// Switches the preview to the second sniper. Unlike sniper1_button it opens no canvas, so it
    /// assumes the weapon screen is already showing.
    /// </summary>
    public void sniper2_button()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
		
        // Same three-way choice as in sniper1_button, for unlock flag "unlocksniper2", Gun id 5
        // and slot 4.
        if (PlayerPrefs.GetInt("unlocksniper2") == 1)
        {
            if (PlayerPrefs.GetInt("Gun") == 5)
            {
                equipped_button[4].SetActive(true);
                equip_button[4].SetActive(false);
                
            }
            else
            {
                equip_button[4].SetActive(true);
                equipped_button[4].SetActive(false); 
            }
        }
        else
        {
            equip_button[4].SetActive(false);
            equipped_button[4].SetActive(false);
        }
        Guns[3].SetActive(false);
        Guns[4].SetActive(true);
        Guns[5].SetActive(false);
    }

    /// <summary>
    /// Switches the preview to the third sniper, for unlock flag "unlocksniper3", Gun id 6 and slot
    /// 5.
    /// </summary>
    public void sniper3_button()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
		
        if (PlayerPrefs.GetInt("unlocksniper3") == 1)
        {
            if (PlayerPrefs.GetInt("Gun") == 6)
            {
                equipped_button[5].SetActive(true);
                equip_button[5].SetActive(false);
                
            }
            else
            {
                equip_button[5].SetActive(true);
                equipped_button[5].SetActive(false);
            }
        }
        else
        {
            equip_button[5].SetActive(false);
            equipped_button[5].SetActive(false);
        }
        Guns[3].SetActive(false);
        Guns[4].SetActive(false);
        Guns[5].SetActive(true);
    }
    
    /// <summary>
    /// Equips the first sniper. Among the shown handlers, only this one also marks the tutorial
    /// finished ("Tutorial" = 1), which stops every overlay from the next frame on.
    /// </summary>
    public void Equipped_Sniper1()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        PlayerPrefs.SetInt("Tutorial", 1);
        PlayerPrefs.Save();
        // Gun id 4 is what the launch handlers accept and what Start uses to restore slot 3 as
        // equipped.
        PlayerPrefs.SetInt("Gun", 4);
        PlayerPrefs.Save();
        // Hides every equip button, including those of other unlocked guns. They reappear only
        // when sniper2_button or sniper3_button re-evaluates its slot.
        equip_button[0].SetActive(false);
        equip_button[1].SetActive(false);
        equip_button[2].SetActive(false);
        equip_button[3].SetActive(false);
        equip_button[4].SetActive(false);
        equip_button[5].SetActive(false);
        equip_button[6].SetActive(false);
        equip_button[7].SetActive(false);



        equipped_button[0].SetActive(false);
        equipped_button[1].SetActive(false);
        equipped_button[2].SetActive(false);
        equipped_button[3].SetActive(true);
        equipped_button[4].SetActive(false);
        equipped_button[5].SetActive(false);
        equipped_button[6].SetActive(false);
        equipped_button[7].SetActive(false);



        // Keeps the static flags consistent: exactly one equip flag is true after this handler.
        equipsniper1 = true;
        equipAk47 = false;
        equipMP5 = false;
        equipM4 = false;
        equipsniper2 = false;
        equipsniper3 = false;
        equipshotgun1 = false;
        equipshotgun2 = false;
    }

    /// <summary>
    /// Equips the second sniper by saving Gun id 5 and making slot 4 the only equipped marker.
    /// Unlike Equipped_Sniper1, it leaves the tutorial flag untouched.
    /// </summary>
    public void Equipped_Sniper2()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        PlayerPrefs.SetInt("Gun", 5);
        PlayerPrefs.Save();


        equip_button[0].SetActive(false);
        equip_button[1].SetActive(false);
        equip_button[2].SetActive(false);
        equip_button[3].SetActive(false);
        equip_button[4].SetActive(false);
        equip_button[5].SetActive(false);
        equip_button[6].SetActive(false);
        equip_button[7].SetActive(false);




        equipped_button[0].SetActive(false);
        equipped_button[1].SetActive(false);
        equipped_button[2].SetActive(false);
        equipped_button[3].SetActive(false);
        equipped_button[4].SetActive(true);
        equipped_button[5].SetActive(false);
        equipped_button[6].SetActive(false);
        equipped_button[7].SetActive(false);

        equipsniper2 = true;
        equipAk47 = false;
        equipMP5 = false;
        equipsniper1 = false;
        equipM4 = false;
        equipsniper3 = false;
        equipshotgun1 = false;
        equipshotgun2 = false;
    }

    /// <summary>
    /// Equips the third sniper by saving Gun id 6 and making slot 5 the only equipped marker.
    /// </summary>
    public void Equipped_Sniper3()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        PlayerPrefs.SetInt("Gun", 6);
        PlayerPrefs.Save();


        equip_button[0].SetActive(false);
        equip_button[1].SetActive(false);
        equip_button[2].SetActive(false);
        equip_button[3].SetActive(false);
        equip_button[4].SetActive(false);
        equip_button[5].SetActive(false);
        equip_button[6].SetActive(false);
        equip_button[7].SetActive(false);






        equipped_button[0].SetActive(false);
        equipped_button[1].SetActive(false);
        equipped_button[2].SetActive(false);
        equipped_button[3].SetActive(false);
        equipped_button[4].SetActive(false);
        equipped_button[5].SetActive(true);
        equipped_button[6].SetActive(false);
        equipped_button[7].SetActive(false);

        equipsniper3 = true;
        equipAk47 = false;
        equipMP5 = false;
        equipsniper1 = false;
        equipsniper2 = false;
        equipM4 = false;
        equipshotgun1 = false;
        equipshotgun2 = false;
    }

    /// <summary>
    /// Buys the first sniper for 100 cash. The check reads the pref but the subtraction uses the
    /// static cashamount; Update keeps the two equal every frame. Example: buget 250 becomes 150,
    /// unlocksniper1 becomes 1, BuyNow[3] hides and equip_button[3] appears.
    /// </summary>
    public void Buy_Sniper1()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("buget") >= 100)
        {
            BuyNow[3].SetActive(false);
            equip_button[3].SetActive(true);
            cashamount = cashamount - 100;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("unlocksniper1", 1);
            PlayerPrefs.Save();
            
        }
        else
        {
            // Failure path: shows the cash warning and vibrates, then notEnoughoff hides the
            // warning two seconds later.
            NotEnoughCash.SetActive(true);
            Handheld.Vibrate();
            Invoke("notEnoughoff",2f);
           
        }
        
    }

    /// <summary>
    /// Requires at least 500 saved cash. On success it hides BuyNow[4], shows equip_button[4] and
    /// saves the "unlocksniper2" flag.
    /// </summary>
    public void Buy_Sniper2()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("buget") >= 500)
        {
            BuyNow[4].SetActive(false);
            equip_button[4].SetActive(true);
            cashamount = cashamount;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("unlocksniper2", 1);
            PlayerPrefs.Save();
           
        }
        else
        {
            NotEnoughCash.SetActive(true);
			// Besides showing the warning, the failure path hands the "snipertwo" product id to
			// the InappPurchases component; the purchase flow continues in that class.
			inapp.Purchase("snipertwo");
            Handheld.Vibrate();
            Invoke("notEnoughoff", 2f);
        }
    }

    /// <summary>
    /// Requires both at least 800 cash and at least 20 coins; if either check fails, the warning
    /// and the in-app request for "sniperthree" follow.
    /// </summary>
    public void Buy_sniper3()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("buget") >= 800 && PlayerPrefs.GetInt("coin") >= 20)
        {
            BuyNow[5].SetActive(false);
            equip_button[5].SetActive(true);
            cashamount = cashamount;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();
            coinamount = coinamount;
            PlayerPrefs.SetInt("coin", coinamount);
            PlayerPrefs.Save();
            PlayerPrefs.SetInt("unlocksniper3", 1);
            PlayerPrefs.Save();
           
        }
        else
        {
            NotEnoughCash.SetActive(true);
			inapp.Purchase("sniperthree");
            Handheld.Vibrate();
            Invoke("notEnoughoff", 2f);
        }
    }
    void particalsoff()
    {
        
    }

    //AmountAndEnergyStoreButtons====

    public void Buy_AmountAndEnergy()
    {
        // Opens the cash and energy store. It first hides the level canvases, two description
        // panels, the lower bar, weapon_canvas and all ten sniper previews so that nothing draws
        // over the store.
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
		Level_canvas.SetActive (false);
		Level_campaincanvas.SetActive (false);
		LevelsDescriptionBoxObject [3].SetActive (false);
		LevelsDescriptionBoxObject [0].SetActive (false);
        lowerBarMenu.SetActive(false);
        weapon_canvas.SetActive(false);

        // The loop covers indices 0 through 9 inclusive, so levelsimagses must hold at least ten
        // entries or this throws IndexOutOfRangeException.
        for(int a = 0; a <= 9; a++)
        {
            levelsimagses[a].SetActive(false);
        }
        StoreForAmountAndEnergy.SetActive(true);
        
    }

    /// <summary>
    /// Closes the store and brings back the lower bar and buttonback. The level canvases hidden by
    /// Buy_AmountAndEnergy stay hidden.
    /// </summary>
    public void cross_Button()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        lowerBarMenu.SetActive(true);
		buttonback.SetActive(true);
        StoreForAmountAndEnergy.SetActive(false);
      
    }

    /// <summary>
    /// Trades 10 coins for 100 cash and saves both keys. Example: coin 12 and buget 40 become coin
    /// 2 and buget 140. With fewer than 10 coins it shows the resources warning and requests the
    /// "coinone" product.
    /// </summary>
    public void Buy_smallBundleCash()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("coin") >= 10)
        {
            cashamount = cashamount +100;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();


            coinamount = coinamount -10;
            PlayerPrefs.SetInt("coin", coinamount);
            PlayerPrefs.Save();
        }
        else
        {
            Handheld.Vibrate();
			inapp.Purchase("coinone");
            NotEnoughResources.SetActive(true);
            Invoke("notEnoughoff", 2f);
        }
    }
    /// <summary>
    /// Trades 20 coins for 500 cash. Example: coin 25 and buget 0 become coin 5 and buget 500.
    /// Otherwise it requests "cointwo".
    /// </summary>
    public void Buy_largeBundleCash()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("coin") >= 20)
        {
            cashamount = cashamount + 500;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();


            coinamount = coinamount - 20;
            PlayerPrefs.SetInt("coin", coinamount);
            PlayerPrefs.Save();
        }
        else
        {
            Handheld.Vibrate();
			inapp.Purchase("cointwo");
            NotEnoughResources.SetActive(true);
            Invoke("notEnoughoff", 2f);
        }
    }
    /// <summary>
    /// Trades 100 cash for 3 coins. Example: buget 130 and coin 0 become buget 30 and coin 3.
    /// Otherwise it requests "cashthree".
    /// </summary>
    public void Buy_smallBundleCoin()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("buget") >= 100)
        {
            cashamount = cashamount - 100;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();


            coinamount = coinamount +3;
            PlayerPrefs.SetInt("coin", coinamount);
            PlayerPrefs.Save();
        }
        else
        {
            Handheld.Vibrate();
			inapp.Purchase("cashthree");
            NotEnoughResources.SetActive(true);
            Invoke("notEnoughoff", 2f);
        }
    }
    /// <summary>
    /// Trades 500 cash for 10 coins. Example: buget 600 and coin 1 become buget 100 and coin 11.
    /// Otherwise it requests "cashfour".
    /// </summary>
    public void Buy_largeBundleCoin()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetInt("buget") >= 500)
        {
            cashamount = cashamount - 500;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();

            coinamount = coinamount + 10;
            PlayerPrefs.SetInt("coin", coinamount);
            PlayerPrefs.Save();
        }
        else
        {
            Handheld.Vibrate();
			inapp.Purchase("cashfour");
            NotEnoughResources.SetActive(true);
            Invoke("notEnoughoff", 2f);
        }
    }
    /// <summary>
    /// Buys half an energy bar for 30 cash. It is refused only when the saved energy is exactly
    /// 1.0; any lower value, however close, allows the purchase.
    /// </summary>
    public void Buy_smallBundleEnergy()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetFloat("Energy") != 1f)
        {
            if (PlayerPrefs.GetInt("buget") >= 30)
            {
                cashamount = cashamount - 30;
                PlayerPrefs.SetInt("buget", cashamount);
                PlayerPrefs.Save();

                // Image.fillAmount clamps to 0..1, so 0.8 + 0.5 stores 1.0. That exact 1.0 then
                // makes the next purchase attempt show EnergyFull.
                Energy.fillAmount = Energy.fillAmount + 0.5f;
                EnergyAmount = Energy.fillAmount;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
            }
            else
            {
                Handheld.Vibrate();
				inapp.Purchase("cashone");
                NotEnoughResources.SetActive(true);
                Invoke("notEnoughoff", 2f);
            }
        }
        else
        {
            Handheld.Vibrate();
            EnergyFull.SetActive(true);
            Invoke("notEnoughoff", 2f);
        }
    }
    /// <summary>
    /// Buys a full refill for 50 cash; otherwise it requests "cashtwo".
    /// </summary>
    public void Buy_largeBundleEnergy()
    {
        GetComponent<AudioSource>().PlayOneShot(audio, 1);
        if (PlayerPrefs.GetFloat("Energy") != 1f)
        {
            if (PlayerPrefs.GetInt("buget") >= 50)
            {
                cashamount = cashamount - 50;
                PlayerPrefs.SetInt("buget", cashamount);
                PlayerPrefs.Save();

                // Adding 1 to any non-negative fill clamps to exactly 1.0, so this purchase always
                // leaves the bar full.
                Energy.fillAmount = Energy.fillAmount + 1f;
                EnergyAmount = Energy.fillAmount;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
            }
            else
            {
                Handheld.Vibrate();
                NotEnoughResources.SetActive(true);
				inapp.Purchase("cashtwo");
                Invoke("notEnoughoff", 2f);
            }
        }
        else
        {
            Handheld.Vibrate();
            EnergyFull.SetActive(true);
            Invoke("notEnoughoff", 2f);
        }
    }
    /// <summary>
    /// Shared timer target for three popups: one pending Invoke hides all three, whichever of them
    /// triggered it.
    /// </summary>
    void notEnoughoff()
    {
        NotEnoughCash.SetActive(false);
        NotEnoughResources.SetActive(false);
        EnergyFull.SetActive(false);
    }

    /// <summary>
    /// Opens the bonus level list: the campaign canvas plus description panel 0, with the energy
    /// and level boxes visible and the back-to-menu button hidden.
    /// </summary>
    public void Bonus_Series()
    {
		backmenu.SetActive (false);

		energybox.SetActive (true);
		levelbox.SetActive (true);
		Level_canvas.SetActive (false);
		Level_campaincanvas.SetActive (true);

        LevelsDescriptionBoxObject[0].SetActive(true);
        LevelsDescriptionBoxObject[1].SetActive(false);
        LevelsDescriptionBoxObject[2].SetActive(false);
        LevelsDescriptionBoxObject[3].SetActive(false);
    }
    /// <summary>
    /// Returns to the level series chooser. It hides both level canvases, their description panels
    /// and every preview image, and shows the back-to-menu button again.
    /// </summary>
    public void levelselectionpanel()
    {
		energybox.SetActive (false);
		levelbox.SetActive (false);

		Level_canvas.SetActive (false);
		Level_campaincanvas.SetActive (false);
		LevelsDescriptionBoxObject [3].SetActive (false);
		LevelsDescriptionBoxObject [0].SetActive (false);
		backmenu.SetActive (true);
		levelsimagses [0].SetActive (false);
		levelsimagses [1].SetActive (false);
		levelsimagses [2].SetActive (false);
		levelsimagses [3].SetActive (false);
		levelsimagses [4].SetActive (false);
		levelsimagses [5].SetActive (false);
		levelsimagses [6].SetActive (false);
		levelsimagses [7].SetActive (false);
		levelsimagses [8].SetActive (false);
		levelsimagses [9].SetActive (false);
		levelcampainimages [0].SetActive (false);
		levelcampainimages [1].SetActive (false);
		levelcampainimages [2].SetActive (false);
		levelcampainimages [3].SetActive (false);
    }

    /// <summary>
    /// Opens the sniper level list with description panel 3. Level_campaincanvas is not closed
    /// here; levelselectionpanel closes it.
    /// </summary>
    public void Sniper_Series()
    {
		backmenu.SetActive (false);
		energybox.SetActive (true);
		levelbox.SetActive (true);
		Level_canvas.SetActive (true);
		LevelsDescriptionBoxObject [3].SetActive (true);
		LevelsDescriptionBoxObject [0].SetActive (false);
		LevelsDescriptionBoxObject [1].SetActive (false);
		LevelsDescriptionBoxObject [2].SetActive (false);
    }

    /// <summary>
    /// Shows one level preview. Values 0..9 are sniper levels and only respond once any of the
    /// three snipers is unlocked; values 10..13 are bonus levels with no sniper check.
    /// </summary>
    public void level_images(int value)
    {
        if (PlayerPrefs.GetInt("unlocksniper1") == 1 || PlayerPrefs.GetInt("unlocksniper2") == 1 || PlayerPrefs.GetInt("unlocksniper3") == 1)
        {
            
                // The first sniper level has no lock check, so preview 0 shows box 0 whenever a
                // sniper is owned.
                if (value == 0)
                {
                    levelsimagses[0].SetActive(true);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    SnipersLevelsBoxes[0].SetActive(true);
                    SnipersLevelsBoxes[1].SetActive(false);
                    SnipersLevelsBoxes[2].SetActive(false);
                    SnipersLevelsBoxes[3].SetActive(false);
                    SnipersLevelsBoxes[4].SetActive(false);
                    SnipersLevelsBoxes[5].SetActive(false);
                    SnipersLevelsBoxes[6].SetActive(false);
                    SnipersLevelsBoxes[7].SetActive(false);
                    SnipersLevelsBoxes[8].SetActive(false);
                    SnipersLevelsBoxes[9].SetActive(false);
                    SnipersLevelsBoxes[10].SetActive(false);
                    SnipersLevelsBoxes[11].SetActive(false);
                    SnipersLevelsBoxes[12].SetActive(false);
                    SnipersLevelsBoxes[13].SetActive(false);
                    SnipersLevelsBoxes[14].SetActive(false);
                    SnipersLevelsBoxes[15].SetActive(false);
                    SnipersLevelsBoxes[16].SetActive(false);
                    SnipersLevelsBoxes[17].SetActive(false);
                    SnipersLevelsBoxes[18].SetActive(false);
                    SnipersLevelsBoxes[19].SetActive(false);
            }
            if (value == 1)
                {
                    levelsimagses[1].SetActive(true);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    // Unlock flags are offset by one from the value: value 1 reads "level2". A
                    // flag of 1 shows box 1 and a flag of 0 shows the locked box 11; any other
                    // stored number changes no box.
                    if (PlayerPrefs.GetInt("level2") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(true);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level2") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(true);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                }
                // Value 2 reads "level3": unlocked shows box 2, locked shows box 12.
                if (value == 2)
                {
                    levelsimagses[2].SetActive(true);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level3") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(true);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level3") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(true);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 3 reads "level4": unlocked shows box 3, locked shows box 13.
                if (value == 3)
                {
                    levelsimagses[3].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level4") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(true);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                     }
                    if (PlayerPrefs.GetInt("level4") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(true);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 4 reads "level5": unlocked shows box 4, locked shows box 14.
                if (value == 4)
                {
                    levelsimagses[4].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level5") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(true);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level5") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(true);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 5 reads "level6": unlocked shows box 5, locked shows box 15.
                if (value == 5)
                {
                    levelsimagses[5].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level6") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(true);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level6") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(true);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 6 reads "level7": unlocked shows box 6, locked shows box 16.
                if (value == 6)
                {
                    levelsimagses[6].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level7") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(true);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level7") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(true);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 7 reads "level8": unlocked shows box 7, locked shows box 17.
                if (value == 7)
                {
                    levelsimagses[7].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level8") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(true);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level8") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(true);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 8 reads "level9": unlocked shows box 8, locked shows box 18.
                if (value == 8)
                {
                    levelsimagses[8].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[9].SetActive(false);
                    if (PlayerPrefs.GetInt("level9") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(true);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level9") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(true);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }

                }
                // Value 9 reads "level10": unlocked shows box 9, locked shows box 19.
                if (value == 9)
                {
                    levelsimagses[9].SetActive(true);
                    levelsimagses[2].SetActive(false);
                    levelsimagses[0].SetActive(false);
                    levelsimagses[1].SetActive(false);
                    levelsimagses[3].SetActive(false);
                    levelsimagses[4].SetActive(false);
                    levelsimagses[5].SetActive(false);
                    levelsimagses[6].SetActive(false);
                    levelsimagses[7].SetActive(false);
                    levelsimagses[8].SetActive(false);
                    if (PlayerPrefs.GetInt("level10") == 1)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(true);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(false);
                    }
                    if (PlayerPrefs.GetInt("level10") == 0)
                    {
                        SnipersLevelsBoxes[0].SetActive(false);
                        SnipersLevelsBoxes[1].SetActive(false);
                        SnipersLevelsBoxes[2].SetActive(false);
                        SnipersLevelsBoxes[3].SetActive(false);
                        SnipersLevelsBoxes[4].SetActive(false);
                        SnipersLevelsBoxes[5].SetActive(false);
                        SnipersLevelsBoxes[6].SetActive(false);
                        SnipersLevelsBoxes[7].SetActive(false);
                        SnipersLevelsBoxes[8].SetActive(false);
                        SnipersLevelsBoxes[9].SetActive(false);
                        SnipersLevelsBoxes[10].SetActive(false);
                        SnipersLevelsBoxes[11].SetActive(false);
                        SnipersLevelsBoxes[12].SetActive(false);
                        SnipersLevelsBoxes[13].SetActive(false);
                        SnipersLevelsBoxes[14].SetActive(false);
                        SnipersLevelsBoxes[15].SetActive(false);
                        SnipersLevelsBoxes[16].SetActive(false);
                        SnipersLevelsBoxes[17].SetActive(false);
                        SnipersLevelsBoxes[18].SetActive(false);
                        SnipersLevelsBoxes[19].SetActive(true);
                    }

                }
            
        }
        // The first bonus level has no lock check: it shows campaign image 0 and bonus box 0 and
        // hides all other bonus boxes and every sniper preview.
        if (value == 10)
        {
            levelcampainimages[0].SetActive(true);
            levelcampainimages[1].SetActive(false);
            levelcampainimages[2].SetActive(false);
            levelcampainimages[3].SetActive(false);
            levelsimagses[9].SetActive(false);
            levelsimagses[2].SetActive(false);
            levelsimagses[0].SetActive(false);
            levelsimagses[1].SetActive(false);
            levelsimagses[3].SetActive(false);
            levelsimagses[4].SetActive(false);
            levelsimagses[5].SetActive(false);
            levelsimagses[6].SetActive(false);
            levelsimagses[7].SetActive(false);
            levelsimagses[8].SetActive(false);
            BonusLevelsBoxes[0].SetActive(true);
            BonusLevelsBoxes[1].SetActive(false);
            BonusLevelsBoxes[2].SetActive(false);
            BonusLevelsBoxes[3].SetActive(false);
            BonusLevelsBoxes[4].SetActive(false);
            BonusLevelsBoxes[5].SetActive(false);
            BonusLevelsBoxes[6].SetActive(false);


        }
        // Value 11 reads "level11": 1 shows bonus box 1, and 0 shows the locked box 4. Example: a
        // fresh install reads 0, so box 4 appears.
        if (value == 11)
        {
            levelcampainimages[1].SetActive(true);
            levelcampainimages[0].SetActive(false);
            levelcampainimages[2].SetActive(false);
            levelcampainimages[3].SetActive(false);
            levelsimagses[9].SetActive(false);
            levelsimagses[2].SetActive(false);
            levelsimagses[0].SetActive(false);
            levelsimagses[1].SetActive(false);
            levelsimagses[3].SetActive(false);
            levelsimagses[4].SetActive(false);
            levelsimagses[5].SetActive(false);
            levelsimagses[6].SetActive(false);
            levelsimagses[7].SetActive(false);
            levelsimagses[8].SetActive(false);
            if (PlayerPrefs.GetInt("level11") == 1)
            {
                BonusLevelsBoxes[4].SetActive(false);
                BonusLevelsBoxes[5].SetActive(false);
                BonusLevelsBoxes[6].SetActive(false);
                BonusLevelsBoxes[0].SetActive(false);
                BonusLevelsBoxes[1].SetActive(true);
            }
            if (PlayerPrefs.GetInt("level11") == 0)
            {
                BonusLevelsBoxes[4].SetActive(true);
                BonusLevelsBoxes[5].SetActive(false);
                BonusLevelsBoxes[6].SetActive(false);
                BonusLevelsBoxes[0].SetActive(false);
                BonusLevelsBoxes[1].SetActive(false);
                BonusLevelsBoxes[2].SetActive(false);
                BonusLevelsBoxes[3].SetActive(false);
            }

        }
        // Value 12 reads "level12": unlocked shows box 2, locked shows box 5.
        if (value == 12)
        {
            levelcampainimages[2].SetActive(true);
            levelcampainimages[0].SetActive(false);
            levelcampainimages[1].SetActive(false);
            levelcampainimages[3].SetActive(false);
            levelsimagses[9].SetActive(false);
            levelsimagses[2].SetActive(false);
            levelsimagses[0].SetActive(false);
            levelsimagses[1].SetActive(false);
            levelsimagses[3].SetActive(false);
            levelsimagses[4].SetActive(false);
            levelsimagses[5].SetActive(false);
            levelsimagses[6].SetActive(false);
            levelsimagses[7].SetActive(false);
            levelsimagses[8].SetActive(false);
            if (PlayerPrefs.GetInt("level12") == 1)
            {
                BonusLevelsBoxes[4].SetActive(false);
                BonusLevelsBoxes[5].SetActive(false);
                BonusLevelsBoxes[6].SetActive(false);
                BonusLevelsBoxes[0].SetActive(false);
                BonusLevelsBoxes[1].SetActive(false);
                BonusLevelsBoxes[2].SetActive(true);
                BonusLevelsBoxes[3].SetActive(false);
            }
            if (PlayerPrefs.GetInt("level12") == 0)
            {
                BonusLevelsBoxes[4].SetActive(false);
                BonusLevelsBoxes[5].SetActive(true);
                BonusLevelsBoxes[6].SetActive(false);
                BonusLevelsBoxes[0].SetActive(false);
                BonusLevelsBoxes[1].SetActive(false);
                BonusLevelsBoxes[2].SetActive(false);
                BonusLevelsBoxes[3].SetActive(false);
            }
        }
        // Value 13 reads "level13": unlocked shows box 3, locked shows box 6.
        if (value == 13)
        {
            levelcampainimages[3].SetActive(true);
            levelcampainimages[1].SetActive(false);
            levelcampainimages[2].SetActive(false);
            levelcampainimages[0].SetActive(false);
            levelsimagses[9].SetActive(false);
            levelsimagses[2].SetActive(false);
            levelsimagses[0].SetActive(false);
            levelsimagses[1].SetActive(false);
            levelsimagses[3].SetActive(false);
            levelsimagses[4].SetActive(false);
            levelsimagses[5].SetActive(false);
            levelsimagses[6].SetActive(false);
            levelsimagses[7].SetActive(false);
            levelsimagses[8].SetActive(false);
            if (PlayerPrefs.GetInt("level13") == 1)
            {
                BonusLevelsBoxes[4].SetActive(false);
                BonusLevelsBoxes[5].SetActive(false);
                BonusLevelsBoxes[6].SetActive(false);
                BonusLevelsBoxes[0].SetActive(false);
                BonusLevelsBoxes[1].SetActive(false);
                BonusLevelsBoxes[2].SetActive(false);
                BonusLevelsBoxes[3].SetActive(true);
            }
            if (PlayerPrefs.GetInt("level13") == 0)
            {
                BonusLevelsBoxes[4].SetActive(false);
                BonusLevelsBoxes[5].SetActive(false);
                BonusLevelsBoxes[6].SetActive(true);
                BonusLevelsBoxes[0].SetActive(false);
                BonusLevelsBoxes[1].SetActive(false);
                BonusLevelsBoxes[2].SetActive(false);
                BonusLevelsBoxes[3].SetActive(false);
            }
        }
       
    }

    //HuntLevels================

    public void Hunt_Bonus_Level_1()
    {
        // The interstitial and banner calls run before the gun check, so they happen even when the
        // launch is refused.
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        // Accepts any Gun id from 1 to 8. A player who has never equipped a gun reads the default
        // 0, gets the "equip a weapon" popup for two seconds and stays in the menu. Bonus levels
        // cost no energy.
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
                // load runs on the next Invoke tick and shows the overlay; Bonuslevel1 loads the
                // scene eight seconds later.
                Invoke("load", 0);
                Invoke("Bonuslevel1", 8f);
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gun gate as bonus level 1; schedules Bonuslevel2, which loads build index 13.
    /// </summary>
    public void Hunt_Bonus_Level_2()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            Invoke("load", 0);
            Invoke("Bonuslevel2", 8f);
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gun gate; schedules Bonuslevel3, which loads build index 14.
    /// </summary>
    public void Hunt_Bonus_Level_3()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            Invoke("load", 0);
            Invoke("Bonuslevel3", 8f);
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gun gate; schedules Bonuslevel4, which loads build index 15.
    /// </summary>
    public void Hunt_Bonus_Level_4()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            Invoke("load", 0);
            Invoke("Bonuslevel4", 8f);
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
	/// <summary>
	/// Brings back the loading overlay and stops label refresh while a scene switch is pending.
	/// </summary>
	void load()
	{
		Loading.SetActive(true);
		loadingoff = false;
	}
    //Sniper levels
    public void Hunt_Sniper_Level_1()
    {
        // Sniper launches add an energy gate to the gun gate: at least 0.1 saved energy is needed,
        // and each launch spends 0.1.
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            // The check reads the pref, but the next line subtracts from the static EnergyAmount
            // and then saves that value. Example: 0.5 saved gives 0.4 after one launch, so five
            // launches empty a full-minus-half bar.
            if (PlayerPrefs.GetFloat("Energy")>= 0.1f)
            {
                EnergyAmount = EnergyAmount-0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel1", 8f);
            }
            else
            {
                // Low energy shows EnergyRequired. EquippedWeaponfirst is reused as its two-second
                // timer because it hides both popups.
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gun and energy gate as level 1; schedules Sniperlevel2, which loads build index 3.
    /// </summary>
    public void Hunt_Sniper_Level_2()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel2", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel3, which loads build index 4.
    /// </summary>
    public void Hunt_Sniper_Level_3()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel3", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel4, which loads build index 5.
    /// </summary>
    public void Hunt_Sniper_Level_4()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel4", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel5, which loads build index 6.
    /// </summary>
    public void Hunt_Sniper_Level_5()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel5", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel6, which loads build index 7.
    /// </summary>
    public void Hunt_Sniper_Level_6()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel6", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel7, which loads build index 8.
    /// </summary>
    public void Hunt_Sniper_Level_7()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel7", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel8, which loads build index 9.
    /// </summary>
    public void Hunt_Sniper_Level_8()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel8", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel9, which loads build index 10.
    /// </summary>
    public void Hunt_Sniper_Level_9()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel9", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }
    /// <summary>
    /// Same gate; schedules Sniperlevel10, which loads build index 11, the last sniper scene.
    /// </summary>
    public void Hunt_Sniper_Level_10()
    {
        AdsManager.Instance.ShowInterstitial();
        AdsManager.Instance.HideBanner();
        if (PlayerPrefs.GetInt("Gun") == 1 || PlayerPrefs.GetInt("Gun") == 2 || PlayerPrefs.GetInt("Gun") == 3 || PlayerPrefs.GetInt("Gun") == 4 || PlayerPrefs.GetInt("Gun") == 5 || PlayerPrefs.GetInt("Gun") == 6 || PlayerPrefs.GetInt("Gun") == 7 || PlayerPrefs.GetInt("Gun") == 8)
        {
            if (PlayerPrefs.GetFloat("Energy") >= 0.1f)
            {
                EnergyAmount = EnergyAmount - 0.1f;
                PlayerPrefs.SetFloat("Energy", EnergyAmount);
                PlayerPrefs.Save();
                Invoke("load", 0);
                Invoke("Sniperlevel10", 8f);
            }
            else
            {
                Handheld.Vibrate();
                EnergyRequired.SetActive(true);
                Invoke("EquippedWeaponfirst", 2f);
            }
        }
        else
        {
            EquippedWeaponToplay.SetActive(true);
            Handheld.Vibrate();
            Invoke("EquippedWeaponfirst", 2f);
        }
    }

   
    /// <summary>
    /// Shared two-second timer target for both launch refusal popups, the missing-gun one and the
    /// low-energy one.
    /// </summary>
    void EquippedWeaponfirst()
    {
        EquippedWeaponToplay.SetActive(false);
        EnergyRequired.SetActive(false);
    }

    /// <summary>
    /// Bonus level n loads build index 11 + n, so indices 12..15 must hold the bonus scenes in the
    /// build settings.
    /// </summary>
    void Bonuslevel1()
    {
		Application.LoadLevel (12);
    }
    void Bonuslevel2()
    {
		Application.LoadLevel(13);

    }
    void Bonuslevel3()
    {
		Application.LoadLevel(14);
    }
    void Bonuslevel4()
    {
		Application.LoadLevel (15);
    }
    /// <summary>
    /// Sniper level n loads build index n + 1, so indices 2..11 must hold the ten sniper scenes in
    /// order.
    /// </summary>
    void Sniperlevel1()
    {
		Application.LoadLevel(2);
    }
    void Sniperlevel2()
    {
		Application.LoadLevel(3);
    }
    void Sniperlevel3()
    {
		Application.LoadLevel(4);
    }
    void Sniperlevel4()
    {
		Application.LoadLevel(5);
    }
    void Sniperlevel5()
    {
		Application.LoadLevel(6);
    }
    void Sniperlevel6()
    {
		Application.LoadLevel(7);
    }
    void Sniperlevel7()
    {
		Application.LoadLevel(8);
    }
    void Sniperlevel8()
    {
		Application.LoadLevel(9);
    }
    void Sniperlevel9()
    {
		Application.LoadLevel(10);
    }
    void Sniperlevel10()
    {
		// Loads build index 11; reordering scenes in the build settings changes which level every
		// one of these loaders opens.
		Application.LoadLevel(11);
    }
}
