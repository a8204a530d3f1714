/*
 * Drives a fired bullet with a constant forward force each physics step and spins its first child.
 * Each frame it picks, by scene index, an animal tagged Deer1 to Deer6 and measures that animal's
 * distance to the player. While the player and that animal are within ActivationDistance, it
 * detaches the camerSlowMo camera and schedules it for destruction. Hitting a Deer or head tag
 * makes it call Dead on the scene's tagged animals, set Hit_Body.killcounter, spawn blood, destroy
 * itself and halve the time scale. AnimationFunction, reached through camerSlowMo.stop on the
 * static instance, ends the slow motion and restores normal time through two chained Invokes.
 */
using UnityEngine;

public class bulletRotation : MonoBehaviour
{
    Rigidbody rigid;
    GameObject bullet;
    Transform Mycamera;
    Transform Orignalcamera;
    Camera myCamera;
    Camera myCamera1;
    /// <summary>
    /// Damage and DamageMethodName are serialized settings; hits here kill through DamageManager
    /// directly.
    /// </summary>
    public int Damage = 100;

    public string DamageMethodName = "ApplyDamage";
    /// <summary>
    /// On an animal hit this message name goes to this object and its parents, with no receiver
    /// required.
    /// </summary>
    public string DoHitMethodName = "DoHit";
    /// <summary>
    /// World-unit distance between playerForDist and animalForDist that starts the camera detach.
    /// </summary>
    public int ActivationDistance = 30;
    /// <summary>
    /// Set in Awake to child index 2; its Animator is turned off when AnimationFunction runs.
    /// </summary>
    Transform MycameraPos;
    Transform MycameraPos2;
    [SerializeField]
    bool isFollowing;
    [SerializeField]
    bool isFollowing2;
    /// <summary>
    /// Starts at 0 and drops by 0.075 each frame to place the line's first point. After 100 frames
    /// it is -7.5, so the point sits at (0, 0, -7.5).
    /// </summary>
    float count;
    public GameObject blood;
    /// <summary>
    /// Each bullet's Awake overwrites this, so camerSlowMo.stop reaches the most recently created
    /// bullet.
    /// </summary>
    public static bulletRotation instance;
    RaycastHit hit;

    float distanceCovered;
    /// <summary>
    /// This class never assigns it; it must be set in the inspector before the first Update reads
    /// its position.
    /// </summary>
    public Transform playerForDist;
    public Transform animalForDist;

    /// <summary>
    /// Expects at least three children: child 0 is the mesh that spins and child 2 the camera
    /// position. Fewer children make GetChild fail.
    /// </summary>
    void Awake()
    {
        instance = this;
        isFollowing = true;
        print(this.gameObject.name);
        rigid = GetComponent<Rigidbody>();
        MycameraPos = transform.GetChild(2);
        print(transform.GetChild(0).gameObject.name);
        bullet = transform.GetChild(0).gameObject;
    }
    /// <summary>
    /// Adds force in the default Force mode on every physics step, so speed keeps growing. With
    /// mass 1 and a 0.02 s step, speed rises by 1 per step.
    /// </summary>
    void FixedUpdate()
    {
        GetComponent<Rigidbody>().AddForce(transform.forward * 50);
    }
    void Update()
    {
        // Each scene checks its tags in order and later finds overwrite earlier ones. In scene 4,
        // with both Deer2 and Deer1 present, Deer1 is checked last and becomes the target.
        if (Application.loadedLevel == 4)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
            if (GameObject.FindWithTag("Deer1") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer1").transform;
            }

        }
        if (Application.loadedLevel == 5)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
        }
        if (Application.loadedLevel == 6)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
            if (GameObject.FindWithTag("Deer4") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer4").transform;
            }
        }
        
         // Scene 7 checks Deer1 first, so Deer3 wins whenever it exists.
         if (Application.loadedLevel == 7)
        {
            if (GameObject.FindWithTag("Deer1") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer1").transform;
            }
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
        }
        
         // Unlike the other scenes, there is no null check here, so scene 8 expects a Deer1-tagged
         // object to exist on every frame.
         if (Application.loadedLevel == 8)
        {
            animalForDist = GameObject.FindWithTag("Deer1").transform;
        }
        if (Application.loadedLevel == 3)
        {
            if (GameObject.FindWithTag("Deer1") != null)
            {
            animalForDist = GameObject.FindWithTag("Deer1").transform;
            }
            if (GameObject.FindWithTag("Deer2") != null)
            {
            animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
        }
        if (Application.loadedLevel == 2)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
            animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer1") != null)
            {
            animalForDist = GameObject.FindWithTag("Deer1").transform;
            }
        }
        // Scenes 10 and 6 search the same three tags in the same order.
        if (Application.loadedLevel == 10)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
            if (GameObject.FindWithTag("Deer4") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer4").transform;
            }
        }
        // Scene 11 checks Deer1 and Deer5 after Deer4, so Deer5 is preferred whenever it exists.
        if (Application.loadedLevel == 11)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
            if (GameObject.FindWithTag("Deer4") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer4").transform;
            }
            if (GameObject.FindWithTag("Deer1") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer1").transform;
            }
            if (GameObject.FindWithTag("Deer5") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer5").transform;
            }
        }
         if (Application.loadedLevel == 14)
        {
            if (GameObject.FindWithTag("Deer2") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer2").transform;
            }
            if (GameObject.FindWithTag("Deer3") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer3").transform;
            }
            if (GameObject.FindWithTag("Deer4") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer4").transform;
            }
            if (GameObject.FindWithTag("Deer5") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer5").transform;
            }
            if (GameObject.FindWithTag("Deer6") != null)
            {
                animalForDist = GameObject.FindWithTag("Deer6").transform;
            }
        }

        // animalForDist must come from one of the scene branches above or from the inspector.
        // Scenes with no branch keep whatever was last assigned.
        if (Vector3.Distance(playerForDist.position, animalForDist.position) <= ActivationDistance)
        {
            // While in range this runs every frame, so the camera is detached again and its
            // destruction is requested again each frame.
            camerSlowMo.uni();
            camerSlowMo.delay();
        }
            // Needs a LineRenderer on this object; only the first point moves, following the
            // falling count.
            GetComponent<LineRenderer>().SetPosition(0, new Vector3(0, 0, count));
        // Spins the bullet mesh 10 degrees around Z per frame, so the rate depends on frame rate:
        // at 60 frames per second it is 600 degrees per second.
        bullet.transform.eulerAngles += new Vector3(0, 0, 10);
        count -= 0.075f;
        
    }

    /// <summary>
    /// An animal or head tag runs the kill logic for the current scene; the Finish tag only clears
    /// Gun.scopedis and removes the bullet.
    /// </summary>
    void OnCollisionEnter(Collision col)
    {
        // The tag list covers Deer1 to Deer6 and head2 to head5; any other tag skips straight to
        // the Finish check.
        if (col.gameObject.tag == "Deer3" || col.gameObject.tag == "Deer1" || col.gameObject.tag == "Deer2" || col.gameObject.tag == "Deer4" ||col.gameObject.tag=="Deer5"|| col.gameObject.tag == "Deer6" || col.gameObject.tag == "head2" || col.gameObject.tag == "head3"|| col.gameObject.tag == "head4"||col.gameObject.tag == "head5")
        {
            print("cloide");
            // Scene 4 zeroes hp on both the target and the object that was hit, so the hit object
            // must carry a DamageManager. It then calls Dead on each of Deer1 to Deer3 still
            // present and sets killcounter to 2.
            if (Application.loadedLevel == 4)
            {
                animalForDist.GetComponent<DamageManager>().hp = 0;
                Hit_Body.killcounter = 2;
                col.gameObject.GetComponent<DamageManager>().hp = 0;
                if (GameObject.FindWithTag("Deer2") != null)
                {
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                    col.gameObject.GetComponent<DamageManager>().hp = 0;
                }
                if (GameObject.FindWithTag("Deer3") != null)
                {                   
                   GameObject.FindWithTag("Deer3").GetComponent<DamageManager>().Dead(0);
                    col.gameObject.GetComponent<DamageManager>().hp = 0;
                }
                if (GameObject.FindWithTag("Deer1") != null)
                {
                    GameObject.FindWithTag("Deer1").GetComponent<DamageManager>().Dead(0);
                    col.gameObject.GetComponent<DamageManager>().hp = 0;
                }
            }
             // Scenes differ only in which tags they kill and in the killcounter value: 5 sets 2,
             // 6 and 10 set 3, and 3 and 2 set 1.
             if (Application.loadedLevel == 5)
            {
                animalForDist.GetComponent<DamageManager>().hp = 0;
                Hit_Body.killcounter = 2;
                if (GameObject.FindWithTag("Deer2") != null)
                { 
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer3") != null)
                {                   
                   GameObject.FindWithTag("Deer3").GetComponent<DamageManager>().Dead(0);
                }
            }
             if (Application.loadedLevel == 6)
            {
                animalForDist.GetComponent<DamageManager>().hp = 0;
                Hit_Body.killcounter = 3;
                if (GameObject.FindWithTag("Deer2") != null)
                { 
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer3") != null)
                {                   
                   GameObject.FindWithTag("Deer3").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer4") != null)
                {                   
                   GameObject.FindWithTag("Deer4").GetComponent<DamageManager>().Dead(0);
                }
                
            }
            // Scenes 7 and 8 kill a single tag without a null check, so that tagged animal must
            // still exist when the bullet lands.
            if (Application.loadedLevel == 7)
            {
                
                     GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
            } 
            if (Application.loadedLevel == 8)
            {
                
                     GameObject.FindWithTag("Deer1").GetComponent<DamageManager>().Dead(0);
            }
            if (Application.loadedLevel == 3)
            {
                animalForDist.GetComponent<DamageManager>().hp = 0;
                Hit_Body.killcounter = 1;
                if (GameObject.FindWithTag("Deer1") != null)
                {
                    GameObject.FindWithTag("Deer1").GetComponent<DamageManager>().Dead(0);

                }
                if (GameObject.FindWithTag("Deer2") != null)
                {
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                }
            }
              // Scene 2 kills only the tracked target, calling Dead before zeroing its hp.
              if (Application.loadedLevel == 2)
            {
                animalForDist.GetComponent<DamageManager>().Dead(0);
                animalForDist.GetComponent<DamageManager>().hp = 0;
                Hit_Body.killcounter = 1;
            }
             if (Application.loadedLevel == 10)
            {
                animalForDist.GetComponent<DamageManager>().hp = 0;
                Hit_Body.killcounter = 3;
                if (GameObject.FindWithTag("Deer2") != null)
                { 
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer3") != null)
                {                   
                   GameObject.FindWithTag("Deer3").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer4") != null)
                {                   
                   GameObject.FindWithTag("Deer4").GetComponent<DamageManager>().Dead(0);
                }
            }
           // Scenes 11 and 14 call Dead on every tag present but leave hp and killcounter as they
           // are.
           if (Application.loadedLevel == 11)
            {
                if (GameObject.FindWithTag("Deer2") != null)
                {
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer3") != null)
                {
                    GameObject.FindWithTag("Deer3").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer4") != null)
                {
                    GameObject.FindWithTag("Deer4").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer1") != null)
                {
                    GameObject.FindWithTag("Deer1").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer5") != null)
                {
                    GameObject.FindWithTag("Deer5").GetComponent<DamageManager>().Dead(0);
                }
            }
         if (Application.loadedLevel == 14)
            {
                if (GameObject.FindWithTag("Deer2") != null)
                {
                    GameObject.FindWithTag("Deer2").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer3") != null)
                {
                    GameObject.FindWithTag("Deer3").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer4") != null)
                {
                    GameObject.FindWithTag("Deer4").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer5") != null)
                {
                    GameObject.FindWithTag("Deer5").GetComponent<DamageManager>().Dead(0);
                }
                if (GameObject.FindWithTag("Deer6") != null)
                {
                    GameObject.FindWithTag("Deer6").GetComponent<DamageManager>().Dead(0);
                }
            }
            // Runs after the per-scene kills, so receivers see the animals already dead.
            SendMessageUpwards(DoHitMethodName, SendMessageOptions.DontRequireReceiver);

            // Blood appears at the bullet's position with no rotation.
            Instantiate(blood, this.transform.position, Quaternion.identity);
            // Destroy takes effect at the end of the frame, so DestSlowMotion below still runs on
            // this object.
            Destroy(this.gameObject);
            DestSlowMotion();
        }
        if (col.gameObject.tag == "Finish")
        {
            Gun.scopedis = false;
            print("cloide");
            Destroy(this.gameObject);
        }
    }
    /// <summary>
    /// Halves the time scale and scales the physics step with it: 0.02 × 0.5 = 0.01, so physics
    /// still runs about 50 steps per real second.
    /// </summary>
    void DestSlowMotion()
    {
        Gun.scopedis = true;
        isFollowing = false;
        Time.timeScale = 0.5f;   
        Time.fixedDeltaTime = 0.02F * Time.timeScale;
    }
    void dest()
    {
        Destroy(this.gameObject);
    }
    /// <summary>
    /// Ends the bullet's slow-motion phase. The time scale is lowered to 1 if it was above 1;
    /// otherwise it is set to 0.8. After DestSlowMotion's 0.5 this gives 0.8 and a physics step of
    /// 0.03 × 0.8 = 0.024.
    /// </summary>
    public void AnimationFunction()
    {
        isFollowing = false;
        Gun.EndSlowMobullet = true;
        ((Animator)MycameraPos.GetComponent("Animator")).enabled = false;
        print("yup");
        if (Time.timeScale > 1.0F)
        {
            Time.timeScale = 1f;
        }
        else
        {
            Time.timeScale = 0.8f;
        }
        Time.fixedDeltaTime = 0.03F * Time.timeScale;
        // Invoke counts scaled time, so the 0.65 s here plus 0.2 s in Delay1 take 0.85 / 0.8 ≈
        // 1.06 real seconds at a time scale of 0.8.
        Invoke("Delay1", 0.65f);

    }
    /// <summary>
    /// The last step of the chain: it restores normal time and removes the bullet two seconds
    /// later.
    /// </summary>
    void Delay()
    {
        Time.timeScale = 1;
        Destroy(gameObject, 2);

    }
    /// <summary>
    /// Adds a second wait before Delay, so normal time returns only after both delays have passed.
    /// </summary>
    void Delay1()
    {
        Invoke("Delay", 0.2f);
    }

}
