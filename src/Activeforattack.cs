using UnityEngine;

public class Activeforattack : MonoBehaviour
{
	public Animal_attack attack;
	// Use this for initialization
	void Start ()
	{
		// Attack stays disabled until the first Fire press, and this class never disables it
		// again.
		attack.enabled = false;
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (ETCInput.GetButton ("Fire")) 
		{
			attack.enabled = true;
		}
	}
}
