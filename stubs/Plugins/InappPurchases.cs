// Stand-in for the store billing plug-in. No store runs here: a purchase is logged and
// answered unpaid, and nothing is granted.
using UnityEngine;

public class InappPurchases : MonoBehaviour
{
	public void Purchase(string productId)
	{
		Debug.Log("InappPurchases: " + productId + " requested: unpaid, nothing granted");
	}
}
