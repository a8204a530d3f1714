/*
 * Runs the main menu scene: it loads cash, coins and used energy from PlayerPrefs and drives which
 * panels, locks and gun views are visible. Start shows a loading screen, and Firstloading swaps in
 * the menu ten seconds later. Update then re-reads level unlock keys and the "buy" flag every
 * frame to hide locks and gate the purchase buttons. A level button sets exactly one levelNload
 * flag. hunt then spends one energy point, shows the loading view and, eight seconds later, loads
 * that level's scene through one of the levelN methods.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour {
    /// <summary>
    /// Hidden in Start and again when going back; a levelNselected method activates it once that
    /// level may be played.
    /// </summary>
    public GameObject buttonplay;
    public GameObject buttonhunt;
    public GameObject buybutton;
    /// <summary>
    /// Shown together with lockfornotenough while the purchase is not owned and cash is below 500,
    /// covering the second gun.
    /// </summary>
    public GameObject notenougcash;
    public Canvas canvas;
    public GameObject menu;
    public GameObject levelselections;
    public GameObject gunselection;
    public GameObject Exit;
    public AudioClip audio;
    /// <summary>
    /// Lock overlays for levels 2 to 10; Update hides lockN once the PlayerPrefs key "levelN"
    /// equals 1, and nothing here shows one again.
    /// </summary>
    public GameObject lock2;
    public GameObject lock3;
    public GameObject lock4;
    public GameObject lock5;
    public GameObject lock6;
    public GameObject lock7;
    public GameObject lock8;
    public GameObject lock9;
    public GameObject lock10;
    /// <summary>
    /// Loading screen, visible from Start until Firstloading, and again from loading or
    /// campainglevels until a new scene loads.
    /// </summary>
    public GameObject load;
    public GameObject boast;
    /// <summary>
    /// Set and cleared within the same call in back_button and exit_button, so it is false between
    /// calls.
    /// </summary>
    bool pauseAd;


    /// <summary>
    /// Level chosen for hunt. The levelNselected methods set one to true and the rest to false;
    /// Start clears them all, so hunt does nothing but play a sound until a level is picked.
    /// </summary>
    public bool level1load;
    public bool level2load;
    public bool level3load;
    public bool level4load;
    public bool level5load;
    public bool level6load;
    public bool level7load;
    public bool level8load;
    public bool level9load;
    public bool level10load;

    public GameObject snow;
    public GameObject soundon;
    public GameObject soundoff;


    /// <summary>
    /// Static, so the value survives scene loads; it mirrors PlayerPrefs "buget" and is written
    /// back whenever it is spent.
    /// </summary>
    public static int cashamount;
    public static int coinamount;
    /// <summary>
    /// Counts energy used, not energy left: hunt raises it by one and boost sets it to 0. The
    /// initializer is replaced in Start by the stored "life" value.
    /// </summary>
    public static int lifevalue = 10;

    public static int savecash;
    public static int savecoin;

    public GUISkin guiskin;

    /// <summary>
    /// Gates the cash and coin labels in OnGUI; on only while the main menu panel is up.
    /// </summary>
    bool storeshow;
    /// <summary>
    /// Holds the used-energy count; hunt and boost change the slider first and then read lifevalue
    /// back from it.
    /// </summary>
    public Slider slider;
    int index;

    public GameObject sniperfirst;
    public GameObject sniper2nd;

    public GameObject notenough;
    public GameObject lockfornotenough;

    public GameObject notenoughlife;

    public GameObject notenoughmenu;
    public GameObject playcampaing;
    public GameObject energyfull;

    public GameObject Cashloss;
    public GameObject Energyrefill;

    // Use this for initialization
    void Start() {

        sniperfirst.SetActive(true);
        sniper2nd.SetActive(false);


        Cashloss.SetActive(false);
        Energyrefill.SetActive(false);

        notenoughmenu.SetActive(false);
        energyfull.SetActive(false);
        playcampaing.SetActive(false);

        // Resets the time scale, since a scene that loads this menu may have left it paused.
        Time.timeScale = 1;

        // Clears any level choice, so a hunt call made before a level is picked starts nothing.
        level1load = false;
        level2load = false;
        level3load = false;
        level4load = false;
        level5load = false;
        level6load = false;
        level7load = false;
        level8load = false;
        level9load = false;
        level10load = false;


        storeshow = false;
        buttonplay.SetActive(false);
        index = SceneManager.GetActiveScene().buildIndex;
        levelselections.SetActive(false);
        Exit.SetActive(false);
        gunselection.SetActive(false);
        snow.SetActive(true);


        menu.SetActive(false);
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with 0 cash, 0
        // coins and 0 energy used.
        cashamount = PlayerPrefs.GetInt("buget");
        coinamount = PlayerPrefs.GetInt("coin");
        lifevalue = PlayerPrefs.GetInt("life");
        slider.value = lifevalue;
        load.SetActive(true);
        buybutton.SetActive(false);
        // The menu stays hidden behind the loading screen for ten seconds; Firstloading then
        // reveals it and turns on the labels.
        Invoke("Firstloading", 10f);

        notenougcash.SetActive(false);
        lockfornotenough.SetActive(false);
    }

    // Update is called once per frame
    void Update(){


        // Key "level2" unlocks lock2 and so on up to "level10"; the same keys are checked by the
        // levelNselected methods.
        int level1 = PlayerPrefs.GetInt("level2");
        int level2 = PlayerPrefs.GetInt("level3");
        int level3 = PlayerPrefs.GetInt("level4");
        int level4 = PlayerPrefs.GetInt("level5");
        int level5 = PlayerPrefs.GetInt("level6");
        int level6 = PlayerPrefs.GetInt("level7");
        int level7 = PlayerPrefs.GetInt("level8");
        int level8 = PlayerPrefs.GetInt("level9");
        int level9 = PlayerPrefs.GetInt("level10");
        int level10 = PlayerPrefs.GetInt("Mission10");
        int level11 = PlayerPrefs.GetInt("Mission11");
        int level12 = PlayerPrefs.GetInt("Mission12");
        int level13 = PlayerPrefs.GetInt("Mission13");
        int level14 = PlayerPrefs.GetInt("Mission14");
        int level15 = PlayerPrefs.GetInt("Mission15");
        int level16 = PlayerPrefs.GetInt("Mission16");
        int level17 = PlayerPrefs.GetInt("Mission17");
        int level18 = PlayerPrefs.GetInt("Mission18");
        int level19 = PlayerPrefs.GetInt("Mission19");
        int level20 = PlayerPrefs.GetInt("Mission20");
        int level21 = PlayerPrefs.GetInt("Mission21");
        int level22 = PlayerPrefs.GetInt("Mission22");
        int level23 = PlayerPrefs.GetInt("Mission23");
        int level24 = PlayerPrefs.GetInt("Mission24");
        int level25 = PlayerPrefs.GetInt("Mission25");
        int level26 = PlayerPrefs.GetInt("Mission26");
        int level27 = PlayerPrefs.GetInt("Mission27");
        int level28 = PlayerPrefs.GetInt("Mission28");
        int level29 = PlayerPrefs.GetInt("Mission29");
        int level30 = PlayerPrefs.GetInt("Mission30");
        int level31 = PlayerPrefs.GetInt("Mission31");
        int level32 = PlayerPrefs.GetInt("Mission32");
        int level33 = PlayerPrefs.GetInt("Mission33");
        int level34 = PlayerPrefs.GetInt("Mission34");
        int level35 = PlayerPrefs.GetInt("Mission35");

        // With 500 or more cash the buy button appears. Otherwise, if the gun is not yet bought,
        // the not-enough overlays are shown.
        if (cashamount >= 500){
            buybutton.SetActive(true);
            notenougcash.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("buy") != 1)
        {
            notenougcash.SetActive(true);
            lockfornotenough.SetActive(true);
        }
        // Runs after the cash check and overrides it: once bought, the overlays and buy button
        // stay hidden even when cash is 500 or more.
        if (PlayerPrefs.GetInt("buy") == 1)
        {
            notenougcash.SetActive(false);
            lockfornotenough.SetActive(false);
            buybutton.SetActive(false);
            buttonhunt.SetActive(true);
        }

        // Each lock is only ever hidden here, so an unlock is permanent for this scene.
        if (level1 == 1) {
            lock2.SetActive(false);
          
        }
        if (level2 == 1)
        {
            lock3.SetActive(false);

        }
        if (level3 == 1)
        {
            lock4.SetActive(false);

        }
        if (level4 == 1)
        {
            lock5.SetActive(false);

        }
        if (level5 == 1)
        {
            lock6.SetActive(false);

        }
        if (level6 == 1)
        {
            lock7.SetActive(false);

        }
        if (level7 == 1)
        {
            lock8.SetActive(false);

        }
        if (level8 == 1)
        {
            lock9.SetActive(false);

        }
        if (level9 == 1)
        {
            lock10.SetActive(false);

        }
    }

    //cash and coins display
    void OnGUI()
    {
        // IMGUI draws every frame while storeshow is true; the rectangles scale with the screen,
        // with cash at 48% and coins at 78% of the width, 6% down. guiskin must hold at least
        // three custom styles.
        if (storeshow == true)
        {
            GUI.Label(new Rect(Screen.width * 0.48f, Screen.height * 0.06f, Screen.width * 0.30f, Screen.height * 0.2f), " " + cashamount, guiskin.customStyles[1]);
            GUI.Label(new Rect(Screen.width * 0.78f, Screen.height * 0.06f, Screen.width * 0.30f, Screen.height * 0.2f), " " + coinamount, guiskin.customStyles[2]);

        }
    }


    /// <summary>
    /// Hides the menu, shows the loading screen and loads the campaign scene five seconds later.
    /// </summary>
    public void campainglevels()
    {
        storeshow = false;
        menu.SetActive(false);
        load.SetActive(true);
        Invoke("campainglevelsload", 5f);
    }

    void campainglevelsload(){
        // Uses the legacy build-index loader; build index 12 is the scene right after the ten hunt
        // levels (indices 2 to 11).
        Application.LoadLevel(12);
    }


    /// <summary>
    /// Shows the notenough message for two seconds.
    /// </summary>
    public void notcash()
    {
        notenough.SetActive(true);
        Invoke("notenoughoff", 2f);
    }


    void notenoughoff()
    {
        notenough.SetActive(false);
    }


    /// <summary>
    /// Does not check cash itself. It relies on Update showing buybutton only at 500 or more, so
    /// cash 620 becomes 120. Setting "buy" to 1 makes Update hide the purchase UI on the next
    /// frame.
    /// </summary>
    public void buy_button()
    {
        cashamount -= 500;
        PlayerPrefs.SetInt("buget", cashamount);
        PlayerPrefs.SetInt("buy", 1);
    }



    //Player pays 50 cash to reset the used energy
    public void boost()
    {

        // Refill needs at least 50 cash and some energy used. Example: cash 80, life 4 becomes
        // cash 30, life 0; both values are saved at once.
        if (cashamount >= 50 && PlayerPrefs.GetInt("life") != 0)
        {
            Cashloss.SetActive(true);
            Energyrefill.SetActive(true);
            Invoke("boostoff", 5f);
            // Setting the slider first keeps the bar and the stored value in step, because
            // lifevalue is read back from it.
            slider.value = 0;
            lifevalue =(int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            cashamount -= 50;
            PlayerPrefs.SetInt("buget", cashamount);
            PlayerPrefs.Save();
        }
        else if(PlayerPrefs.GetInt("life") != 0)
        {
            notenoughmenu.SetActive(true);
            playcampaing.SetActive(true);
            Invoke("cashmenu", 3f);
            Handheld.Vibrate();
        }
        else{
            energyfull.SetActive(true);
            Invoke("cashmenu", 3f);
            Handheld.Vibrate();
        }

    }

    /// <summary>
    /// Shared closer for both boost messages; it hides all three panels whichever one was shown.
    /// </summary>
    void cashmenu(){
        notenoughmenu.SetActive(false);
        energyfull.SetActive(false);
        playcampaing.SetActive(false);

    }


    void boostoff()
    {
        Cashloss.SetActive(false);
        Energyrefill.SetActive(false);
    }

    /// <summary>
    /// Mutes all audio by setting the global listener volume to 0 and shows the soundoff indicator;
    /// musicoff restores volume 1.
    /// </summary>
    public void musicon() {
        soundoff.SetActive(true);
        AudioListener.volume = 0;
    }
    public void musicoff() {
        soundoff.SetActive(false);
        AudioListener.volume = 1;
    }
    



    public void play_button() {
            // Level selection opens only while fewer than 10 energy points are used. Example: at 9
            // one more hunt is allowed, and hunt raises it to 10, which blocks the next press.
            if (PlayerPrefs.GetInt("life") < 10){
                storeshow = false;
                levelselections.SetActive(true);
            }
            else {

            Handheld.Vibrate();
            notenoughlife.SetActive(true);
            Invoke("lifenotenough", 4f);
            }
            // The click sound plays in both branches.
            GetComponent<AudioSource>().PlayOneShot(audio);
    }

    void lifenotenough()
    {
        notenoughlife.SetActive(false);
    }

    public void rate_button() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
        GetComponent<AudioSource>().PlayOneShot(audio);
    }

    public void back_gunselection() {
        buttonplay.SetActive(false);
        gunselection.SetActive(false);
        levelselections.SetActive(true);
        GetComponent<AudioSource>().PlayOneShot(audio);
    }

    /// <summary>
    /// Returns from level selection to the main menu and turns the cash and coin labels back on.
    /// </summary>
    public void back_button(){
        storeshow = true;
        buttonplay.SetActive(false);
        menu.SetActive(true);
        levelselections.SetActive(false);
        // Because the flag is set just before the test, the branch always runs, writing
        // "unity_ads" = 1 on every back press.
        pauseAd = true;
        if (pauseAd == true)
        {
            PlayerPrefs.SetInt("unity_ads", 1);
            pauseAd = false;
        }
        GetComponent<AudioSource>().PlayOneShot(audio);
    }
    
    /// <summary>
    /// Opens the gun panel on the first sniper, so a second gun left selected from a previous visit
    /// is reset.
    /// </summary>
    public void gun_selection() {
        GetComponent<AudioSource>().PlayOneShot(audio);       
        sniper2nd.SetActive(false);
        sniperfirst.SetActive(true);
        gunselection.SetActive(true);
        levelselections.SetActive(false);
    }
    



    /// <summary>
    /// Every flag is tested, but at most one is true after a levelNselected call, so one branch
    /// runs. Each branch spends one energy point, saves it right away, shows the loading view and
    /// loads the level after eight seconds.
    /// </summary>
    public void hunt() {
        GetComponent<AudioSource>().PlayOneShot(audio);
        //Loading of scene
        if (level1load == true)
        {
            // Slider assignment clamps to its range, and the int cast then truncates; from 3 the
            // stored "life" becomes 4.
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            // Invoke with a zero delay runs loading on a later frame rather than at once; the
            // level scene follows eight seconds after this call.
            Invoke("level1", 8f);
            Invoke("loading", 0f);
        }
        if (level2load == true)
        {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level2", 8f);
            Invoke("loading", 0f);
        }
        if (level3load == true) {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level3", 8f);
            Invoke("loading", 0f);
        }
        if (level4load == true) {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level4", 8f);
            Invoke("loading", 0f);
        }
        if (level5load == true) {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level5", 8f);
            Invoke("loading", 0f);
        }
        if (level6load == true) {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level6", 8f);
            Invoke("loading", 0f);
        }
        if (level7load == true) {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level7", 8f);
            Invoke("loading", 0f);
        }
        if (level8load == true) {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level8", 8f);
            Invoke("loading", 0f);
        }
        if (level9load == true)
        {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level9", 8f);
            Invoke("loading", 0f);
        }
        if (level10load == true)
        {
            slider.value++;
            lifevalue = (int)slider.value;
            PlayerPrefs.SetInt("life", lifevalue);
            PlayerPrefs.Save();
            Invoke("level10", 8f);
            Invoke("loading", 0f);
        }
    }
    

    /// <summary>
    /// Level 1 has no unlock check and is always playable.
    /// </summary>
    public void level1selected (){
        buttonplay.SetActive(true);
        level1load = true;
        level2load = false;
        level3load = false;
        level4load = false;
        level5load = false;
        level6load = false;
        level7load = false;
        level8load = false;
        level9load = false;
        level10load = false;
        GetComponent<AudioSource>().PlayOneShot(audio);

    }


    /// <summary>
    /// Playable only when "level2" is 1; otherwise the play button and the current flags are left
    /// as they were.
    /// </summary>
    public void level2selected(){
        if (PlayerPrefs.GetInt("level2") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = true;
            level3load = false;
            level4load = false;
            level5load = false;
            level6load = false;
            level7load = false;
            level8load = false;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else{
            Invoke("lockclose", 2f);

        }
    }

    public void level3selected(){
        if (PlayerPrefs.GetInt("level3") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = true;
            level4load = false;
            level5load = false;
            level6load = false;
            level7load = false;
            level8load = false;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    public void level4selected(){
        if (PlayerPrefs.GetInt("level4") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = true;
            level5load = false;
            level6load = false;
            level7load = false;
            level8load = false;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    public void level5selected(){
        if (PlayerPrefs.GetInt("level5") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = false;
            level5load = true;
            level6load = false;
            level7load = false;
            level8load = false;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    public void level6selected(){
        if (PlayerPrefs.GetInt("level6") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = false;
            level5load = false;
            level6load = true;
            level7load = false;
            level8load = false;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    public void level7selected(){
        if (PlayerPrefs.GetInt("level7") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = false;
            level5load = false;
            level6load = false;
            level7load = true;
            level8load = false;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 0f);
        }
    }

    public void level8selected(){
        if (PlayerPrefs.GetInt("level8") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = false;
            level5load = false;
            level6load = false;
            level7load = false;
            level8load = true;
            level9load = false;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    public void level9selected(){
        if (PlayerPrefs.GetInt("level9") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = false;
            level5load = false;
            level6load = false;
            level7load = false;
            level8load = false;
            level9load = true;
            level10load = false;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    public void level10selected(){
        if (PlayerPrefs.GetInt("level10") == 1)
        {
            buttonplay.SetActive(true);
            level1load = false;
            level2load = false;
            level3load = false;
            level4load = false;
            level5load = false;
            level6load = false;
            level7load = false;
            level8load = false;
            level9load = false;
            level10load = true;
            GetComponent<AudioSource>().PlayOneShot(audio);
        }
        else
        {
            Invoke("lockclose", 2f);
        }
    }

    /// <summary>
    /// Swaps the menu for the exit confirmation panel and writes "unity_ads" = 1 in the same way as
    /// back_button.
    /// </summary>
    public void exit_button(){
        menu.SetActive(false);
        Exit.SetActive(true);
        pauseAd = true;
        if (pauseAd == true)
        {
            PlayerPrefs.SetInt("unity_ads", 1);
            pauseAd = false;
        }
        GetComponent<AudioSource>().PlayOneShot(audio);
    }

    /// <summary>
    /// Same two-second notenough message as notcash, with a vibration added.
    /// </summary>
    public void cashrunsout()
    {
        Handheld.Vibrate();
        notenough.SetActive(true);
        Invoke("outoff", 2f);
    }

    void outoff()
    {
        notenough.SetActive(false);
    }



    /// <summary>
    /// Switches to the second sniper. If it is not bought, the lock overlays appear and the hunt
    /// button is hidden, so that gun cannot start a level.
    /// </summary>
    public void rightpress()
    {
        GetComponent<AudioSource>().PlayOneShot(audio);
        if (PlayerPrefs.GetInt("buy") != 1)
        {
            lockfornotenough.SetActive(true);
            notenougcash.SetActive(true);
            buttonhunt.SetActive(false);
        }
        sniperfirst.SetActive(false);
        sniper2nd.SetActive(true);
        
    }

    /// <summary>
    /// Turns the hunt button back on, because rightpress may have hidden it for the unbought gun.
    /// </summary>
    public void leftpress()
    {
        GetComponent<AudioSource>().PlayOneShot(audio);

        buttonhunt.SetActive(true);
        sniperfirst.SetActive(true);
        sniper2nd.SetActive(false);

    }

    public void No_button_exit(){
        menu.SetActive(true);
        Exit.SetActive(false);
        GetComponent<AudioSource>().PlayOneShot(audio);
    }

    /// <summary>
    /// Application.Quit closes the player in a build; the sound call after it is still executed in
    /// the same frame.
    /// </summary>
    public void yes_button_exit(){
        Application.Quit();
        GetComponent<AudioSource>().PlayOneShot(audio);
    }

    //*****Scene Loadings

    public void level1() {
        // Level N loads build index N + 1, so level1 is index 2 and level10 is index 11.
        SceneManager.LoadScene(2);
    }
   public void level2(){
        SceneManager.LoadScene(3);
    }
    public void level3() {
       SceneManager.LoadScene(4);
    }
    public void level4() {
       SceneManager.LoadScene(5);
    }
    public void level5() {
       SceneManager.LoadScene(6);
    }
    public void level6() {
       SceneManager.LoadScene(7);
    }
    public void level7() {
      SceneManager.LoadScene(8);
    }
    public void level8() {
       SceneManager.LoadScene(9);
    }
    public void level9() {
        SceneManager.LoadScene(10);
    }
    public void level10() {
      SceneManager.LoadScene(11);
    }
    /// <summary>
    /// Hides every menu panel behind the loading screen while hunt waits to load a level.
    /// </summary>
    public void loading() {
        load.SetActive(true);
        gunselection.SetActive(false);
        levelselections.SetActive(false);
        snow.SetActive(true);
        menu.SetActive(false);
    }


    /// <summary>
    /// Called once from Start after ten seconds; it is the only place that first reveals the menu
    /// and turns on the OnGUI labels.
    /// </summary>
    public void Firstloading() {
        load.SetActive(false);
        menu.SetActive(true);
        snow.SetActive(false);
        storeshow = true;
    }
}
