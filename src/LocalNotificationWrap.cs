/*
 * Exposes the static API of LocalNotification to Lua scripts through ToLua. Register installs a
 * class table whose entries point at the private callbacks below. Lua calls those callbacks with
 * arguments on the stack. Each callback counts the arguments, checks their types where there are
 * overloads to choose between, and forwards to the matching LocalNotification overload. Omitted
 * trailing arguments are filled with fixed defaults. The callback then pushes any result and
 * returns how many values it left for Lua, and bad arguments or C# exceptions are turned into Lua
 * errors instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless binding class: every member is static apart from the empty constructor, and nothing is
/// shared between calls except the Lua state passed in.
/// </summary>
public class LocalNotificationWrap
{
	public LocalNotificationWrap()
	{
	}

	/// <summary>
	/// Must run while the binding layer is registering types, because each RegFunction call adds to
	/// the class opened by BeginClass. The BeginClass and EndClass pair must bracket all the
	/// registrations, or the functions land in the wrong table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers LocalNotification with object as its base type, so Lua sees no other inherited
		// binding.
		L.BeginClass(typeof(LocalNotification), typeof(object), null);
		L.RegFunction("SendNotification", new LuaCSFunction(SendNotification));
		L.RegFunction("SendRepeatingNotification", new LuaCSFunction(SendRepeatingNotification));
		L.RegFunction("CancelNotification", new LuaCSFunction(CancelNotification));
		L.RegFunction("ClearNotifications", new LuaCSFunction(ClearNotifications));
		L.RegFunction("CreateChannel", new LuaCSFunction(CreateChannel));
		// Lua code creates instances with LocalNotification.New(); the name "New" is mapped to the
		// constructor callback here.
		L.RegFunction("New", new LuaCSFunction(_CreateLocalNotification));
		// Lets tostring() on a LocalNotification value from Lua go through ToLua's generic string
		// conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so it can be handed to Lua as a C
	/// function pointer on ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLocalNotification(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments the Lua caller passed, since the stack
			// holds only those arguments on entry.
			int num = LuaDLL.lua_gettop(L);
			// Only the parameterless constructor is bound, so any argument at all is rejected, for
			// example New(1) raises the error below.
			if (num == 0)
			{
				LocalNotification obj = new LocalNotification();
				// Pushes the new object as userdata and returns 1 so Lua receives exactly that one
				// value.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LocalNotification.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception is converted into a Lua error here, so it never unwinds through the
			// native Lua frames.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Resolves overloads by argument count first and then by the types at each stack slot. The
	/// branches are tried top to bottom and the first match wins. Every successful branch pushes
	/// the integer returned by LocalNotification and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendNotification(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// With four arguments the TimeSpan form is tested before the long form, so a first
			// argument that passes the TimeSpan check is always routed to the TimeSpan overload.
			if (num == 4 && TypeChecker.CheckTypes<TimeSpan, string, string, UnityEngine.Color>(L, 1))
			{
				TimeSpan timeSpan = StackTraits<TimeSpan>.To(L, 1);
				string s = ToLua.ToString(L, 2);
				string s2 = ToLua.ToString(L, 3);
				UnityEngine.Color color = ToLua.ToColor(L, 4);
				int num2 = LocalNotification.SendNotification(timeSpan, s, s2, color);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 4 && TypeChecker.CheckTypes<long, string, string, UnityEngine.Color>(L, 1))
			{
				long dt = LuaDLL.tolua_toint64(L, 1);
				string s3 = ToLua.ToString(L, 2);
				string s4 = ToLua.ToString(L, 3);
				UnityEngine.Color color2 = ToLua.ToColor(L, 4);
				int num3 = LocalNotification.SendNotification(dt, s3, s4, color2);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 5 && TypeChecker.CheckTypes<int, TimeSpan, string, string, UnityEngine.Color>(L, 1))
			{
				// The Lua number is a double; casting to int truncates toward zero, so an id of
				// 3.7 becomes 3.
				int id = (int)LuaDLL.lua_tonumber(L, 1);
				TimeSpan timeSpan2 = StackTraits<TimeSpan>.To(L, 2);
				string s5 = ToLua.ToString(L, 3);
				string s6 = ToLua.ToString(L, 4);
				UnityEngine.Color color3 = ToLua.ToColor(L, 5);
				int num4 = LocalNotification.SendNotification(id, timeSpan2, s5, s6, color3);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else if (num == 6 && TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool>(L, 1))
			{
				int id2 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt2 = LuaDLL.tolua_toint64(L, 2);
				string s7 = ToLua.ToString(L, 3);
				string s8 = ToLua.ToString(L, 4);
				UnityEngine.Color color4 = ToLua.ToColor(L, 5);
				bool showInForeground = LuaDLL.lua_toboolean(L, 6);
				// Six-argument call: the wrapper supplies the remaining parameters itself, with
				// sound and vibrate true, largeIcon empty, smallIcon null, channel "default" and
				// no actions. Each longer branch below replaces one more of these defaults with a
				// caller value.
				int num5 = LocalNotification.SendNotification(id2, dt2, s7, s8, color4, showInForeground, true, true, string.Empty, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num5);
				result = 1;
			}
			else if (num == 7 && TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool, bool>(L, 1))
			{
				int id3 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt3 = LuaDLL.tolua_toint64(L, 2);
				string s9 = ToLua.ToString(L, 3);
				string s10 = ToLua.ToString(L, 4);
				UnityEngine.Color color5 = ToLua.ToColor(L, 5);
				bool showInForeground2 = LuaDLL.lua_toboolean(L, 6);
				bool sound = LuaDLL.lua_toboolean(L, 7);
				// Same as the six-argument branch, except that sound now comes from argument 7;
				// vibrate is still forced to true.
				int num6 = LocalNotification.SendNotification(id3, dt3, s9, s10, color5, showInForeground2, sound, true, string.Empty, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num6);
				result = 1;
			}
			else if (num == 8 && TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool, bool, bool>(L, 1))
			{
				int id4 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt4 = LuaDLL.tolua_toint64(L, 2);
				string s11 = ToLua.ToString(L, 3);
				string s12 = ToLua.ToString(L, 4);
				UnityEngine.Color color6 = ToLua.ToColor(L, 5);
				bool showInForeground3 = LuaDLL.lua_toboolean(L, 6);
				bool sound2 = LuaDLL.lua_toboolean(L, 7);
				bool vibrate = LuaDLL.lua_toboolean(L, 8);
				int num7 = LocalNotification.SendNotification(id4, dt4, s11, s12, color6, showInForeground3, sound2, vibrate, string.Empty, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num7);
				result = 1;
			}
			else if (num == 9 && TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool, bool, bool, string>(L, 1))
			{
				int id5 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt5 = LuaDLL.tolua_toint64(L, 2);
				string s13 = ToLua.ToString(L, 3);
				string s14 = ToLua.ToString(L, 4);
				UnityEngine.Color color7 = ToLua.ToColor(L, 5);
				bool showInForeground4 = LuaDLL.lua_toboolean(L, 6);
				bool sound3 = LuaDLL.lua_toboolean(L, 7);
				bool vibrate2 = LuaDLL.lua_toboolean(L, 8);
				string largeIcon = ToLua.ToString(L, 9);
				// largeIcon from argument 9 replaces the empty-string default, while smallIcon
				// stays null and the channel stays "default".
				int num8 = LocalNotification.SendNotification(id5, dt5, s13, s14, color7, showInForeground4, sound3, vibrate2, largeIcon, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num8);
				result = 1;
			}
			else if (num == 10 && TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool, bool, bool, string, string>(L, 1))
			{
				int id6 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt6 = LuaDLL.tolua_toint64(L, 2);
				string s15 = ToLua.ToString(L, 3);
				string s16 = ToLua.ToString(L, 4);
				UnityEngine.Color color8 = ToLua.ToColor(L, 5);
				bool showInForeground5 = LuaDLL.lua_toboolean(L, 6);
				bool sound4 = LuaDLL.lua_toboolean(L, 7);
				bool vibrate3 = LuaDLL.lua_toboolean(L, 8);
				string largeIcon2 = ToLua.ToString(L, 9);
				string smallIcon = ToLua.ToString(L, 10);
				int num9 = LocalNotification.SendNotification(id6, dt6, s15, s16, color8, showInForeground5, sound4, vibrate3, largeIcon2, smallIcon, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num9);
				result = 1;
			}
			else if (num == 11 && TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool, bool, bool, string, string, string>(L, 1))
			{
				int id7 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt7 = LuaDLL.tolua_toint64(L, 2);
				string s17 = ToLua.ToString(L, 3);
				string s18 = ToLua.ToString(L, 4);
				UnityEngine.Color color9 = ToLua.ToColor(L, 5);
				bool showInForeground6 = LuaDLL.lua_toboolean(L, 6);
				bool sound5 = LuaDLL.lua_toboolean(L, 7);
				bool vibrate4 = LuaDLL.lua_toboolean(L, 8);
				string largeIcon3 = ToLua.ToString(L, 9);
				string smallIcon2 = ToLua.ToString(L, 10);
				string channelId = ToLua.ToString(L, 11);
				// All scalar parameters are now supplied by the caller; only the action list is
				// still defaulted to an empty array.
				int num10 = LocalNotification.SendNotification(id7, dt7, s17, s18, color9, showInForeground6, sound5, vibrate4, largeIcon3, smallIcon2, channelId, new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num10);
				result = 1;
			}
			else if (TypeChecker.CheckTypes<int, long, string, string, UnityEngine.Color, bool, bool, bool, string, string, string>(L, 1) && TypeChecker.CheckParamsType<LocalNotification.Action>(L, 12, num - 12 + 1))
			{
				int id8 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt8 = LuaDLL.tolua_toint64(L, 2);
				string s19 = ToLua.ToString(L, 3);
				string s20 = ToLua.ToString(L, 4);
				UnityEngine.Color color10 = ToLua.ToColor(L, 5);
				bool showInForeground7 = LuaDLL.lua_toboolean(L, 6);
				bool sound6 = LuaDLL.lua_toboolean(L, 7);
				bool vibrate5 = LuaDLL.lua_toboolean(L, 8);
				string largeIcon4 = ToLua.ToString(L, 9);
				string smallIcon3 = ToLua.ToString(L, 10);
				string channelId2 = ToLua.ToString(L, 11);
				// Collects the same slots that were type-checked above into an array, in stack
				// order, and passes it as the params argument.
				LocalNotification.Action[] actions = ToLua.ToParamsObject<LocalNotification.Action>(L, 12, num - 12 + 1);
				int num11 = LocalNotification.SendNotification(id8, dt8, s19, s20, color10, showInForeground7, sound6, vibrate5, largeIcon4, smallIcon3, channelId2, actions);
				LuaDLL.lua_pushinteger(L, num11);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message; its return value is handed back
				// only to satisfy the callback signature.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LocalNotification.SendNotification");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Mirrors SendNotification but takes two time values instead of one, so every stack index
	/// after the id shifts up by one. The variadic action list therefore starts at slot 13 rather
	/// than 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendRepeatingNotification(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The five-argument form has no id and takes two TimeSpans; an id, when present,
			// always comes first, as in the six-argument branch.
			if (num == 5 && TypeChecker.CheckTypes<TimeSpan, TimeSpan, string, string, UnityEngine.Color>(L, 1))
			{
				TimeSpan timeSpan = StackTraits<TimeSpan>.To(L, 1);
				TimeSpan timeSpan2 = StackTraits<TimeSpan>.To(L, 2);
				string s = ToLua.ToString(L, 3);
				string s2 = ToLua.ToString(L, 4);
				UnityEngine.Color color = ToLua.ToColor(L, 5);
				int num2 = LocalNotification.SendRepeatingNotification(timeSpan, timeSpan2, s, s2, color);
				LuaDLL.lua_pushinteger(L, num2);
				result = 1;
			}
			else if (num == 6 && TypeChecker.CheckTypes<int, TimeSpan, TimeSpan, string, string, UnityEngine.Color>(L, 1))
			{
				int id = (int)LuaDLL.lua_tonumber(L, 1);
				TimeSpan timeSpan3 = StackTraits<TimeSpan>.To(L, 2);
				TimeSpan timeSpan4 = StackTraits<TimeSpan>.To(L, 3);
				string s3 = ToLua.ToString(L, 4);
				string s4 = ToLua.ToString(L, 5);
				UnityEngine.Color color2 = ToLua.ToColor(L, 6);
				int num3 = LocalNotification.SendRepeatingNotification(id, timeSpan3, timeSpan4, s3, s4, color2);
				LuaDLL.lua_pushinteger(L, num3);
				result = 1;
			}
			else if (num == 7 && TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool>(L, 1))
			{
				int id2 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt = LuaDLL.tolua_toint64(L, 2);
				long dt2 = LuaDLL.tolua_toint64(L, 3);
				string s5 = ToLua.ToString(L, 4);
				string s6 = ToLua.ToString(L, 5);
				UnityEngine.Color color3 = ToLua.ToColor(L, 6);
				bool showInForeground = LuaDLL.lua_toboolean(L, 7);
				// Same defaults as the matching SendNotification branch: sound and vibrate true,
				// empty largeIcon, null smallIcon, channel "default", no actions.
				int num4 = LocalNotification.SendRepeatingNotification(id2, dt, dt2, s5, s6, color3, showInForeground, true, true, string.Empty, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num4);
				result = 1;
			}
			else if (num == 8 && TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool, bool>(L, 1))
			{
				int id3 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt3 = LuaDLL.tolua_toint64(L, 2);
				long dt4 = LuaDLL.tolua_toint64(L, 3);
				string s7 = ToLua.ToString(L, 4);
				string s8 = ToLua.ToString(L, 5);
				UnityEngine.Color color4 = ToLua.ToColor(L, 6);
				bool showInForeground2 = LuaDLL.lua_toboolean(L, 7);
				bool sound = LuaDLL.lua_toboolean(L, 8);
				// sound now comes from argument 8, while vibrate is still forced to true.
				int num5 = LocalNotification.SendRepeatingNotification(id3, dt3, dt4, s7, s8, color4, showInForeground2, sound, true, string.Empty, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num5);
				result = 1;
			}
			else if (num == 9 && TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool, bool, bool>(L, 1))
			{
				int id4 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt5 = LuaDLL.tolua_toint64(L, 2);
				long dt6 = LuaDLL.tolua_toint64(L, 3);
				string s9 = ToLua.ToString(L, 4);
				string s10 = ToLua.ToString(L, 5);
				UnityEngine.Color color5 = ToLua.ToColor(L, 6);
				bool showInForeground3 = LuaDLL.lua_toboolean(L, 7);
				bool sound2 = LuaDLL.lua_toboolean(L, 8);
				bool vibrate = LuaDLL.lua_toboolean(L, 9);
				int num6 = LocalNotification.SendRepeatingNotification(id4, dt5, dt6, s9, s10, color5, showInForeground3, sound2, vibrate, string.Empty, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num6);
				result = 1;
			}
			else if (num == 10 && TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool, bool, bool, string>(L, 1))
			{
				int id5 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt7 = LuaDLL.tolua_toint64(L, 2);
				long dt8 = LuaDLL.tolua_toint64(L, 3);
				string s11 = ToLua.ToString(L, 4);
				string s12 = ToLua.ToString(L, 5);
				UnityEngine.Color color6 = ToLua.ToColor(L, 6);
				bool showInForeground4 = LuaDLL.lua_toboolean(L, 7);
				bool sound3 = LuaDLL.lua_toboolean(L, 8);
				bool vibrate2 = LuaDLL.lua_toboolean(L, 9);
				string largeIcon = ToLua.ToString(L, 10);
				// largeIcon from argument 10 replaces the empty default; smallIcon remains null.
				int num7 = LocalNotification.SendRepeatingNotification(id5, dt7, dt8, s11, s12, color6, showInForeground4, sound3, vibrate2, largeIcon, null, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num7);
				result = 1;
			}
			else if (num == 11 && TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool, bool, bool, string, string>(L, 1))
			{
				int id6 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt9 = LuaDLL.tolua_toint64(L, 2);
				long dt10 = LuaDLL.tolua_toint64(L, 3);
				string s13 = ToLua.ToString(L, 4);
				string s14 = ToLua.ToString(L, 5);
				UnityEngine.Color color7 = ToLua.ToColor(L, 6);
				bool showInForeground5 = LuaDLL.lua_toboolean(L, 7);
				bool sound4 = LuaDLL.lua_toboolean(L, 8);
				bool vibrate3 = LuaDLL.lua_toboolean(L, 9);
				string largeIcon2 = ToLua.ToString(L, 10);
				string smallIcon = ToLua.ToString(L, 11);
				int num8 = LocalNotification.SendRepeatingNotification(id6, dt9, dt10, s13, s14, color7, showInForeground5, sound4, vibrate3, largeIcon2, smallIcon, "default", new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num8);
				result = 1;
			}
			else if (num == 12 && TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool, bool, bool, string, string, string>(L, 1))
			{
				int id7 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt11 = LuaDLL.tolua_toint64(L, 2);
				long dt12 = LuaDLL.tolua_toint64(L, 3);
				string s15 = ToLua.ToString(L, 4);
				string s16 = ToLua.ToString(L, 5);
				UnityEngine.Color color8 = ToLua.ToColor(L, 6);
				bool showInForeground6 = LuaDLL.lua_toboolean(L, 7);
				bool sound5 = LuaDLL.lua_toboolean(L, 8);
				bool vibrate4 = LuaDLL.lua_toboolean(L, 9);
				string largeIcon3 = ToLua.ToString(L, 10);
				string smallIcon2 = ToLua.ToString(L, 11);
				string channelId = ToLua.ToString(L, 12);
				// All scalars supplied; only the action list is still defaulted to empty.
				int num9 = LocalNotification.SendRepeatingNotification(id7, dt11, dt12, s15, s16, color8, showInForeground6, sound5, vibrate4, largeIcon3, smallIcon2, channelId, new LocalNotification.Action[0]);
				LuaDLL.lua_pushinteger(L, num9);
				result = 1;
			}
			else if (TypeChecker.CheckTypes<int, long, long, string, string, UnityEngine.Color, bool, bool, bool, string, string, string>(L, 1) && TypeChecker.CheckParamsType<LocalNotification.Action>(L, 13, num - 13 + 1))
			{
				int id8 = (int)LuaDLL.lua_tonumber(L, 1);
				long dt13 = LuaDLL.tolua_toint64(L, 2);
				long dt14 = LuaDLL.tolua_toint64(L, 3);
				string s17 = ToLua.ToString(L, 4);
				string s18 = ToLua.ToString(L, 5);
				UnityEngine.Color color9 = ToLua.ToColor(L, 6);
				bool showInForeground7 = LuaDLL.lua_toboolean(L, 7);
				bool sound6 = LuaDLL.lua_toboolean(L, 8);
				bool vibrate5 = LuaDLL.lua_toboolean(L, 9);
				string largeIcon4 = ToLua.ToString(L, 10);
				string smallIcon3 = ToLua.ToString(L, 11);
				string channelId2 = ToLua.ToString(L, 12);
				LocalNotification.Action[] actions = ToLua.ToParamsObject<LocalNotification.Action>(L, 13, num - 13 + 1);
				int num10 = LocalNotification.SendRepeatingNotification(id8, dt13, dt14, s17, s18, color9, showInForeground7, sound6, vibrate5, largeIcon4, smallIcon3, channelId2, actions);
				LuaDLL.lua_pushinteger(L, num10);
				result = 1;
			}
			else
			{
				// Reached when no count and type combination matched, including every call with
				// fewer than five arguments.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LocalNotification.SendRepeatingNotification");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one numeric id and returns no values to Lua. CheckArgsCount raises a Lua error
	/// for any other argument count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelNotification(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber raises a Lua error for a non-numeric argument; a numeric value is
			// truncated to int, so 2.9 cancels id 2.
			int id = (int)LuaDLL.luaL_checknumber(L, 1);
			LocalNotification.CancelNotification(id);
			// Returning 0 tells Lua the function produced no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearNotifications(IntPtr L)
	{
		int result;
		try
		{
			// Any argument passed from Lua is an error, because the check requires exactly zero.
			ToLua.CheckArgsCount(L, 0);
			LocalNotification.ClearNotifications();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Unlike the send methods, overloads are picked by argument count alone with no up-front type
	/// test. Each Check call validates its slot as it reads it and raises a Lua error on a
	/// mismatch, so a wrong type fails the call instead of falling through to another branch.
	/// Arguments 1–3 must be strings in every form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateChannel(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 4)
			{
				string id = ToLua.CheckString(L, 1);
				string name = ToLua.CheckString(L, 2);
				string description = ToLua.CheckString(L, 3);
				// The light colour is read with ToColor rather than a Check call, so slot 4 gets
				// no explicit type check here.
				UnityEngine.Color lightColor = ToLua.ToColor(L, 4);
				// Four-argument defaults: vibration on, no sound file, Importance.Default, badge
				// shown, no vibration pattern. Each longer branch below overrides one more of
				// these in that order.
				LocalNotification.CreateChannel(id, name, description, lightColor, true, null, LocalNotification.Importance.Default, true, null);
				result = 0;
			}
			else if (num == 5)
			{
				string id2 = ToLua.CheckString(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				string description2 = ToLua.CheckString(L, 3);
				UnityEngine.Color lightColor2 = ToLua.ToColor(L, 4);
				bool enableVibration = LuaDLL.luaL_checkboolean(L, 5);
				LocalNotification.CreateChannel(id2, name2, description2, lightColor2, enableVibration, null, LocalNotification.Importance.Default, true, null);
				result = 0;
			}
			else if (num == 6)
			{
				string id3 = ToLua.CheckString(L, 1);
				string name3 = ToLua.CheckString(L, 2);
				string description3 = ToLua.CheckString(L, 3);
				UnityEngine.Color lightColor3 = ToLua.ToColor(L, 4);
				bool enableVibration2 = LuaDLL.luaL_checkboolean(L, 5);
				string soundFileName = ToLua.CheckString(L, 6);
				LocalNotification.CreateChannel(id3, name3, description3, lightColor3, enableVibration2, soundFileName, LocalNotification.Importance.Default, true, null);
				result = 0;
			}
			else if (num == 7)
			{
				string id4 = ToLua.CheckString(L, 1);
				string name4 = ToLua.CheckString(L, 2);
				string description4 = ToLua.CheckString(L, 3);
				UnityEngine.Color lightColor4 = ToLua.ToColor(L, 4);
				bool enableVibration3 = LuaDLL.luaL_checkboolean(L, 5);
				string soundFileName2 = ToLua.CheckString(L, 6);
				// Argument 7 must be a boxed LocalNotification.Importance on the Lua side;
				// CheckObject verifies the type and the cast unboxes it.
				LocalNotification.Importance importance = (LocalNotification.Importance)ToLua.CheckObject(L, 7, typeof(LocalNotification.Importance));
				LocalNotification.CreateChannel(id4, name4, description4, lightColor4, enableVibration3, soundFileName2, importance, true, null);
				result = 0;
			}
			else if (num == 8)
			{
				string id5 = ToLua.CheckString(L, 1);
				string name5 = ToLua.CheckString(L, 2);
				string description5 = ToLua.CheckString(L, 3);
				UnityEngine.Color lightColor5 = ToLua.ToColor(L, 4);
				bool enableVibration4 = LuaDLL.luaL_checkboolean(L, 5);
				string soundFileName3 = ToLua.CheckString(L, 6);
				LocalNotification.Importance importance2 = (LocalNotification.Importance)ToLua.CheckObject(L, 7, typeof(LocalNotification.Importance));
				bool showBadge = LuaDLL.luaL_checkboolean(L, 8);
				LocalNotification.CreateChannel(id5, name5, description5, lightColor5, enableVibration4, soundFileName3, importance2, showBadge, null);
				result = 0;
			}
			else if (num == 9)
			{
				string id6 = ToLua.CheckString(L, 1);
				string name6 = ToLua.CheckString(L, 2);
				string description6 = ToLua.CheckString(L, 3);
				UnityEngine.Color lightColor6 = ToLua.ToColor(L, 4);
				bool enableVibration5 = LuaDLL.luaL_checkboolean(L, 5);
				string soundFileName4 = ToLua.CheckString(L, 6);
				LocalNotification.Importance importance3 = (LocalNotification.Importance)ToLua.CheckObject(L, 7, typeof(LocalNotification.Importance));
				bool showBadge2 = LuaDLL.luaL_checkboolean(L, 8);
				// Converts the Lua array at slot 9 into a long[] of vibration timings. A value
				// that is not a numeric array raises a Lua error.
				long[] vibrationPattern = ToLua.CheckNumberArray<long>(L, 9);
				LocalNotification.CreateChannel(id6, name6, description6, lightColor6, enableVibration5, soundFileName4, importance3, showBadge2, vibrationPattern);
				result = 0;
			}
			else
			{
				// Any count outside 4–9 ends here, so CreateChannel cannot be called with fewer
				// than the id, name, description and colour.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: LocalNotification.CreateChannel");
			}
		}
		catch (Exception e)
		{
			// As in the other callbacks, C# exceptions from LocalNotification or from argument
			// conversion are reported to Lua as errors.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
