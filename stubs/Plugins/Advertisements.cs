// Stand-in for the Unity Ads package: Gameplay only imports its namespace.
namespace UnityEngine.Advertisements
{
	public static class Advertisement { }
}
