// Stand-ins for the Unity engine and its DOTween and PoolManager assets: only what src/ and the example call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class GameObject
	{
		public Transform transform = new();
		public List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Transform { }

	public class AudioClip { }

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => gameObject.components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// Invokes the method only on this component and returns its result, unlike Unity, which
		/// calls it on every script of the GameObject and returns nothing.
		/// </summary>
		public object SendMessage(string methodName) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the coroutine to its end at once, sleeping the thread at each wait, unlike Unity,
		/// which steps it over later frames and returns at once.
		/// </summary>
		public void StartCoroutine(string methodName)
		{
			var routine = (IEnumerator)SendMessage(methodName);
			while (routine.MoveNext())
				if (routine.Current is WaitForSeconds wait)
					System.Threading.Thread.Sleep((int)(wait.seconds * 1000));
		}
	}

	public class WaitForSeconds(float seconds)
	{
		public float seconds = seconds;
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public float pitch = 1;
		public List<AudioClip> played = new();

		public void PlayOneShot(AudioClip shot) => played.Add(shot);
	}

	public static class Random
	{
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}
}

namespace UnityEngine.UI
{
	public class Image : Component
	{
		public float fillAmount { get; set => field = System.Math.Clamp(value, 0, 1); }
	}
}

namespace DG.Tweening { }

namespace PathologicalGames
{
	public static class PoolManager
	{
		public static Dictionary<string, SpawnPool> Pools = new();
	}

	public class SpawnPool
	{
		public List<Transform> despawned = new();

		public void Despawn(Transform instance) => despawned.Add(instance);
	}
}
