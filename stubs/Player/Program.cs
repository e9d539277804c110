// The host stand-in for the engine's player: builds the first scene, then reads commands from
// standard input, one a line: tap PATH, wait SECONDS, look, prefs, quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

public static class Player
{
	public static int Main(string[] args)
	{
		string first = Scenes.Splash;
		Store_Zalvomex store = Store_Zalvomex.GoogleFull;
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--store" && i + 1 < args.Length) store = (Store_Zalvomex)Enum.Parse(typeof(Store_Zalvomex), args[++i]);
			else first = args[i];
		}
		Scenes.Register(store);
		Engine.LoadNow(first);
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0) continue;
			Console.WriteLine("> " + line);
			Command(line);
		}
		return 0;
	}

	/// <summary>Runs one command line; false for an unknown one.</summary>
	public static bool Command(string line)
	{
		string[] parts = line.Split(new[] { ' ' }, 2);
		string arg = parts.Length > 1 ? parts[1].Trim() : "";
		switch (parts[0])
		{
		case "tap":
			Console.WriteLine(Tap(arg) ? "tapped " + arg : "no active object " + arg);
			return true;
		case "wait":
			Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture));
			return true;
		case "look":
			Console.Write(Look());
			return true;
		case "prefs":
			foreach (KeyValuePair<string, object> kv in PlayerPrefs.All()) Console.WriteLine(kv.Key + " = " + kv.Value);
			return true;
		case "quit":
			Engine.QuitRequested = true;
			return true;
		}
		Console.WriteLine("unknown command: " + parts[0] + " (tap PATH, wait SECONDS, look, prefs, quit)");
		return false;
	}

	/// <summary>Delivers a click to the active object at that name or slash path.</summary>
	public static bool Tap(string path)
	{
		GameObject go = Find(path);
		if (go == null) return false;
		go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		return true;
	}

	/// <summary>The active object at that name or slash path.</summary>
	public static GameObject Find(string path)
	{
		return GameObject.Find(path);
	}

	public static string PathOf(Transform t)
	{
		return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
	}

	/// <summary>The scene name and what is on screen: labels, buttons, sprites and the sounds playing.</summary>
	public static string Look()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendLine("scene " + Application.loadedLevelName);
		foreach (GameObject go in Engine.SceneObjects())
		{
			if (!go.activeInHierarchy) continue;
			UILabel label = go.GetComponent<UILabel>();
			if (label != null && label.enabled) sb.AppendLine("label " + PathOf(go.transform) + ": " + label.text);
			UIButton button = go.GetComponent<UIButton>();
			if (button != null && button.enabled) sb.AppendLine("button " + PathOf(go.transform));
			UISprite sprite = go.GetComponent<UISprite>();
			UI2DSprite sprite2D = go.GetComponent<UI2DSprite>();
			if ((sprite != null && sprite.enabled) || (sprite2D != null && sprite2D.enabled))
			{
				Vector3 p = go.transform.localPosition;
				sb.AppendLine("sprite " + PathOf(go.transform) + (sprite != null && sprite.spriteName != "" ? ": " + sprite.spriteName : "")
					+ (p.x != 0f || p.y != 0f ? string.Format(CultureInfo.InvariantCulture, " at {0:0.#},{1:0.#}", p.x, p.y) : ""));
			}
			foreach (AudioSource source in go.GetComponents<AudioSource>())
				foreach (AudioClip clip in source.Sounding())
					sb.AppendLine("sound " + PathOf(go.transform) + ": " + clip.name);
		}
		return sb.ToString();
	}
}
