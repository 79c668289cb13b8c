/*
 * Exposes the methods of the Lua2CSCallPlatform singleton to Lua, each as a stack function that
 * checks the argument count, reads arguments by position, calls the C# method and pushes any
 * result. Lua first gets the object from GetInstance, the only function that takes no receiver. It
 * then calls every other method with colon syntax, because each counts the object in slot 1 among
 * its arguments. Numbers arrive as doubles and are truncated where the C# parameter is int. Any
 * exception, including a wrong count or type, becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Lua2CSCallPlatform for the Lua layer: its own public members, in tolua#'s generated form.
/// </summary>
public class Lua2CSCallPlatformWrap
{
	public static void Register(LuaState L)
	{
		// The base is System.Object, so beyond the names below Lua sees only what the Object
		// binding offers.
		L.BeginClass(typeof(Lua2CSCallPlatform), typeof(System.Object));
		// GetInstance is registered like the rest but takes no receiver, so Lua calls it with a
		// dot: Lua2CSCallPlatform.GetInstance().
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("initProductInfo", initProductInfo);
		L.RegFunction("buyProduct", buyProduct);
		L.RegFunction("playAd", playAd);
		L.RegFunction("playBanner", playBanner);
		L.RegFunction("playInterstitial", playInterstitial);
		L.RegFunction("createPlayId", createPlayId);
		L.RegFunction("addAndSendEventToO7", addAndSendEventToO7);
		L.RegFunction("FromCSTOIOSEvent", FromCSTOIOSEvent);
		L.RegFunction("getAllProductInfoList", getAllProductInfoList);
		L.RegFunction("checkAgeGate", checkAgeGate);
		L.RegFunction("sendAgeGate", sendAgeGate);
		L.RegFunction("setGdprInfo", setGdprInfo);
		L.RegFunction("getEprivacy", getEprivacy);
		L.RegFunction("getProvi", getProvi);
		L.RegFunction("setCountryCode", setCountryCode);
		L.RegFunction("getUDIDHash", getUDIDHash);
		L.RegFunction("gotoURL", gotoURL);
		// Lua sees the exact strings given here, spellings included (openManaulNews,
		// getManulNewsOnReady, isPassAgeGatye); renaming a C# method without its string, or the
		// reverse, breaks Lua callers.
		L.RegFunction("openManaulNews", openManaulNews);
		L.RegFunction("getManualImagePath", getManualImagePath);
		L.RegFunction("openAutoNews", openAutoNews);
		L.RegFunction("getAutoNewsOnReady", getAutoNewsOnReady);
		L.RegFunction("getManulNewsOnReady", getManulNewsOnReady);
		L.RegFunction("sendGameUserIdToO7", sendGameUserIdToO7);
		L.RegFunction("hadEnterLuaCode", hadEnterLuaCode);
		L.RegFunction("isExistManualNewsIconFile", isExistManualNewsIconFile);
		L.RegFunction("isPassAgeGatye", isPassAgeGatye);
		L.RegFunction("IsRequestAd", IsRequestAd);
		L.RegFunction("changeCheckBoxAd", changeCheckBoxAd);
		L.RegFunction("IOSOtherDevice", IOSOtherDevice);
		L.RegFunction("loadRewardAd", loadRewardAd);
		L.RegFunction("IsLoadAdSuccess", IsLoadAdSuccess);
		L.RegFunction("isIOS5", isIOS5);
		L.RegFunction("testAds", testAds);
		L.RegFunction("registNotificationSettings", registNotificationSettings);
		L.RegFunction("isNotificationOpen", isNotificationOpen);
		L.RegFunction("getGdprConsentProvidersFromSetting", getGdprConsentProvidersFromSetting);
		// Capitalisation is kept as well, so GetO7SDKInitState and getEprivacy differ in case on
		// the Lua side too.
		L.RegFunction("GetO7SDKInitState", GetO7SDKInitState);
		L.RegFunction("isAdTrackingDisabled", isAdTrackingDisabled);
		L.RegFunction("iosGotoRequestProductInfoList", iosGotoRequestProductInfoList);
		L.RegFunction("IOSTestCrash", IOSTestCrash);
		L.RegFunction("isUnityEditor", isUnityEditor);
		// Routes Lua's tostring on the object to ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			// A count of 0 rejects any argument: Lua2CSCallPlatform:GetInstance() passes the class
			// table as self, giving a count of 1, and fails here.
			ToLua.CheckArgsCount(L, 0);
			Lua2CSCallPlatform o = Lua2CSCallPlatform.GetInstance();
			// PushObject hands the instance to Lua tagged with this class, so the methods
			// registered above resolve on it.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception raises the C# exception as a Lua error at the call site. This
			// covers the count and type errors thrown by the checks, so no exception crosses into
			// native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int initProductInfo(IntPtr L)
	{
		try
		{
			// Two slots, the receiver and the table: p:initProductInfo(t) puts [p, t] on the
			// stack, while p.initProductInfo(t) supplies only one value and fails this check.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject requires slot 1 to hold a Lua2CSCallPlatform; dot syntax shifts the
			// first real argument into that slot, so it fails here when the count happens to
			// match.
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			// CheckLuaTable requires a Lua table in slot 2 and passes it on as a LuaTable.
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.initProductInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int buyProduct(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.buyProduct(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int playAd(IntPtr L)
	{
		try
		{
			// Methods with no parameters still expect a count of 1, the receiver itself;
			// p:playAd(true) gives a count of 2 and raises an error instead of ignoring the extra
			// value.
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.playAd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int playBanner(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.playBanner();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int playInterstitial(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.playInterstitial();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int createPlayId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			// The long result is pushed with lua_pushinteger, and the return of 1 tells Lua it
			// receives one value.
			long o = obj.createPlayId();
			LuaDLL.lua_pushinteger(L, (long)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int addAndSendEventToO7(IntPtr L)
	{
		try
		{
			// Three slots, receiver, event table and flag: p:addAndSendEventToO7(t, true) fits,
			// and leaving out the flag gives 2 and fails.
			ToLua.CheckArgsCount(L, 3);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.addAndSendEventToO7(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FromCSTOIOSEvent(IntPtr L)
	{
		try
		{
			// Eleven slots: the receiver, nine strings in slots 2 to 10 and a boolean in slot 11.
			// The strings reach arg0 to arg8 purely by position, so swapping two on the Lua side
			// passes every check and delivers them in the wrong order.
			ToLua.CheckArgsCount(L, 11);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			string arg3 = ToLua.CheckString(L, 5);
			string arg4 = ToLua.CheckString(L, 6);
			string arg5 = ToLua.CheckString(L, 7);
			string arg6 = ToLua.CheckString(L, 8);
			string arg7 = ToLua.CheckString(L, 9);
			string arg8 = ToLua.CheckString(L, 10);
			// The flag is checked after all nine strings, so a bad string is reported before a bad
			// flag.
			bool arg9 = LuaDLL.luaL_checkboolean(L, 11);
			obj.FromCSTOIOSEvent(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getAllProductInfoList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			// Lua receives this as a single string, not a table.
			string o = obj.getAllProductInfoList();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int checkAgeGate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.checkAgeGate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int sendAgeGate(IntPtr L)
	{
		try
		{
			// Three slots, the receiver and two numbers, both cast to int below.
			ToLua.CheckArgsCount(L, 3);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			// luaL_checknumber returns a double and the cast drops the fraction, so 12.9 becomes
			// 12 and -3.5 becomes -3; Lua is not told that anything was lost.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.sendAgeGate(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setGdprInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The string goes through unchanged; no format is checked here, so any rule it must
			// meet is enforced only inside setGdprInfo.
			obj.setGdprInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getEprivacy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getEprivacy();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getProvi(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getProvi();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int setCountryCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.setCountryCode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getUDIDHash(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getUDIDHash();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int gotoURL(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.gotoURL(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int openManaulNews(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.openManaulNews();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getManualImagePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getManualImagePath();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int openAutoNews(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.openAutoNews();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getAutoNewsOnReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getAutoNewsOnReady();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getManulNewsOnReady(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getManulNewsOnReady();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int sendGameUserIdToO7(IntPtr L)
	{
		try
		{
			// The receiver, a string and a number; the number is truncated like those in
			// sendAgeGate, so p:sendGameUserIdToO7("a", 7.8) passes 7.
			ToLua.CheckArgsCount(L, 3);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.sendGameUserIdToO7(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int hadEnterLuaCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.hadEnterLuaCode();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isExistManualNewsIconFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The name from slot 2 goes to the method unchanged, and its boolean answer is the one
			// value pushed.
			bool o = obj.isExistManualNewsIconFile(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isPassAgeGatye(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.isPassAgeGatye();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsRequestAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			// Each boolean query follows this shape: count 1, the call, lua_pushboolean and a
			// return of 1.
			bool o = obj.IsRequestAd();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int changeCheckBoxAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.changeCheckBoxAd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IOSOtherDevice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.IOSOtherDevice();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int loadRewardAd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.loadRewardAd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLoadAdSuccess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.IsLoadAdSuccess();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isIOS5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.isIOS5();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int testAds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.testAds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int registNotificationSettings(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.registNotificationSettings();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isNotificationOpen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.isNotificationOpen();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getGdprConsentProvidersFromSetting(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string o = obj.getGdprConsentProvidersFromSetting();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetO7SDKInitState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			// The int state reaches Lua as an integer-valued number; what each value means is
			// decided by GetO7SDKInitState, not here.
			int o = obj.GetO7SDKInitState();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isAdTrackingDisabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.isAdTrackingDisabled();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int iosGotoRequestProductInfoList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			obj.iosGotoRequestProductInfoList();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IOSTestCrash(IntPtr L)
	{
		try
		{
			// Three slots, the receiver and two strings, passed in order as the method's first and
			// second arguments.
			ToLua.CheckArgsCount(L, 3);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.IOSTestCrash(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int isUnityEditor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Lua2CSCallPlatform obj = (Lua2CSCallPlatform)ToLua.CheckObject<Lua2CSCallPlatform>(L, 1);
			bool o = obj.isUnityEditor();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
