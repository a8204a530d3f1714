/*
 * An empty script whose enabled flag the tests read on animals.
 */
using UnityEngine;

public class PatrolBehavior : MonoBehaviour
{
}
