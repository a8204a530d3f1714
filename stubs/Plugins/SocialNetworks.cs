// Stand-in for the native share plug-in: the share is logged.
using UnityEngine;

public static class SocialNetworks
{
	public static void ShareURL(string title, string url)
	{
		Debug.Log("Share: " + title + " " + url);
	}
}
