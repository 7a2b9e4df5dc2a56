using UnityEngine;
using System.Collections.Generic;

namespace JalrolixPoolingSystem
{
	/// <summary>
	/// Bullets and muzzle effects are reused: Spawn hands back a copy of the prefab that is free
	/// again (turned off), or a new one, placed and active.
	/// </summary>
	public class EZ_PoolManager
	{
		private static Dictionary<Transform, List<Transform>> Pools = new Dictionary<Transform, List<Transform>>();

		public static Transform Spawn(Transform prefab, Vector3 position, Quaternion rotation)
		{
			List<Transform> pool;
			if (!Pools.TryGetValue(prefab, out pool))
			{
				pool = new List<Transform>();
				Pools[prefab] = pool;
			}
			pool.RemoveAll(t => t == null);
			Transform item = pool.Find(t => !t.gameObject.activeSelf);
			if (item == null)
			{
				item = Object.Instantiate(prefab, position, rotation);
				pool.Add(item);
			}
			item.position = position;
			item.rotation = rotation;
			item.gameObject.SetActive(true);
			return item;
		}
	}
}

namespace GaurangPoolingSystem
{
	/// <summary>
	/// The same pool under the name that the jeeps and drones use.
	/// </summary>
	public class EZ_PoolManager : JalrolixPoolingSystem.EZ_PoolManager
	{
	}
}
