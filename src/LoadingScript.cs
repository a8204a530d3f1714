/*
 * One static flag, disactiveloading; the class adds no other members.
 */
using UnityEngine;

public class LoadingScript : MonoBehaviour
{
	public static bool disactiveloading;
}
