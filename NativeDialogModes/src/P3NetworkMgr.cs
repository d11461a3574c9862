using System;
using System.Collections.Generic;
using UnityEngine;
using ExitGames.Client.Photon;
using Assets.Handlers;

/// <summary>
/// The receivers of the game server's replies: each screen or manager registers its RecvEvent
/// under its own type, and a request's reply goes to the type that sent it.
/// </summary>
public enum eNetworkObjectType
{
	GlobalEvent,
	Billing,
	MainScene_Tower,
	MainScene_EventNotice,
	LoginScene,
	MainScene_EventShop,
}

/// <summary>
/// The game's connection to its server through Photon. Requests leave through controller; each
/// reply comes back on a later frame as an OperationResponse whose Parameters[1] is the protobuf
/// body and Parameters[2] the protocol id, and goes to the handler registered for its type.
/// </summary>
public class P3NetworkMgr : MonoBehaviour, IPhotonPeerListener
{
	public delegate void RecvEventHandler(OperationResponse response);

	static P3NetworkMgr instance;

	public P3NetworkController controller;
	PhotonPeer _peer;
	readonly Dictionary<eNetworkObjectType, RecvEventHandler> _handlers = new Dictionary<eNetworkObjectType, RecvEventHandler>();

	public static P3NetworkMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3NetworkMgr";
				instance = go.AddComponent(typeof(P3NetworkMgr)) as P3NetworkMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	void Awake()
	{
		controller = new P3NetworkController(this);
		_peer = new PhotonPeer(this, ConnectionProtocol.Udp);
		_peer.Connect(P3Settings.strGameServerAddress, "P3");
	}

	void Update()
	{
		_peer.Service();
	}

	/// <summary>
	/// Registers the handler of the replies to objectType's requests; null unregisters it.
	/// </summary>
	public void SetNetworkObject(eNetworkObjectType objectType, RecvEventHandler handler)
	{
		if (handler == null)
			_handlers.Remove(objectType);
		else
			_handlers[objectType] = handler;
	}

	public void Send(eNetworkObjectType objectType, Enum protocol, object message)
	{
		Debug.Log("P3NetworkMgr: " + objectType + " sends " + protocol + " (" + message.GetType().Name + ")");
		Dictionary<byte, object> parameters = new Dictionary<byte, object>();
		parameters[1] = P3ProtoBufSerializer.Serialize(message);
		parameters[2] = Convert.ToInt32(protocol);
		_peer.OpCustom((byte)objectType, parameters, true);
	}

	public void OnOperationResponse(OperationResponse response)
	{
		eNetworkObjectType objectType = (eNetworkObjectType)response.OperationCode;
		RecvEventHandler handler;
		if (_handlers.TryGetValue(objectType, out handler))
			handler(response);
		else
			Debug.LogWarning("P3NetworkMgr: no " + objectType + " handler for protocol " + response.Parameters[2]);
	}
}
