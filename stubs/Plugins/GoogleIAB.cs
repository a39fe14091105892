// Stand-in for the Google billing plug-in. No store is reached and the licence key is not checked:
// every purchase is unpaid and fails, and the inventory holds no purchase, unless a test's own call
// to Own marks a product as bought.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GooglePurchase
{
	public string productId;
	public override string ToString() { return productId; }
}

public class GoogleSkuInfo
{
	public string productId;
	public override string ToString() { return productId; }
}

public static class GoogleIABManager
{
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
#pragma warning disable CS0067 // never raised: the stand-in's inventory query does not fail
	public static event Action<string> queryInventoryFailedEvent;
#pragma warning restore CS0067

	internal static void Purchased(GooglePurchase purchase) { purchaseSucceededEvent?.Invoke(purchase); }
	internal static void PurchaseFailed(string error) { purchaseFailedEvent?.Invoke(error); }
	internal static void Inventory(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) { queryInventorySucceededEvent?.Invoke(purchases, skus); }
	internal static void Clear()
	{
		purchaseSucceededEvent = null;
		purchaseFailedEvent = null;
		queryInventorySucceededEvent = null;
	}
}

public static class GoogleIAB
{
	static readonly HashSet<string> owned = new HashSet<string>();

	// The products the game named, in order.
	public static readonly List<string> Products = new List<string>();

	public static void init(string publicKey) { Debug.Log("[Billing] init"); }

	public static void purchaseProduct(string sku, string developerPayload)
	{
		Debug.Log("[Billing] purchaseProduct " + sku);
		Products.Add(sku);
		if (owned.Contains(sku)) GoogleIABManager.Purchased(new GooglePurchase { productId = sku });
		else GoogleIABManager.PurchaseFailed("unpaid: " + sku);
	}

	public static void queryInventory(string[] skus)
	{
		Debug.Log("[Billing] queryInventory " + string.Join(", ", skus));
		Products.AddRange(skus);
		GoogleIABManager.Inventory(skus.Where(owned.Contains).Select(s => new GooglePurchase { productId = s }).ToList(),
			skus.Select(s => new GoogleSkuInfo { productId = s }).ToList());
	}

	// Test side: a product bought before, which purchases and the inventory then find.
	public static void Own(string sku) { owned.Add(sku); }

	// Host side: nothing owned or named, no listeners.
	public static void Reset()
	{
		owned.Clear();
		Products.Clear();
		GoogleIABManager.Clear();
	}
}

namespace Prime31
{
	public static class Utils
	{
		public static void logObject(object obj)
		{
			Debug.Log(obj is System.Collections.IEnumerable items ? "[" + string.Join(", ", items.Cast<object>()) + "]" : obj);
		}
	}
}
