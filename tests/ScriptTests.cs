/*
 * Checks the three scripts through the stubs: the meter's fill, which audio source a sound name
 * reaches and how it is pitched, and that a spawned object is handed back to MainPool only after
 * its wait.
 */
using System.Diagnostics;
using PathologicalGames;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void PanicMeterFillsByATenthUpToFull()
	{
		var panic = new GameObject();
		var meter = panic.AddComponent<PanicMeter>();
		var image = panic.AddComponent<Image>();
		meter.SendMessage("Start");
		meter.ChancePanicMeter();
		Assert.Equal(0.1f, image.fillAmount);
		for (var i = 0; i < 10; i++) meter.ChancePanicMeter();
		// Eleven tenths would exceed 1, but the stub Image clamps any value set on fillAmount to
		// the range 0 to 1.
		Assert.Equal(1f, image.fillAmount);
	}

	[Fact]
	public void SoundPlaysOnlyForItsExactName()
	{
		var sounds = new GameObject().AddComponent<SoundController>();
		sounds.jump = new GameObject().AddComponent<AudioSource>();
		sounds.splash = new GameObject().AddComponent<AudioSource>();
		foreach (var name in new[] { "slam", "SLAM", "jump", "", "splash1" }) sounds.PlaySound(name);
		// Of the five names, exactly one clip must reach the jump source, so the case variant and
		// the empty name add nothing to it.
		Assert.Single(sounds.jump.played);
		Assert.InRange(sounds.splash.pitch, 0.4f, 0.9f);
	}

	[Fact]
	public void SpawnedObjectGoesBackToMainPoolAfterItsWait()
	{
		// Pools is static and shared between tests, so a fresh pool is set up here.
		PoolManager.Pools["MainPool"] = new();
		var waiter = new GameObject().AddComponent<WaitAndDestroy>();
		waiter.waitTime = 0.2f;
		var clock = Stopwatch.StartNew();
		waiter.SendMessage("OnSpawned");
		// This only holds because the stub's StartCoroutine blocks through the wait before
		// SendMessage returns.
		Assert.True(clock.ElapsedMilliseconds >= 200);
		Assert.Equal(new[] { waiter.transform }, PoolManager.Pools["MainPool"].despawned);
	}
}
