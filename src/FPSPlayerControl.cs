/*
 * Holds one shared static flag, slider, and no behaviour.
 */
using UnityEngine;

public class FPSPlayerControl : MonoBehaviour
{
	public static bool slider;
}
