/*
 * One static flag, fail, readable and settable from any script.
 */
using UnityEngine;

public class Tiggerfail : MonoBehaviour
{
	public static bool fail;
}
