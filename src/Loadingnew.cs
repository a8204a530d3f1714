using UnityEngine;
using UnityEngine.UI;

public class Loadingnew : MonoBehaviour {
	public int timer;
	public Image loading;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames, not seconds, so the fill speed depends on frame rate.
		timer++;
		if (timer > 0 && timer < 40) {
			loading.fillAmount = .2f;
		}
		if (timer > 41 && timer < 60) {
			loading.fillAmount = .5f;
		}
		if (timer > 61 && timer < 80) {
			loading.fillAmount = .7f;
		}
		if (timer > 81 && timer < 121) {
			loading.fillAmount = 1f;
		}
		// Frames 40, 41, 60, 61, 80, 81 and 121 match no range and keep the previous fill. The
		// loop repeats about every 122 frames.
		if(timer>121)
		{
			timer=0;
		}
	}
}
