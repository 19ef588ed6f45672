// Does the engine's part: builds the scene, sends Start, runs a physics step a line of held keys.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Networking;

public static class Scene
{
	public static void Load()
	{
		// Both statics are set before Start is sent, so Host_Game's Start can find them.
		NetworkManager.singleton = new GameObject().AddComponent<NetworkManager>();
		Camera.main = new GameObject().AddComponent<Camera>();
		new GameObject().AddComponent<Host_Game>().SendMessage("Start");
	}

	public static Player Spawn(bool local)
	{
		var body = new GameObject();
		body.AddComponent<Rigidbody>();
		var setup = body.AddComponent<PlayerSetup>();
		var player = body.AddComponent<Player>();
		setup.isLocalPlayer = local;
		// Sets PlayerSetup's non-public field ctd to an array holding only this Player, before any
		// Start runs.
		typeof(PlayerSetup).GetField("ctd", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(setup, new Behaviour[] { player });
		// Start reaches every component in the order added: Rigidbody has none and is skipped,
		// then PlayerSetup, then Player.
		player.SendMessage("Start");
		return player;
	}

	public static void Main()
	{
		Load();
		var player = Spawn(true);
		// Stops when input ends and ReadLine gives null. Each line is the held keys for one
		// physics step.
		while (Console.ReadLine() is string keys)
		{
			Input.held = keys;
			player.SendMessage("FixedUpdate");
			Console.WriteLine(player.GetComponent<Rigidbody>().velocity);
		}
	}
}
