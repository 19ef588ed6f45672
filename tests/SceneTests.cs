/*
 * Each test gets a freshly loaded scene from the constructor, because xUnit creates a new class
 * instance per test. The tests then send messages to components and check the matchmaker, the
 * camera and the player's physics state.
 */
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

public class SceneTests
{
	public SceneTests() => Scene.Load();

	[Fact]
	public void HostMenuStartsOneMatchMaker()
	{
		var first = NetworkManager.singleton.matchMaker;
		// A second Host_Game Start must keep the matchmaker object that already exists.
		new GameObject().AddComponent<Host_Game>().SendMessage("Start");
		Assert.NotNull(first);
		Assert.Same(first, NetworkManager.singleton.matchMaker);
	}

	[Fact]
	public void PlayerSetupTurnsOffRemoteCopiesOrTheCamera()
	{
		Assert.False(Scene.Spawn(false).enabled);
		Assert.True(Camera.main.gameObject.activeSelf);
		Assert.True(Scene.Spawn(true).enabled);
		Assert.False(Camera.main.gameObject.activeSelf);
	}

	[Fact]
	public void PlayerControlsMoveAndRespawn()
	{
		var player = Scene.Spawn(true);
		Input.held = "wd";
		player.SendMessage("FixedUpdate");
		// With deltaTime 0.02 and keys w and d, the expected velocity is (0.2, 0, 0.2).
		Assert.Equal(new Vector3(10 * Time.deltaTime, 0, 10 * Time.deltaTime), player.GetComponent<Rigidbody>().velocity);
		player.transform.position = new Vector3(0, -11, 0);
		player.SendMessage("FixedUpdate");
		Assert.Equal(new Vector3(0, 0, -3), player.transform.position);
	}
}
