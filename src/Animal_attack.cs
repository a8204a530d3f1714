/*
 * Makes an animal chase the player with a NavMeshAgent and Rigidbody once the player comes within
 * ActivationDistance, and attack once within attackDist. Chasing and attacking move the body with
 * MovePosition and turn it toward the player each frame. Once the attack clip is playing on the
 * model, the attack sets the static Failcam and Gameplay.timeroff flags. Two seconds later
 * showfail shows the scratch and blood overlays and sets Tiggerfail.fail. Start must run before
 * Update, because it caches the agent, the transform and the original speed that the chase later
 * restores.
 */
using UnityEngine;
using System.Collections;

public class Animal_attack : MonoBehaviour
{

    /// <summary>
    /// This NavMeshAgent on the same object gets the player as its destination every frame while in
    /// range, alongside the Rigidbody moves done here.
    /// </summary>
    private NavMeshAgent agent;

    public float healthreduce;

    public PatrolBehavior Petroling;

    /// <summary>
    /// Disabling this Activeforrunning stops its Update, so pressing Fire can no longer re-enable
    /// its PatrolBehavior once the attack begins.
    /// </summary>
    public Activeforrunning runningoff;

    /// <summary>
    /// This is static, so Start on any instance resets it to false for all of them.
    /// </summary>
    public static bool isDrawBloodTexture = false;

    public GameObject HandScratch;

    public GameObject bloodtexture;

    public Transform player;
    public AnimationClip moveAnim;
    public AnimationClip attackAnim;
    public AnimationClip idleAnim;
    public Transform model;

    private Transform _me;

    public float attackDist = 5f;

    public Transform animalForDist;
    public Transform playerForDist;
    public int ActivationDistance = 30;

    //movement
    public float localSpeed = 5f;
    /// <summary>
    /// Keeps the inspector value of localSpeed, so the chase can restore it after the attack branch
    /// has set the speed to 0.
    /// </summary>
    private float tempspeed;

    //Gun
    public static bool isEnemyHitDown;

    public GameObject FailCamAction;
    public static bool Failcam;

    void Start()
    {
        // Both targets are looked up by the Player tag here, replacing any inspector values, so a
        // Player-tagged object must exist when Start runs.
        player = GameObject.FindGameObjectWithTag("Player").transform;
        playerForDist = GameObject.FindGameObjectWithTag("Player").transform;
        Failcam = false;
        FailCamAction.SetActive(false);



        agent = GetComponent<NavMeshAgent>();

        isDrawBloodTexture = false;
        bloodtexture.SetActive(false);
        HandScratch.SetActive(false);
        tempspeed = localSpeed;
        if (!_me)
        {
            _me = transform;
        }

        // The move and attack clips loop while playing and idle plays once; each clip must exist
        // on the model's Animation component under its own name.
        model.GetComponent<Animation>()[moveAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>().Stop(attackAnim.name);
        model.GetComponent<Animation>()[attackAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>()[idleAnim.name].wrapMode = WrapMode.Once;
    }

    void Update()
    {
        // The range check measures between two separately assigned transforms; outside this range
        // the body is only frozen in place.
        if (Vector3.Distance(playerForDist.position, animalForDist.position) <= ActivationDistance)
        {
            agent.SetDestination(player.position);
            // The single & evaluates both sides. With attackDist 5, a distance of 8 chases, 4
            // attacks, and 8 with isEnemyHitDown set falls to the last branch.
            if (Vector3.Distance(_me.position, player.position) > attackDist & !isEnemyHitDown)
            {
                GetComponent<Rigidbody>().useGravity = true;
                model.GetComponent<Animation>().Stop(attackAnim.name);
                localSpeed = tempspeed;
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                // Turns toward the player at a rate scaled by Time.deltaTime * 9, then keeps only
                // the yaw so the body stays upright.
                _me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9);
                _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
                // The local forward speed becomes a world vector. At localSpeed 5 and a 0.02 s
                // frame, MovePosition advances the body 0.1 units.
                Vector3 speed = _me.TransformDirection(0, 0, localSpeed);
                GetComponent<Rigidbody>().MovePosition(GetComponent<Rigidbody>().position + speed * Time.deltaTime);
                model.GetComponent<Animation>().Play(moveAnim.name);
            }
            else if (Vector3.Distance(_me.position, player.position) <= attackDist)
            {
                // A speed of 0 makes Attack's MovePosition add nothing, so in attack range the
                // animal only turns to face the player.
                localSpeed = 0;
                Petroling.enabled = false;
                runningoff.enabled = false;
                // A new coroutine starts on every frame spent in attack range, so the crossfade is
                // requested again each frame.
                StartCoroutine(AttackAnimation());
                Attack();
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
            }
            else
            {
                model.GetComponent<Animation>()[attackAnim.name].layer = -1;
                localSpeed = tempspeed;
            }
        }
        else
        {
            GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }
    }


    private void Attack()
    {
        Petroling.enabled = false;
        runningoff.enabled = false;
        _me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9);
        _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
        Vector3 speed = _me.TransformDirection(0, 0, localSpeed);
        GetComponent<Rigidbody>().MovePosition(GetComponent<Rigidbody>().position + speed * Time.deltaTime);
        // Capsule direction 1 is the Y axis, so the model's collider stands upright during the
        // attack.
        model.GetComponent<CapsuleCollider>().direction = 1;
        model.GetComponent<CapsuleCollider>().center = new Vector3(0f, 1f, 0.14f);
        // The fail sequence starts only once the attack clip is playing on the model. Invoke is
        // scheduled again on each frame the clip keeps playing.
        if (model.GetComponent<Animation>().IsPlaying(attackAnim.name))
        {
            FailCamAction.SetActive(true);
            Failcam = true;
            Gameplay.timeroff = true;
            Invoke("showfail", 2f);
            // The raycast toward the player only draws a debug line; it does not decide whether
            // the attack lands.
            Vector3 fwd = player.position - this.transform.position;
            RaycastHit hit;
            if (Physics.Raycast(transform.position, fwd, out hit))
            {
                Debug.DrawLine(this.transform.position, hit.collider.transform.position, Color.red);
            }
        }
    }

    /// <summary>
    /// Crossfades the attack clip on this object's Animation, not the model's, then waits seconds
    /// equal to that state's speed value and ends without further action.
    /// </summary>
    IEnumerator AttackAnimation()
    {
        GetComponent<Animation>().CrossFade(attackAnim.name);
        yield return new WaitForSeconds(GetComponent<Animation>()[attackAnim.name].speed);
    }

    /// <summary>
    /// Runs two seconds after the attack clip is seen playing, through Invoke.
    /// </summary>
    void showfail()
    {
        HandScratch.SetActive(true);
        bloodtexture.SetActive(true);
        Tiggerfail.fail = true;
    }

    void OnGUI()
    {
    }

    /// <summary>
    /// Plays the clip from a temporary object at the given position, destroyed after the clip's
    /// length, and plays it once more on this object's AudioSource at volume scale 2.
    /// </summary>
    void PlayAudioClip(AudioClip clip, Vector3 position, float volume)
    {
        GameObject go = new GameObject("One shot audio");
        go.transform.position = position;
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.minDistance = 20;
        source.Play();
        GetComponent<AudioSource>().PlayOneShot(clip, 2f);
        Destroy(go, clip.length);
    }
}
