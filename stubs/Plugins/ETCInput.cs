// Stand-in for the Easy Touch Controls asset (ETCInput): its on-screen buttons are the
// engine stand-in's virtual buttons, held by the host.
using UnityEngine;

public static class ETCInput
{
	public static bool GetButton(string buttonName)
	{
		return Input.GetButton(buttonName);
	}
}
