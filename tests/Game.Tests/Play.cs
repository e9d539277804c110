// Test helper: starts a scene as the Player does, with fresh engine state, and keeps what it prints.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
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

/// <summary>Points connection checks at 127.0.0.1: a server answering 200 (online), after a delay if given, or a closed port.</summary>
public sealed class Net : IDisposable
{
	readonly IWebProxy m_Saved = WebRequest.DefaultWebProxy;
	readonly TcpListener m_Server;
	readonly int m_DelayMs;

	public Net(bool online, int delayMs = 0)
	{
		m_DelayMs = delayMs;
		int port = 1;
		if (online)
		{
			m_Server = new TcpListener(IPAddress.Loopback, 0);
			m_Server.Start();
			m_Server.BeginAcceptTcpClient(Answer, null);
			port = ((IPEndPoint)m_Server.LocalEndpoint).Port;
		}
		WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
	}

	void Answer(IAsyncResult r)
	{
		try
		{
			using (TcpClient c = m_Server.EndAcceptTcpClient(r))
			{
				m_Server.BeginAcceptTcpClient(Answer, null);
				NetworkStream s = c.GetStream();
				byte[] buf = new byte[4096];
				string head = "";
				while (!head.Contains("\r\n\r\n"))
				{
					int n = s.Read(buf, 0, buf.Length);
					if (n <= 0) break;
					head += Encoding.ASCII.GetString(buf, 0, n);
				}
				System.Threading.Thread.Sleep(m_DelayMs);
				byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 2\r\nConnection: close\r\n\r\nok");
				s.Write(reply, 0, reply.Length);
			}
		}
		catch (Exception) { }
	}

	public void Dispose()
	{
		WebRequest.DefaultWebProxy = m_Saved;
		if (m_Server != null) m_Server.Stop();
	}
}
