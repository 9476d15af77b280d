// Example: does the engine's part for the scripts in src/, through the stand-ins in stubs/.
using System;
using PathologicalGames;
using UnityEngine;
using UnityEngine.UI;

// Sets up each of the three scripts on its own bare GameObject, calls by hand the methods the
// engine would call, and prints the panic meter's fill, how many times and at what pitch the
// splash source played, and whether the waiter was despawned.
var panic = new GameObject();
var meter = panic.AddComponent<PanicMeter>();
var image = panic.AddComponent<Image>();
meter.SendMessage("Start");
meter.ChancePanicMeter();
Console.WriteLine($"Panic meter fill: {image.fillAmount}");

var sounds = new GameObject().AddComponent<SoundController>();
sounds.splash = new GameObject().AddComponent<AudioSource>();
sounds.PlaySound("splash1");
Console.WriteLine($"splash played {sounds.splash.played.Count} time(s) at pitch {sounds.splash.pitch}");

// The pool is registered first, because indexing the static Pools with a missing key would throw
// KeyNotFoundException at the check below.
PoolManager.Pools["MainPool"] = new();
var waiter = new GameObject().AddComponent<WaitAndDestroy>();
waiter.waitTime = 1;
waiter.SendMessage("OnSpawned");
Console.WriteLine($"Back in MainPool: {PoolManager.Pools["MainPool"].despawned.Contains(waiter.transform)}");
