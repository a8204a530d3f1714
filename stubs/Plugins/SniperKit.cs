// Stand-ins for the sniper kit's bullet, hit zones and animal health (AS_Bullet, Hit_Body, DamageManager).
// The kit counts hits in these statics; here the host sets them (the example's `set` command).
using UnityEngine;

public class AS_Bullet
{
	public static int head;
	public static int body;
	public static int leg;
	public static bool headshot;
	public static bool bodyshot;
	public static bool legshot;
}

public class Hit_Body
{
	public static int killcounter;
}

public class DamageManager : MonoBehaviour
{
	public int hp = 100;

	// The animal dies: it is removed from the scene.
	public void Dead(int state)
	{
		Destroy(gameObject);
	}
}
