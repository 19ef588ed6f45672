/*
 * Starts the shared NetworkManager's matchmaker if none is running, and holds a room name that
 * callers can set.
 */
using UnityEngine;
using UnityEngine.Networking;

	public class Host_Game : MonoBehaviour
	{

		uint roomSize = 10;
		string roomName;

		NetworkManager networkManager;

		// Use this for initialization
		void Start()
		{
			networkManager = NetworkManager.singleton;

			if (networkManager.matchMaker == null)
			{
				networkManager.StartMatchMaker();
			}

			// Keeps any name set before Start; only a null name gets the default.
			roomName ??= "romNam";

		}

		public void SetRoomName(string name)
		{
			roomName = name;
		}
	}
