// Test helper: starts a scene as the Player does, with fresh engine state, and keeps what it prints.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
	public static StringWriter Log = new StringWriter();

	/// <summary>Fresh engine, prefs cleared, scenes registered with that store, first scene loaded.</summary>
	public static void Start(string scene, Store_Zalvomex store = Store_Zalvomex.GoogleFull, int seed = 1)
	{
		Engine.Reset();
		Log = new StringWriter();
		Engine.Out = Log;
		Console.SetOut(Log);
		UnityEngine.Random.InitState(seed);
		Scenes.Register(store);
		Engine.LoadNow(scene);
	}

	/// <summary>Runs Player commands, one a line.</summary>
	public static void Do(params string[] commands)
	{
		foreach (string c in commands) Assert.True(Player.Command(c), c);
	}

	public static string Look() { return Player.Look(); }

	public static T Find<T>(string path) where T : Component
	{
		GameObject go = Player.Find(path);
		Assert.True(go != null, "no active object " + path);
		return go.GetComponent<T>();
	}
}
