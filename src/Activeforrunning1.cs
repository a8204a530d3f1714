using UnityEngine;


public class Activeforrunning1 : MonoBehaviour
{
	public PatrolBehavior run;


	// Use this for initialization
	void Start ()
	{       

		// This starts patrolling, unlike Activeforrunning. On each Fire press, the slow-motion
		// flag decides patrolling as there.
		run.enabled = true;       
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (ETCInput.GetButton ("Fire") && Gun.isSlowMoTrue == true) 
		{
			print ("camactive");
			run.enabled = false;
		}
		else if (ETCInput.GetButton ("Fire")) 
		{
			print ("camactive1");
			run.enabled = true;
		}
	}
}
