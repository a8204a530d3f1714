/*
 * Holds the level on its intro view: the player, gameplay, animals and main camera start inactive
 * while the animal animation and description show, and huntgo swaps the two sets.
 */
using UnityEngine;

public class LevelStartDescription : MonoBehaviour {
	public GameObject player;
	public GameObject Gameplay;
	public GameObject Animals;
	public GameObject Animationsofanimal;
	public GameObject offdescription;
	public GameObject camera;
	// Use this for initialization
	void Start () {
		player.SetActive (false);
		Gameplay.SetActive (false);
		Animals.SetActive (false);
		Animationsofanimal.SetActive (true);
		offdescription.SetActive (true);
		camera.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Gameplay is activated here, so its Start runs now and the clock starts only after this call.
	/// </summary>
	public void huntgo(){
		player.SetActive (true);
		Gameplay.SetActive (true);
		Animals.SetActive (true);
		Animationsofanimal.SetActive (false);
		offdescription.SetActive (false);
		camera.SetActive (true);
	}

}
