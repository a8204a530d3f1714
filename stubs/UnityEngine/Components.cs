// Stand-in for the Unity engine's built-in components: cameras, audio, animation, rigidbodies,
// colliders, line renderers and the navmesh agent. Plain: no rendering, sound, navmesh or physics solver.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour { }

    public class Animator : Behaviour { }

    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public float minDistance = 1;
        // Host: the last clip played as a one-shot.
        public AudioClip lastOneShot { get; private set; }

        public void Play() { }
        public void PlayOneShot(AudioClip clip, float volumeScale = 1f) => lastOneShot = clip;
    }

    public class AnimationClip : Object { }

    public enum WrapMode { Once = 1, Loop = 2 }

    public class AnimationState
    {
        public WrapMode wrapMode;
        public int layer;
        public float speed = 1;
    }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;

        /// <summary>
        /// Any name gets a state, made on first use, where Unity's indexer gives null for a clip
        /// the component does not hold.
        /// </summary>
        public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState();
        public void Play(string name) => playing = name;
        /// <summary>
        /// CrossFade switches at once with no blend, unlike Unity; IsPlaying turns false for the
        /// old clip straight away.
        /// </summary>
        public void CrossFade(string name) => playing = name;
        public void Stop(string name) { if (playing == name) playing = null; }
        public bool IsPlaying(string name) => playing == name;
    }

    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

    // AddForce adds to a velocity that each FixedUpdate applies, unless all is frozen.
    public class Rigidbody : Component
    {
        public bool useGravity = true;
        public RigidbodyConstraints constraints;
        public Vector3 velocity;

        public Vector3 position { get => transform.position; set => transform.position = value; }
        public void MovePosition(Vector3 position) => transform.position = position;
        public void AddForce(Vector3 force) => velocity += force * Engine.FrameTime;
    }

    public class Collider : Component { }

    public class CapsuleCollider : Collider
    {
        public int direction;
        public Vector3 center;
    }

    public class LineRenderer : Component
    {
        public readonly Vector3[] positions = new Vector3[2];
        public void SetPosition(int index, Vector3 position) => positions[index] = position;
    }

    public class NavMeshAgent : Behaviour
    {
        public Vector3 destination;
        public bool SetDestination(Vector3 target) { destination = target; return true; }
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        internal Collision(GameObject other) { gameObject = other; }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    // No colliders are modelled: a ray hits nothing.
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
        {
            hit = default;
            return false;
        }
    }
}
