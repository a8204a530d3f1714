/*
 * Hides the touch controls, arrows and pause button and turns off the Camera components on Player
 * and playerguncam while this component is enabled.
 */
using UnityEngine;

public class ActionCamFailAttack : MonoBehaviour
{  
	public GameObject touchpad;	
	public GameObject zoombutton;
	public GameObject shootbutton;
	public GameObject changebutton;
	public GameObject Player;
	public GameObject playerguncam;
	public GameObject leftarrow;
	public GameObject rightarrow;
	public GameObject pausebutton;

	// Use this for initialization
	void Start ()
	{
       
	}
	
	// Update is called once per frame
	void Update ()
	{               
		// This runs every frame rather than once in Start, so anything that re-enables these
		// objects is switched off again on the next frame.
		touchpad.SetActive (false);
		shootbutton.SetActive (false);
		zoombutton.SetActive (false);
		changebutton.SetActive (false);
		Player.GetComponent<Camera>().enabled = false;
		playerguncam.GetComponent<Camera>().enabled = false;
		leftarrow.SetActive (false);
		rightarrow.SetActive (false);
		pausebutton.SetActive (false);
	}
}
