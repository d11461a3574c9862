using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

using dralelor;
using ExitGames.Client.Photon;
using nordevex;
using Assets.Handlers;

/// <summary>
/// Billing manager for the old flow: requests a purchase key from the game server, then handles the
/// server's key, grant and consume replies. Reach it only through Instance.
/// </summary>
public class P3InAppBillingMgr : MonoBehaviour {
	
	static P3InAppBillingMgr instance;

	public const string base64EncodedPublicKeyA = "REPLACE_WITH_YOUR_PUBLIC_KEY";
	public const string base64EncodedPublicKey = "REPLACE_WITH_YOUR_PUBLIC_KEY";
	public const string base64EncodedPublicKeyB = "REPLACE_WITH_YOUR_PUBLIC_KEY";
	public const string base64EncodedPublicKeyC = "REPLACE_WITH_YOUR_PUBLIC_KEY";
	
	public string currentSKU = string.Empty;
	public string currentDeveloperPayload = string.Empty;

	private P3NetworkMgr _networkMgr;

	public eInappState inAppState;

	static bool	_isInited;

	public eProviderType providerType = eProviderType.SKP_MAX;

	public List<string> listSKU = new List<string>();

	private P3InAppBillingMgr()
	{
	}
	
	/// <summary>
	/// Created on first access as a persistent GameObject, so the Billing handler registered in
	/// OnEnable survives scene loads.
	/// </summary>
	public static P3InAppBillingMgr Instance
	{
		get
		{
			if (instance == null)
			{
				GameObject go = new GameObject();
				go.name = "_P3InAppBillingMgr";
				instance = go.AddComponent(typeof(P3InAppBillingMgr)) as P3InAppBillingMgr;
				DontDestroyOnLoad(go);
			}

			return instance;
		}
	}

	// Use this for initialization
	void Awake()
	{
		_networkMgr = P3NetworkMgr.Instance;
	}
	
	/// <summary>
	/// Awake runs before OnEnable, so _networkMgr is already set when the Billing handler is
	/// registered here.
	/// </summary>
	void OnEnable()
	{
		if(_networkMgr != null)
			_networkMgr.SetNetworkObject(eNetworkObjectType.Billing, RecvEvent);
	}
	
	void OnDisable()
	{
		if(_networkMgr != null)
			_networkMgr.SetNetworkObject(eNetworkObjectType.Billing, null);
	}

	/// <summary>
	/// Any platform other than Android or iOS gets SKP_MAX, which marks the store as unsupported.
	/// </summary>
	public void Init()
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			providerType = eProviderType.SKP_GOOGLEPLAY;
		}
		else if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			providerType = eProviderType.SKP_APPLE;
		}
		else
		{
			providerType = eProviderType.SKP_MAX;  //지원하지 않음.
		}
		
		// On non-Android platforms init returns without doing anything, so _isInited stays false
		// there.
		init();
	}

	// inapp purchase
	void ShowBillingInitFail()
	{
		SystemMsgMgr.Instance.ShowMessage(
			//@SYSTEM_MESSAGE_BILLING_INIT_FAIL="결제 서버에 연결할 수 없습니다. 잠시후에 다시 시도해주세요."
			Util.NSL("알림", string.Empty),
			Util.NSL("결제 서버에 연결할 수 없습니다. 잠시후에 다시 시도해주세요.", string.Empty),
			SystemMsgMgr.Instance.gameObject, "CloseMessage"); // 결제 메세지를 출력합니다.
	}

	public void Purchase(string SKU)
	{
		if(!P3InAppBillingMgr.isInited)
		{
			ShowBillingInitFail();
			return;
		}

		// A purchase still in progress is only logged, then replaced by the new SKU.
		if(inAppState != eInappState.None)
		{
			Debug.LogWarning("@@@ "+GetType().Name+" : inAppState : "+ inAppState);
		}
		
		currentSKU = SKU;
		// Resetting to None here is what lets the key reply move the state to BeginBuy.
		inAppState = eInappState.None;

		// in-app-bill 시작을 알림.
		_networkMgr.controller.ReqShopInappBuyKey(providerType, currentSKU);
	}


	/// <summary>
	/// True only on iOS newer than 6.1. For example, "iOS 6.1.2" parses to 6, 1, 2 and returns
	/// true, while "6.1" alone returns false. Missing or unparsable parts count as 0.
	/// </summary>
	public static bool IsOverIOS61()
	{
		if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Debug.Log("OS Version : " + SystemInfo.operatingSystem);
			int iOS_Ver1 = 0;
			int iOS_Ver2 = 0;
			int iOS_Ver3 = 0;

			string verStr = SystemInfo.operatingSystem.Replace("iPhone OS ", string.Empty).Replace("iOS ", string.Empty);
			string[] vers = verStr.Split('.');
			Int32.TryParse(vers[0], out iOS_Ver1);
			if(vers.Length > 1)
			{
				Int32.TryParse(vers[1], out iOS_Ver2);
			}
			if(vers.Length > 2)
			{
				Int32.TryParse(vers[2], out iOS_Ver3);
			}
			
			if(iOS_Ver1 > 6 || (iOS_Ver1 == 6 && iOS_Ver2 > 1) || (iOS_Ver1 == 6 && iOS_Ver2 == 1 && iOS_Ver3 > 0))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Parameter 1 carries the protobuf payload and parameter 2 the protocol id. Both casts throw
	/// if either parameter is missing or has another type.
	/// </summary>
	public void RecvEvent(OperationResponse response)
	{
		MemoryStream stream = new MemoryStream((byte[])response.Parameters[(byte)1]);
		int iProtocol = (int)response.Parameters[(byte)2];
		
		switch(iProtocol)
		{
		//in-app 지급 전 처리.
		case (int)NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_KEY:
		{
			ResShopInappBuyKey res =	P3ProtoBufSerializer.Deserialize<ResShopInappBuyKey>(stream);

			Debug.Log("RES_SHOP_INAPP_BUY_KEY");

			// A mismatch in state, provider or SKU is only logged. The returned key is still
			// stored and the state still becomes BeginBuy.
			if(res.result == ResShopInappBuyKey.ResultCode.OK)
			{
				if(inAppState != eInappState.None)
				{
					Debug.LogError("@@@ ResShopInappBuyKey. inAppState : " + inAppState);
				}

				if(providerType != res.provider_type)
				{
					Debug.LogError("@@@ ResShopInappBuyKey. providerType != res.provider_type ");
				}

				if(currentSKU != res.product_id)
				{
					Debug.LogError("@@@ ResShopInappBuyKey. currentSKU != res.product_id");
				}

				inAppState = eInappState.BeginBuy;
				currentDeveloperPayload = res.key; // 결제 시작.
				Fenvirio.FenvirioSDK.Pay.requestPay(currentSKU, currentDeveloperPayload, gameObject.name);
			}
			else
			{
				// Result codes without a case leave errMsg empty, and only the title is shown.
				string errMsg = string.Empty;
				switch(res.result)
				{
				case ResShopInappBuyKey.ResultCode.UNKNOWN_ERROR:  // 서버 에러 : 알려지지 않은 문제
					//@SERVER_ERROR_UNKNOWN_ERROR="알려지지 않은 문제가 발생했습니다."
					errMsg = Util.NSL("알려지지 않은 문제가 발생했습니다.", string.Empty);
					break;
				case ResShopInappBuyKey.ResultCode.TABLEDATA_ERROR: // 서버 에러 : 테이블 에러
					//@SERVER_ERROR_INVALID_TABLEDATA="테이블 데이터 오류입니다."
					errMsg = Util.NSL("테이블 데이터 오류입니다.", string.Empty);
					break;
				}



				P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(
					//@SERVER_ERROR_INAPP_BUY_KEY="게임서버에 결제용 키값 요청 실패"
					Util.NSL("게임서버에 결제용 키값 요청 실패", string.Empty), errMsg);
			}
		}
			break;

		//in-app 지급하고 
		case (int)NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY:
		{
			ResShopInappBuy res =	P3ProtoBufSerializer.Deserialize<ResShopInappBuy>(stream);

			Debug.Log("RES_SHOP_INAPP_BUY");

			if(res.result == ResShopInappBuy.ResultCode.OK)
			{
				//Jewel 업데이트
				P3GameMgr.Instance.iJewel = res.current_cash;

				P3GlobalDatas.UpdateJewel(); //리소스정보 갱신

				_networkMgr.controller.ReqShopInappBuyConsume(providerType, currentSKU, currentDeveloperPayload);
			}
			else
			{
				string errMsg = string.Empty;
				switch(res.result)
				{
				case ResShopInappBuy.ResultCode.UNKNOWN_ERROR:  // 서버 에러 : 알려지지 않은 문제
					//@SERVER_ERROR_UNKNOWN_ERROR="알려지지 않은 문제가 발생했습니다."
					errMsg = Util.NSL("알려지지 않은 문제가 발생했습니다.", string.Empty);
					break;
				case ResShopInappBuy.ResultCode.TABLEDATA_ERROR: // 서버 에러 : 테이블 에러
					//@SERVER_ERROR_INVALID_TABLEDATA="테이블 데이터 오류입니다."
					errMsg = Util.NSL("테이블 데이터 오류입니다.", string.Empty);
					break;
				case ResShopInappBuy.ResultCode.RECEIPT_DATA_NOT_FOUND: // 서버 에러 : 데이터 찾기 실패
					//@SERVER_ERROR_NOT_FOUND_DATA="데이터를 찾을 수 없습니다."
					errMsg = Util.NSL("데이터를 찾을 수 없습니다.", string.Empty);
					break;
				case ResShopInappBuy.ResultCode.RECEIPT_INVALIDATE: // 서버 에러 : 영수증 검증 실패
					//@SERVER_ERROR_INVALIDATE_POID="영수증 정보가 잘못되었습니다."
					errMsg = Util.NSL("영수증 정보가 잘못되었습니다.", string.Empty);
					break;

				}

				P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(
					//@SERVER_ERROR_INAPP_COMPLETE="게임서버에 결제 상품 지급 확인 요청 실패"
					Util.NSL("게임서버에 결제 상품 지급 확인 요청 실패", string.Empty), errMsg);
			}
			
		}
			break;
		
			//in-app 지급하고 구매 정상 완료 처리 (소모성 아이템 요청 : 구글 1.5v대응)
		case (int)NETWORK_PROTOCOL.RES_SHOP_INAPP_BUY_CONSUME:
		{
			ResShopInappBuyConsume res =	P3ProtoBufSerializer.Deserialize<ResShopInappBuyConsume>(stream);

			Debug.Log("RES_SHOP_INAPP_BUY_CONSUME");

			if(res.result == ResShopInappBuyConsume.ResultCode.OK)
			{
				// The shop panel may not be open, so the confirmation is skipped when it is null.
				if(P3GlobalDatas.scriptPanelShopMgr != null)
				{
					P3GlobalDatas.scriptPanelShopMgr.ShopMessageConfirm();
				}
			}
			else
			{
				string errMsg = string.Empty;
				switch(res.result)
				{
				case ResShopInappBuyConsume.ResultCode.UNKNOWN_ERROR:  // 서버 에러 : 알려지지 않은 문제
					//@SERVER_ERROR_UNKNOWN_ERROR="알려지지 않은 문제가 발생했습니다."
					errMsg = Util.NSL("알려지지 않은 문제가 발생했습니다.", string.Empty);
					break;
				case ResShopInappBuyConsume.ResultCode.TABLEDATA_ERROR: // 서버 에러 : 테이블 에러
					//@SERVER_ERROR_INVALID_TABLEDATA="테이블 데이터 오류입니다."
					errMsg = Util.NSL("테이블 데이터 오류입니다.", string.Empty);
					break;
				case ResShopInappBuyConsume.ResultCode.RECEIPT_INVALIDATE: // 서버 에러 : 영수증 검증 실패
					//@SERVER_ERROR_INVALIDATE_POID="영수증 정보가 잘못되었습니다."
					errMsg = Util.NSL("영수증 정보가 잘못되었습니다.", string.Empty);
					break;
				case ResShopInappBuyConsume.ResultCode.ALREADY_CONSUMED: // 서버 에러 : 이미 소모처리된 아이템
					//@SERVER_ERROR_ALREADY_CONSUMED="이미 소모한 상품입니다."
					errMsg = Util.NSL("이미 소모한 상품입니다.", string.Empty);
					break;
				}

				P3GlobalEventMgr.Instance.ShowNetworkErrorMessage(
					//@SERVER_ERROR_CONSUME_CONFIRM="게임서버에 결제 상품 소모 확인 요청 실패"
					Util.NSL("게임서버에 결제 상품 소모 확인 요청 실패", string.Empty), errMsg);
			}
		}
			break;
		
		default:
			Debug.Log("Error : Unknown Protocol["+ iProtocol +"]");
			break;
		}
		return;
	}


	/// <summary>
	/// The store's answer to the purchase (from the pay SDK, or the iOS SDK listener): a paid
	/// purchase's receipt goes to the game server, which checks it and grants the product.
	/// </summary>
	public void onPaySuccess(string payInfo)
	{
		_networkMgr.controller.ReqShopInappBuy(providerType, currentSKU, currentDeveloperPayload, payInfo);
	}

	public void onPayFailed(string error)
	{
		inAppState = eInappState.None;
		SystemMsgMgr.Instance.ShowMessage(
			Util.NSL("알림", string.Empty),
			//@SYSTEM_MESSAGE_BILLING_FAIL="결제가 완료되지 않았습니다."
			Util.NSL("결제가 완료되지 않았습니다.", string.Empty),
			SystemMsgMgr.Instance.gameObject, "CloseMessage");
	}

	/// <summary>
	/// The _isInited check returns before anything else runs, so repeated calls do nothing.
	/// </summary>
	static void init()
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		if(_isInited)
		{
			return;
		}
		_isInited = true;
	}

	
	public static bool isInited
	{
		get{
			return _isInited;
		}
	}
}
