/*
 * Flashes four objects in a loop, starting two seconds after Start: each is shown briefly
 * (0.05–0.1 s), then hidden, with gaps of 1, 2, 0.5 and 1 s. One full cycle takes 4.85 s.
 */
using UnityEngine;

public class Lightt:MonoBehaviour
{
	public GameObject step1;
	public GameObject step2;
	public GameObject step3;
	public GameObject step4;
	private float aa;
	private int ab;

	void Start ()
	{
		Invoke ("loader", 2f);
	}

	void Update ()
	{
	}

	void loader ()
	{
		step1.SetActive (true);
		Invoke ("loader_1", 0.1f);
	}

	void loader_1 ()
	{
		step1.SetActive (false);
		Invoke ("loader_2", 1f);
	}

	void loader_2 ()
	{
		step2.SetActive (true);
		Invoke ("loader_3", 0.05f);
	}

	void loader_3 ()
	{
		step2.SetActive (false);
		Invoke ("loader_4", 2f);
	}

	void loader_4 ()
	{
		step3.SetActive (true);
		Invoke ("loader_5", 0.1f);
	}

	void loader_5 ()
	{
		step3.SetActive (false);
		Invoke ("loader_6", 0.5f);
	}

	void loader_6 ()
	{
		step4.SetActive (true);
		Invoke ("loader_7", 0.1f);
	}

	void loader_7 ()
	{
		step4.SetActive (false);
		// Calls loader again, so the sequence repeats until the component is disabled or
		// destroyed.
		Invoke ("loader", 1f);
	}
}
