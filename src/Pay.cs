/*
 * Calls a static payWrapper object on an Android activity class. Start runs Init, which calls
 * Unity_Init, and Order sends a product id to Unity_Order. PaySucceedCallBack takes a paid id and
 * hands ids 1 to 3 to gift handlers on the li object and any other id to IAPWrapper.
 */
using UnityEngine;

public class Pay : MonoBehaviour {

	public static string AndroidClassName = "com.zenlerix.troz.CustomUnityPlayerActivity";
	
	
	void Start () {
		this.Init();
	}

	void Update () {

	}

	public void Init(){
		using (AndroidJavaClass androidclass = new AndroidJavaClass(AndroidClassName))
		{
			using (AndroidJavaObject payWrapper = androidclass.GetStatic<AndroidJavaObject>("payWrapper"))
			{
				payWrapper.Call("Unity_Init");
			}
		}
	}

	public void Order(string id){
		using (AndroidJavaClass androidclass = new AndroidJavaClass(AndroidClassName))
		{
			using (AndroidJavaObject payWrapper = androidclass.GetStatic<AndroidJavaObject>("payWrapper"))
			{
				payWrapper.Call("Unity_Order",id);
			}
		}
	}
	
	//支付成功
	public void PaySucceedCallBack(string ID)
	{
		// Ids are matched as exact strings, so "01" goes to the default branch.
		switch(ID){
		case "1":
			GameObject.Find("li").GetComponent<GiftControl>().xinshou1_PaySucceed();
			break;
		case "2":
			GameObject.Find("li").GetComponent<GiftControl>().chaozhi2_PaySucceed();
			break;
		case "3":
			GameObject.Find("li").GetComponent<GiftControl>().tuhao3_PaySucceed();
			break;
		default:
			GameObject.Find("IAPWrapper").GetComponent<IAPWrapper>().latePurchaseSuccesful(ID);
			break;
			
		}
	}
	
}
