// Replacement for the Photon client (ExitGames.Client.Photon) with the members the game uses: the
// peer connects to the game-server stand-in on this machine, carries each operation request to it
// and hands its response to the listener in a Service call of a later frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ExitGames.Client.Photon
{
	public enum ConnectionProtocol
	{
		Udp = 0,
		Tcp = 1,
	}

	public interface IPhotonPeerListener
	{
		void OnOperationResponse(OperationResponse operationResponse);
	}

	public class OperationRequest
	{
		public byte OperationCode;
		public Dictionary<byte, object> Parameters;
	}

	public class OperationResponse
	{
		public byte OperationCode;
		public short ReturnCode;
		public Dictionary<byte, object> Parameters = new Dictionary<byte, object>();
	}

	public class PhotonPeer
	{
		readonly IPhotonPeerListener listener;
		readonly List<KeyValuePair<int, OperationRequest>> outgoing = new List<KeyValuePair<int, OperationRequest>>();
		GameServer server;

		public PhotonPeer(IPhotonPeerListener listener, ConnectionProtocol protocolType)
		{
			this.listener = listener;
		}

		public string ServerAddress { get; private set; }

		// Only an address of this machine is served: the game-server stand-in runs here.
		public bool Connect(string serverAddress, string applicationName)
		{
			ServerAddress = serverAddress;
			if (!new Uri("udp://" + serverAddress).IsLoopback)
			{
				Debug.LogError("PhotonPeer.Connect(" + serverAddress + "): only this machine's game server can be reached here");
				return false;
			}
			Debug.Log("PhotonPeer.Connect(" + serverAddress + ", " + applicationName + ")");
			server = new GameServer();
			return true;
		}

		public bool OpCustom(byte customOpCode, Dictionary<byte, object> customOpParameters, bool sendReliable)
		{
			if (server == null)
			{
				Debug.LogError("PhotonPeer.OpCustom(" + customOpCode + "): not connected");
				return false;
			}
			outgoing.Add(new KeyValuePair<int, OperationRequest>(Time.frameCount, new OperationRequest { OperationCode = customOpCode, Parameters = customOpParameters }));
			return true;
		}

		// Sends the requests of earlier frames and dispatches the server's responses.
		public void Service()
		{
			foreach (KeyValuePair<int, OperationRequest> sent in outgoing.ToArray())
				if (sent.Key < Time.frameCount)
				{
					outgoing.Remove(sent);
					OperationResponse response = server.Handle(sent.Value);
					if (response == null)
						continue;
					Debug.Log("PhotonPeer: response " + response.Parameters[2] + " (" + ((byte[])response.Parameters[1]).Length + " bytes) to operation " + response.OperationCode);
					listener.OnOperationResponse(response);
				}
		}
	}
}
