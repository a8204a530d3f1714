/*
 * Three static flags shared by all code; Gun holds no instance state.
 */
using UnityEngine;

public class Gun : MonoBehaviour
{
	public static bool isSlowMoTrue;
	public static bool scopedis;
	public static bool EndSlowMobullet;
}
