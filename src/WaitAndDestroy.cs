/*
 * Returns a pooled object to "MainPool" waitTime seconds after the pool spawns it.
 */
using UnityEngine;
using System.Collections;
using PathologicalGames;

public class WaitAndDestroy : MonoBehaviour {
	
	private void OnSpawned() {
        StartCoroutine("DespawnThis");
	}

    public float waitTime;
	IEnumerator DespawnThis() {
		yield return new WaitForSeconds(waitTime);
		PoolManager.Pools["MainPool"].Despawn(transform);
	}
}
