using UnityEngine;

public class camerSlowMo : MonoBehaviour
{
    /// <summary>
    /// Static, so uni and delay act on the cameraPos found by the latest Start.
    /// </summary>
    public static Transform cam;
    // Use this for initialization
    void Start()
    {
        cam = GameObject.Find("cameraPos").transform;

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void stop()
	{
        bulletRotation.instance.AnimationFunction();
	}
    public static void uni()
	{
        // Detaching keeps the camera where it is while the bullet moves on.
        cam.parent = null;
    }
    public static void delay()
	{
        Destroy(cam.gameObject, 1.5f);
    }
}
