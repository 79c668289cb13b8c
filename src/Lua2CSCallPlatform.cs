/*
 * Routes calls from the Lua side of the game to native platform code through one lazily created
 * instance. On Android, each method gets the current activity from com.unity3d.player.UnityPlayer
 * and calls a Java method by name. On iOS, it calls C functions linked into the app binary. On any
 * other platform, methods either do nothing or return a fixed fallback such as "0", an empty
 * string, true, false or 1. The only state is the shared instance and a cached player id, so
 * methods can be called in any order. The exception is that the news, ad and product queries only
 * report what earlier native calls have set up.
 */
using System;
using UnityEngine;
using LuaInterface;
using System.Runtime.InteropServices;


/// <summary>
/// Has a private constructor, so all access goes through GetInstance.
/// </summary>
public class Lua2CSCallPlatform  {
	/// <summary>
	/// Created by the first GetInstance call and returned by every later one.
	/// </summary>
	private static Lua2CSCallPlatform uniqueInstance;

	/// <summary>
	/// "__Internal" resolves these externs against native code linked statically into the iOS
	/// binary. Every method in the class calls them only inside an IPhonePlayer branch, except
	/// FromCSTOIOSEvent.
	/// </summary>
	[DllImport("__Internal")]
	private static extern void O7IapBuyProduct (string productId);
	
	[DllImport("__Internal")]
	private static extern void SendEvent2O7 (string eid, string gid,string res,string p1,string p2,string p3,string p4,string p5,string data,bool isOnDemand);

	[DllImport("__Internal")]
	private static extern void IosOpenURL(string url);

	[DllImport("__Internal")]
	private static extern void IosGetProductInfoList();

	[DllImport("__Internal")]
	private static extern void IosPlayRewardAd();

	[DllImport("__Internal")]
	private static extern void IosSendAgeGate(int type,int born);

	[DllImport("__Internal")]
	private static extern void IosSetGdprInfo(string gdprInfo);

	/// <summary>
	/// The native string return is marshalled into a managed string. This class passes it on to the
	/// caller without checking it.
	/// </summary>
	[DllImport("__Internal")]
    private static extern string IosGetEprivacy();

	[DllImport("__Internal")]
    private static extern string IosGetProvi();
    
	[DllImport("__Internal")]
    private static extern void IosSetCountryCode(string countryCode);

    [DllImport("__Internal")]
    private static extern string IosGetUDIDHash();

    [DllImport("__Internal")]
    private static extern void IosOpenManualNews();

    [DllImport("__Internal")]
    private static extern string IosGetManualImagePath();

    [DllImport("__Internal")]
    private static extern void IosOpenAutoNews();

    [DllImport("__Internal")]
    private static extern void IosPlayBanner();

    [DllImport("__Internal")]
    private static extern void IosPlayInterstitial();

    [DllImport("__Internal")]
    private static extern String IosOnReadyAutoNews();

    [DllImport("__Internal")]
    private static extern String IosOnReadyManualNews();

    [DllImport("__Internal")]
    private static extern void IosSendGameUserIdToO7(string userID,int flag);

    [DllImport("__Internal")]
    private static extern bool IosIsPassAgeGatye();
    
    [DllImport("__Internal")]
    private static extern bool IosCheckBaseAdRequest();

	[DllImport("__Internal")]
	private static extern void IoschangeCheckBoxAd(bool check);

	[DllImport("__Internal")]
    private static extern void IosLoadRewardAd();

	[DllImport("__Internal")]
	private static extern bool IsIosLoadAdSuccess();

	[DllImport("__Internal")]
    private static extern void requireNotificationSettings();

    [DllImport("__Internal")]
    private static extern bool isMessageNotificationServiceOpen();

	[DllImport("__Internal")]
    private static extern string IosgetGdprConsentProvidersFromSetting(); 

    [DllImport("__Internal")]
    private static extern int IosGetO7SDKInitState();

	[DllImport("__Internal")]
    private static extern bool IsIosAdTrackingDisabled();

    //添加ios 的crash测试函数 留备用
    [DllImport("__Internal")]
    private static extern void IOSGoTestCrash(string condition, string stackTrace);

	/// <summary>
	/// Zero means no id has been generated yet. createPlayId fills it once and keeps it for the
	/// life of the instance.
	/// </summary>
	private long _playerId = 0;
	private Lua2CSCallPlatform(){

	}

	/// <summary>
	/// Lazy creation has no locking. It relies on being first called from a single thread, such as
	/// Unity's main thread.
	/// </summary>
	public static Lua2CSCallPlatform GetInstance(){
		if (uniqueInstance == null) {
			uniqueInstance = new Lua2CSCallPlatform ();
		}
		return uniqueInstance;
	}
	//初始化商品code表
	public void initProductInfo(LuaTable productTable){
		// The table's values are joined in the order ToArray returns them.
		object[] array = productTable.ToArray();
		string productStr = string.Empty;
		for(int i = 0;i < array.Length;i++){
			// The separator goes only after elements that are not last, so there is no trailing
			// bar. For example, {"a","b","c"} becomes "a|b|c", and an empty table gives an empty
			// string.
			if(i < array.Length - 1){
				productStr +=  array[i].ToString () + "|";
			}else{
				productStr +=  array[i].ToString ();
			}

		}
		// Android pattern used throughout the class: a fresh UnityPlayer class handle, then its
		// static currentActivity, then a call to a Java method by name. That method must exist on
		// the activity with matching arguments.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("initBillingInfo",new object[]{productStr});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			// The iOS function takes no arguments, so the joined string built above is only used
			// on Android.
			IosGetProductInfoList ();
		}
	}

	//购买指定游戏的物品code
	public void buyProduct(string productId){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("buyProduct", new object[]{productId});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			// The product id goes straight to the native purchase call. Nothing is returned here,
			// so any result has to come back through the native side.
			O7IapBuyProduct (productId);
		}
	}

	//播放激励视频
	public void playAd(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("playAd");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosPlayRewardAd ();
		}
	}
	//播放横幅
	public void playBanner(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("playBanner");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosPlayBanner ();
		}
	}

	//PC端 暂时不需要实现该方法
	public void playInterstitial(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("playInterstitial");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosPlayInterstitial ();
		}
	}

	//生成一个随机数标识
	public long createPlayId(){
		// Once generated, the cached id is returned on every call. If both random draws were 0,
		// the id would be 0, and the next call would generate it again.
		if(_playerId != 0){
			return _playerId;
		}
		// Each of m and n is a whole number in 0..999,999,999 (about 30 bits), both drawn from one
		// System.Random, since two made in the same tick share a seed.
		System.Random random = new System.Random();
		long m = (long)Math.Floor(random.NextDouble() * 1000000000);
		long n = (long)Math.Floor(random.NextDouble() * 1000000000);

		Debug.Log (">>>>>>>>>>>>> random value >>>>>>>>>>>>> " + m + " ,m = " + n);
		// Shifting m left by 16 moves it up before the OR. n can be up to about 30 bits, so bits
		// 16 to 29 of the two values merge rather than sit side by side. For example, m=1 and n=5
		// give 65536|5 = 65541, while m=1 and n=65536 give 65536, the same as m=1 and n=0.
		m = m << 16;
		// With m below 2^30 before the shift, the result stays below 2^46, so it is always
		// non-negative in a long.
		_playerId = m | n;
		Debug.Log (">>>>>>>>>>>>> random value >>>>>>>>>>>>> " + m + " ,_playerId = " + _playerId);
		return _playerId;
	}

	public void addAndSendEventToO7(LuaTable eventInfo,bool isOnDemand){

		// The table is flattened into a bar-joined string in the same way as initProductInfo.
		object[] array = eventInfo.ToArray();
		string eventStr = string.Empty;
		for(int i = 0;i < array.Length;i++){
			if(i < array.Length - 1){
				eventStr += array[i].ToString () + "|";
			}else{
				eventStr += array[i].ToString ();
			}

		}
		//把事件的内容贴出来
		string eid = array [0].ToString ();
		// Only events whose first element is "change" or "restore" are logged in full.
		if (eid == "change" || eid == "restore") {
			Debug.Log (">>>>>>>>>>>>>>>>>>>>> addAndSendEventToO7 the event show info is : " + eventStr);
		}

		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			// Android gets the whole joined string plus the on-demand flag. Elements past the
			// ninth are therefore kept here but dropped on iOS.
			javaActivity.Call ("addAndSendEventToO7",new object[]{eventStr,isOnDemand});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			// iOS takes the elements by position: id, gid, res, five parameters, then data. A
			// table with fewer than nine elements throws IndexOutOfRangeException at the first
			// missing index.
			string eid2 = array [0].ToString ();
			string gid = array [1].ToString ();
			string res= array [2].ToString ();
			string p1 = array [3].ToString ();
			string p2 = array [4].ToString ();
			string p3 = array [5].ToString ();
			string p4 = array [6].ToString ();
			string p5 = array [7].ToString ();
			string data = array [8].ToString ();
			SendEvent2O7 (eid2,gid,res,p1,p2,p3,p4,p5,data,isOnDemand);
		}
	}

	/// <summary>
	/// Calls the native iOS function with no platform check. Callers must be on iOS, because
	/// elsewhere the "__Internal" entry point cannot be resolved.
	/// </summary>
	public void FromCSTOIOSEvent(string eid,string gid,string res,string p1,string p2,string p3,string p4,string p5,string data,bool isOnDemand){
		SendEvent2O7 (eid,gid,res,p1,p2,p3,p4,p5,data,isOnDemand);
	}

	//得到所有的商品code列表
	public string getAllProductInfoList(){
		// Only Android returns a product list. iOS and other platforms return an empty string.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass currActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = currActivity.GetStatic<AndroidJavaObject> ("currentActivity");
			string productListStr =  javaActivity.Call<string>("getAllProductInfo");
			return productListStr;
		} else if (Application.platform == RuntimePlatform.IPhonePlayer) {
			return string.Empty;
		}
		return string.Empty;
	}
	
	public void checkAgeGate(){
		
	}
	//不再实用该方法
	public void sendAgeGate(int type,int born){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call<string>("SendAgeGate",new object[]{type,born});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosSendAgeGate (type,born);
		}
	}

	//设置gdpr信息
	public void setGdprInfo(string gdprInfo){
		// The GDPR string is forwarded unchanged on both Android and iOS.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("setGdprInfo",new object[]{gdprInfo});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosSetGdprInfo (gdprInfo);
		}

	}
	//得到EPrivacy
	public string getEprivacy(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getEprivacy");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosGetEprivacy();
		}
		// Platforms other than Android and iOS report "0".
		return "0";
	}

	//得到Provi
	public string getProvi(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getProvi");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosGetProvi();
		}
		// Same "0" fallback as getEprivacy.
		return "0";
	}
    //设置用户所在国家代码
    public void setCountryCode(string countryCode)
    {
		// Forwards the country code unchanged to the platform.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("setCountryCode",new object[]{countryCode});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
            IosSetCountryCode(countryCode);
		}

    }

    //得到UDIDHash
    public string getUDIDHash()
    {
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getUDIDHash");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosGetUDIDHash ();
		}

		// Other platforms get an empty string, not "0" like the privacy getters.
		return string.Empty;
    }

    //打开指定m_url
    public void gotoURL(string url)
    {
		// The URL is passed to native code to open. It is not checked here.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("gotoURL",new object[]{url});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosOpenURL (url);
		}
    }

    //打开手动公告
    public void openManaulNews()
    {
        // Pausing scaled time happens before the platform check, so it applies on every platform,
        // including ones that open nothing. Nothing in this class sets timeScale back.
        Time.timeScale = 0;
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("openManualNews");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosOpenManualNews ();
		}
    }

    //2、得到手动公告图片路径
    public string getManualImagePath()
    {
		// Returns the path reported by native code. The fallback is an empty string.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getManualImagePath");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosGetManualImagePath ();
		}
		return string.Empty;
    }

    //3、打开自动公告
    public void openAutoNews()
    {
        // Pauses scaled time as openManaulNews does, before any native call.
        Time.timeScale = 0;
        Debug.Log(">>>>>>>>>>>>>>>>>gotoShowAutoNews>>>>>>>>>>>> ");
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("openAutoNews");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosOpenAutoNews ();
		}
    }

    //判断公告是否准备好
    public string getAutoNewsOnReady()
    {
		// Readiness comes back as a string from native code. The fallback is "0".
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getAutoNewsOnReady");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosOnReadyAutoNews ();
		}
		return "0";
    }

    //判断公告是否准备好
    public string getManulNewsOnReady()
    {
		// Same pattern as getAutoNewsOnReady, for the manual news, with the same "0" fallback.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getManulNewsOnReady");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosOnReadyManualNews();
		}
		return "0";
    }

    public void sendGameUserIdToO7(string userId,int flag)
    {
		// The Android call sends only userId. The flag is used only on the iOS path.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call("sendGameUserIdToO7",new object[]{userId});
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			// On iOS the id is sent only if the native init state is 1 or the flag is 2. For
			// example, state 0 with flag 1 sends nothing, while state 0 with flag 2 sends it.
			int state = IosGetO7SDKInitState();
			if(state == 1 || flag == 2){
				IosSendGameUserIdToO7 (userId,flag);
			}
		}
    }

    /// <summary>
    /// Signals the Android activity by name. It does nothing on other platforms.
    /// </summary>
    public void hadEnterLuaCode()
    {
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("enterLuaCode");
		}
    }

    /// <summary>
    /// Only Android checks for the file. Every other platform reports true without looking.
    /// </summary>
    public bool isExistManualNewsIconFile(string filePath)
    {
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<bool>("IsExistIconFile",new object[]{filePath});
		}
		return true;
    }

    /// <summary>
    /// Platforms other than Android and iOS are treated as having passed.
    /// </summary>
    public bool isPassAgeGatye()
    {
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<bool>("isPassAgeGatye");
		} else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosIsPassAgeGatye ();
		}
		return true;
    }

	/// <summary>
	/// Asks native code whether ads should be requested. Other platforms report false.
	/// </summary>
	public bool IsRequestAd(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<bool>("checkBaseAdRequest");
		} else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosCheckBaseAdRequest();
		}
		return false;
	}

	/// <summary>
	/// Forwards the checkbox state to native code unchanged.
	/// </summary>
	public void changeCheckBoxAd(bool check){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("changeCheckBoxAd",new object[]{check});

		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IoschangeCheckBoxAd (check);
		}
	}

	/// <summary>
	/// Returns true only on iOS, and only when SystemInfo.deviceModel exactly equals one of the
	/// five listed identifiers. The comparison is ordinal and case-sensitive.
	/// </summary>
	public bool IOSOtherDevice(){
		if(Application.platform == RuntimePlatform.IPhonePlayer){
			string deviceModel = SystemInfo.deviceModel;
			if(deviceModel.Equals("iPhone10,3") || deviceModel.Equals("iPhone10,6") 
				|| deviceModel.Equals("iPhone11,8") || deviceModel.Equals("iPhone11,2")
				|| deviceModel.Equals("iPhone11,6")
			){
				return true;
			}else{
				return false;
			}
		}else{
			return false;
		}
	}

	//加载激励视频
	public void loadRewardAd(){
		// Starts loading a rewarded video natively. The result is read later through
		// IsLoadAdSuccess.
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("loadRewardAd");

		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			IosLoadRewardAd ();
		}
	}

	/// <summary>
	/// Returns the native load state. Other platforms report false.
	/// </summary>
	public bool IsLoadAdSuccess(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<bool>("isLoadAdSuccess");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IsIosLoadAdSuccess ();
		}
		return false;
	}

	/// <summary>
	/// Both branches return false, so the result never depends on the platform.
	/// </summary>
	public bool isIOS5(){
		if(Application.platform == RuntimePlatform.IPhonePlayer){
			return false;
		}else{
			return false;
		}
	}

	//测试Ads 都用Sdk的测试方法
	public void testAds(){
		if (Application.platform == RuntimePlatform.Android) {//测试的方法
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			javaActivity.Call ("testAds");
		}
	}

	/// <summary>
	/// Requests notification settings through native code, on iOS only.
	/// </summary>
	public void registNotificationSettings(){

		if(Application.platform == RuntimePlatform.IPhonePlayer){
			requireNotificationSettings ();
		}
	}

	/// <summary>
	/// Non-iOS platforms report notifications as open.
	/// </summary>
	public bool isNotificationOpen(){
		if(Application.platform == RuntimePlatform.IPhonePlayer){
			return isMessageNotificationServiceOpen ();
		}else{
			return true;
		}
	}

	/// <summary>
	/// Returns the consent-provider string from native code. Other platforms get an empty string.
	/// </summary>
	public string getGdprConsentProvidersFromSetting(){

		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<string>("getGdprConsentProvidersFromSetting");

		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosgetGdprConsentProvidersFromSetting ();
		}

		return string.Empty;
	}

	/// <summary>
	/// Off iOS this returns 1, the value sendGameUserIdToO7 treats as initialised on iOS.
	/// </summary>
	public int GetO7SDKInitState(){
		if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IosGetO7SDKInitState ();
		}
		return 1;
	}

	/// <summary>
	/// Returns the boolean from the platform call as is. Other platforms report false.
	/// </summary>
	public bool isAdTrackingDisabled(){
		if (Application.platform == RuntimePlatform.Android) {
			AndroidJavaClass jo = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject javaActivity = jo.GetStatic<AndroidJavaObject> ("currentActivity");
			return javaActivity.Call<bool>("getAdTrackingEnabledStatus");
		}else if(Application.platform == RuntimePlatform.IPhonePlayer){
			return IsIosAdTrackingDisabled ();
		}
		return false;
	}

	/// <summary>
	/// Issues the same native product-list request as initProductInfo's iOS branch, without
	/// building the joined string.
	/// </summary>
	public void iosGotoRequestProductInfoList(){
		if (Application.platform == RuntimePlatform.IPhonePlayer) {
			IosGetProductInfoList ();
		}
	}


	//添加ios 的crash测试函数 留备用
	public void IOSTestCrash(string condition,string stackTrace){
		if(Application.platform == RuntimePlatform.IPhonePlayer){
			IOSGoTestCrash (condition,stackTrace);

		}
	}

	/// <summary>
	/// Returns false unconditionally, with no platform check.
	/// </summary>
	public bool isUnityEditor(){
		return false;
	}
}
