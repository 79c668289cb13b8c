/*
 * Turns Lua functions into C# delegates of fixed types. Each nested LuaDelegate subclass holds a
 * Lua function and optionally a Lua table; its Call method matches one delegate signature,
 * forwards the arguments to the function and, for non-void signatures, converts the function's
 * result back, while CallWithSelf does the same with the table passed first. The creator methods
 * choose between these by flag and return a reused do-nothing delegate when no function is given.
 * The Check_ and Push_ helpers test whether a Lua stack slot fits a delegate type and push a
 * delegate back to Lua.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// The generated part the other parts build on: the creator delegate, the type tables, the
/// wrappers that call a Lua function (and its self table) as each delegate type, and the
/// creators, checks and pushes of the types the other parts leave out.
/// </summary>
public partial class DelegateFactory
{
	/// <summary>
	/// Shape shared by every creator here: the Lua function, an optional table to pass as self, and
	/// a flag deciding whether that table is passed; returning Delegate rather than a specific type
	/// lets one dictionary hold creators for many delegate types.
	/// </summary>
	public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

	/// <summary>
	/// Maps a delegate Type to the creator that builds it; static, so there is one table for the
	/// whole program, and it starts empty. Dictionary.Add throws on a second creator for the same
	/// Type, while indexer assignment replaces the first.
	/// </summary>
	public static Dictionary<Type, DelegateCreate> dict = new Dictionary<Type, DelegateCreate>();

	/// <summary>
	/// The one instance made when the class initialises; the creators are instance methods, so
	/// static code reaches them through this object.
	/// </summary>
	static DelegateFactory factory = new DelegateFactory();

	/// <summary>
	/// Wraps a Lua function so it can run as a System.Action.
	/// </summary>
	class System_Action_Event : LuaDelegate
	{
		public System_Action_Event(LuaFunction func) : base(func) { }
		public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			// func is the Lua function given to the constructor; Call passes nothing and returns
			// nothing, so any Lua return values are dropped.
			func.Call();
		}

		public void CallWithSelf()
		{
			// self arrives as the function's first parameter, matching a Lua method written as
			// function t:f().
			func.Call<LuaTable>(self);
		}
	}

	/// <summary>
	/// Builds an Action for a Lua function: func null gives a no-op, flag false wraps func alone
	/// and drops self even if one is given, flag true keeps self and passes it first on every call.
	/// </summary>
	public System.Action System_Action(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The no-op is made on the first null request and reused, so two calls with func null
			// return the same delegate instance.
			if (action == null)
			{
				action = () => { };
			}

			return action;
		}

		// flag, not whether self is null, picks the branch; flag true with a null self still binds
		// CallWithSelf, which then passes that null as the first argument.
		if (!flag)
		{
			System_Action_Event target = new System_Action_Event(func);
			// Binding target.Call makes a delegate whose Target is the wrapper, so the wrapper and
			// its Lua function stay reachable for as long as the delegate does.
			System.Action result = target.Call;
			// result.Method is the MethodInfo of Call here, or of CallWithSelf in the other
			// branch, and is stored in the wrapper's method field.
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_Event target = new System_Action_Event(func, self);
			System.Action result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action(IntPtr L, int pos)
	{
		// Reports whether slot pos holds a value that CheckDelegateType accepts as a
		// System.Action; nothing is converted.
		return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
	}

	void Push_System_Action(IntPtr L, System.Action o)
	{
		// Pushes the delegate back to Lua through ToLua's general delegate push.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Same adapter as for System.Action, for UnityEngine's parameterless UnityAction.
	/// </summary>
	class UnityEngine_Events_UnityAction_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call<LuaTable>(self);
		}
	}

	/// <summary>
	/// Follows the System_Action pattern, but the no-op is cached in its own field, so it is a
	/// separate instance from the Action no-op.
	/// </summary>
	public UnityEngine.Events.UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (unityAction == null)
			{
				unityAction = () => { };
			}

			return unityAction;
		}

		if (!flag)
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func);
			UnityEngine.Events.UnityAction result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			UnityEngine_Events_UnityAction_Event target = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityEngine.Events.UnityAction result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Type test for UnityAction at slot pos, in the same form as Check_System_Action.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
	}

	void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityEngine.Events.UnityAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Runs a Lua function as a Predicate&lt;int&gt;.
	/// </summary>
	class System_Predicate_int_Event : LuaDelegate
	{
		public System_Predicate_int_Event(LuaFunction func) : base(func) { }
		public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(int param0)
		{
			// Invoke's last type argument is the result type: the Lua function gets one int and
			// its result is read back as a bool.
			return func.Invoke<int, bool>(param0);
		}

		public bool CallWithSelf(int param0)
		{
			// Same call with the table first, so the Lua function sees (self, param0).
			return func.Invoke<LuaTable, int, bool>(self, param0);
		}
	}

	/// <summary>
	/// With func null the returned predicate answers false for every input, since default(bool) is
	/// false; predicate(7) gives false.
	/// </summary>
	public System.Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (predicateInt == null)
			{
				predicateInt = (int param0) => { return default(bool); };
			}

			return predicateInt;
		}

		// The flag branches below mirror System_Action, binding Call or CallWithSelf of the
		// int-predicate adapter.
		if (!flag)
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func);
			System.Predicate<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Predicate_int_Event target = new System_Predicate_int_Event(func, self);
			System.Predicate<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Predicate_int(IntPtr L, int pos)
	{
		// The test is against Predicate<int> itself, a closed generic type.
		return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
	}

	void Push_System_Predicate_int(IntPtr L, System.Predicate<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Runs a Lua function as an Action&lt;int&gt;; the int is passed on and nothing is read back.
	/// </summary>
	class System_Action_int_Event : LuaDelegate
	{
		public System_Action_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call<int>(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call<LuaTable, int>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores its int; otherwise the flag chooses Call or
	/// CallWithSelf.
	/// </summary>
	public System.Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (actionInt == null)
			{
				actionInt = (int param0) => { };
			}

			return actionInt;
		}

		if (!flag)
		{
			System_Action_int_Event target = new System_Action_int_Event(func);
			System.Action<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_int_Event target = new System_Action_int_Event(func, self);
			System.Action<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
	}

	void Push_System_Action_int(IntPtr L, System.Action<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Runs a Lua function as a Comparison&lt;int&gt;: Lua gets (a, b) and returns an int, whose
	/// sign orders the pair as Comparison requires, negative meaning a first.
	/// </summary>
	class System_Comparison_int_Event : LuaDelegate
	{
		public System_Comparison_int_Event(LuaFunction func) : base(func) { }
		public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0, int param1)
		{
			// Two ints go in and the third type argument is the int read back.
			return func.Invoke<int, int, int>(param0, param1);
		}

		public int CallWithSelf(int param0, int param1)
		{
			return func.Invoke<LuaTable, int, int, int>(self, param0, param1);
		}
	}

	/// <summary>
	/// With func null every pair compares as 0, equal; compare(3, 9) gives 0.
	/// </summary>
	public System.Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (comparisonInt == null)
			{
				comparisonInt = (int param0, int param1) => { return default(int); };
			}

			return comparisonInt;
		}

		if (!flag)
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func);
			System.Comparison<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Comparison_int_Event target = new System_Comparison_int_Event(func, self);
			System.Comparison<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Comparison_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
	}

	void Push_System_Comparison_int(IntPtr L, System.Comparison<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Runs a Lua function as a Func&lt;int, int&gt;: one int in, one int read back.
	/// </summary>
	class System_Func_int_int_Event : LuaDelegate
	{
		public System_Func_int_int_Event(LuaFunction func) : base(func) { }
		public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call(int param0)
		{
			return func.Invoke<int, int>(param0);
		}

		public int CallWithSelf(int param0)
		{
			return func.Invoke<LuaTable, int, int>(self, param0);
		}
	}

	/// <summary>
	/// With func null the result is 0 for every input; f(5) gives 0.
	/// </summary>
	public System.Func<int, int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (funcIntInt == null)
			{
				funcIntInt = (int param0) => { return default(int); };
			}

			return funcIntInt;
		}

		if (!flag)
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func);
			System.Func<int, int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Func_int_int_Event target = new System_Func_int_int_Event(func, self);
			System.Func<int, int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Func_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
	}

	void Push_System_Func_int_int(IntPtr L, System.Func<int, int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Runs a Lua function as a DOTween DOGetter&lt;float&gt;; DOTween reads a tween's current
	/// value through a getter and writes each new value through a setter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public float Call()
		{
			// No arguments of its own go to Lua; its result is read back as a float.
			return func.Invoke<float>();
		}

		public float CallWithSelf()
		{
			return func.Invoke<LuaTable, float>(self);
		}
	}

	/// <summary>
	/// With func null the getter always reports 0f.
	/// </summary>
	public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (floatGetter == null)
			{
				floatGetter = () => { return default(float); };
			}

			return floatGetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func);
			DG.Tweening.Core.DOGetter<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_float_Event target = new DG_Tweening_Core_DOGetter_float_Event(func, self);
			DG.Tweening.Core.DOGetter<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter counterpart: Lua receives the new float and nothing is read back.
	/// </summary>
	class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.Call<float>(param0);
		}

		public void CallWithSelf(float param0)
		{
			func.Call<LuaTable, float>(self, param0);
		}
	}

	/// <summary>
	/// With func null the setter accepts each value and does nothing with it.
	/// </summary>
	public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (floatSetter == null)
			{
				floatSetter = (float param0) => { };
			}

			return floatSetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func);
			DG.Tweening.Core.DOSetter<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_float_Event target = new DG_Tweening_Core_DOSetter_float_Event(func, self);
			DG.Tweening.Core.DOSetter<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter adapter for double; the Lua result is read back as a double.
	/// </summary>
	class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public double Call()
		{
			return func.Invoke<double>();
		}

		public double CallWithSelf()
		{
			return func.Invoke<LuaTable, double>(self);
		}
	}

	/// <summary>
	/// func null gives a getter that always returns 0.0; otherwise the flag chooses Call or
	/// CallWithSelf as in the float getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (doubleGetter == null)
			{
				doubleGetter = () => { return default(double); };
			}

			return doubleGetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<double> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_double_Event target = new DG_Tweening_Core_DOGetter_double_Event(func, self);
			DG.Tweening.Core.DOGetter<double> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter adapter for double: each value is passed to Lua as one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(double param0)
		{
			func.Call<double>(param0);
		}

		public void CallWithSelf(double param0)
		{
			func.Call<LuaTable, double>(self, param0);
		}
	}

	/// <summary>
	/// The no-op for double setters lives in its own field, separate from the float one.
	/// </summary>
	public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (doubleSetter == null)
			{
				doubleSetter = (double param0) => { };
			}

			return doubleSetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<double> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_double_Event target = new DG_Tweening_Core_DOSetter_double_Event(func, self);
			DG.Tweening.Core.DOSetter<double> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter adapter for int; the Lua result is read back as an int.
	/// </summary>
	class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public int Call()
		{
			return func.Invoke<int>();
		}

		public int CallWithSelf()
		{
			return func.Invoke<LuaTable, int>(self);
		}
	}

	/// <summary>
	/// With func null the getter always returns 0.
	/// </summary>
	public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (intGetter == null)
			{
				intGetter = () => { return default(int); };
			}

			return intGetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_int_Event target = new DG_Tweening_Core_DOGetter_int_Event(func, self);
			DG.Tweening.Core.DOGetter<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<int>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter adapter for int.
	/// </summary>
	class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call<int>(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call<LuaTable, int>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores every int it is handed.
	/// </summary>
	public DG.Tweening.Core.DOSetter<int> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (intSetter == null)
			{
				intSetter = (int param0) => { };
			}

			return intSetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func);
			DG.Tweening.Core.DOSetter<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_int_Event target = new DG_Tweening_Core_DOSetter_int_Event(func, self);
			DG.Tweening.Core.DOSetter<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<int>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter adapter for uint; the Lua result is read back as a uint.
	/// </summary>
	class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public uint Call()
		{
			return func.Invoke<uint>();
		}

		public uint CallWithSelf()
		{
			return func.Invoke<LuaTable, uint>(self);
		}
	}

	/// <summary>
	/// With func null the getter always returns 0u.
	/// </summary>
	public DG.Tweening.Core.DOGetter<uint> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (uintGetter == null)
			{
				uintGetter = () => { return default(uint); };
			}

			return uintGetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func);
			DG.Tweening.Core.DOGetter<uint> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_uint_Event target = new DG_Tweening_Core_DOGetter_uint_Event(func, self);
			DG.Tweening.Core.DOGetter<uint> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<uint>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<uint> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter adapter for uint.
	/// </summary>
	class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.Call<uint>(param0);
		}

		public void CallWithSelf(uint param0)
		{
			func.Call<LuaTable, uint>(self, param0);
		}
	}

	public DG.Tweening.Core.DOSetter<uint> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (uintSetter == null)
			{
				uintSetter = (uint param0) => { };
			}

			return uintSetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func);
			DG.Tweening.Core.DOSetter<uint> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_uint_Event target = new DG_Tweening_Core_DOSetter_uint_Event(func, self);
			DG.Tweening.Core.DOSetter<uint> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<uint>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<uint> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter adapter for long; the Lua result is read back as a long.
	/// </summary>
	class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			return func.Invoke<long>();
		}

		public long CallWithSelf()
		{
			return func.Invoke<LuaTable, long>(self);
		}
	}

	/// <summary>
	/// With func null the getter always returns 0L.
	/// </summary>
	public DG.Tweening.Core.DOGetter<long> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (longGetter == null)
			{
				longGetter = () => { return default(long); };
			}

			return longGetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func);
			DG.Tweening.Core.DOGetter<long> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_long_Event target = new DG_Tweening_Core_DOGetter_long_Event(func, self);
			DG.Tweening.Core.DOGetter<long> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<long>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<long> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter adapter for long.
	/// </summary>
	class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.Call<long>(param0);
		}

		public void CallWithSelf(long param0)
		{
			func.Call<LuaTable, long>(self, param0);
		}
	}

	public DG.Tweening.Core.DOSetter<long> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (longSetter == null)
			{
				longSetter = (long param0) => { };
			}

			return longSetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func);
			DG.Tweening.Core.DOSetter<long> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_long_Event target = new DG_Tweening_Core_DOSetter_long_Event(func, self);
			DG.Tweening.Core.DOSetter<long> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<long>), L, pos);
	}

	void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<long> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Getter adapter for ulong; the Lua result is read back as a ulong.
	/// </summary>
	class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			return func.Invoke<ulong>();
		}

		public ulong CallWithSelf()
		{
			return func.Invoke<LuaTable, ulong>(self);
		}
	}

	/// <summary>
	/// With func null the getter always returns 0UL.
	/// </summary>
	public DG.Tweening.Core.DOGetter<ulong> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (ulongGetter == null)
			{
				ulongGetter = () => { return default(ulong); };
			}

			return ulongGetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func);
			DG.Tweening.Core.DOGetter<ulong> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOGetter_ulong_Event target = new DG_Tweening_Core_DOGetter_ulong_Event(func, self);
			DG.Tweening.Core.DOGetter<ulong> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<ulong>), L, pos);
	}

	void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<ulong> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Setter adapter for ulong.
	/// </summary>
	class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.Call<ulong>(param0);
		}

		public void CallWithSelf(ulong param0)
		{
			func.Call<LuaTable, ulong>(self, param0);
		}
	}

	/// <summary>
	/// Same creator pattern as the other setters, with its own cached no-op field for ulong.
	/// </summary>
	public DG.Tweening.Core.DOSetter<ulong> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (ulongSetter == null)
			{
				ulongSetter = (ulong param0) => { };
			}

			return ulongSetter;
		}

		if (!flag)
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func);
			DG.Tweening.Core.DOSetter<ulong> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			DG_Tweening_Core_DOSetter_ulong_Event target = new DG_Tweening_Core_DOSetter_ulong_Event(func, self);
			DG.Tweening.Core.DOSetter<ulong> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// String getter adapter: Lua is called with no arguments of its own and its result is read as
	/// a string.
	/// </summary>
	class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			return func.Invoke<string>();
		}

		public string CallWithSelf()
		{
			return func.Invoke<LuaTable, string>(self);
		}
	}

	/// <summary>
	/// String setter adapter: the new string is passed to Lua as one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call<string>(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call<LuaTable, string>(self, param0);
		}
	}

	/// <summary>
	/// Vector2 getter adapter; the Lua result is converted into a Vector2 struct.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			return func.Invoke<UnityEngine.Vector2>();
		}

		public UnityEngine.Vector2 CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.Vector2>(self);
		}
	}

	/// <summary>
	/// Vector2 setter adapter; the struct value is passed to Lua as one argument.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.Call<UnityEngine.Vector2>(param0);
		}

		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.Call<LuaTable, UnityEngine.Vector2>(self, param0);
		}
	}

	/// <summary>
	/// Vector3 getter adapter, in the same form as the Vector2 one.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			return func.Invoke<UnityEngine.Vector3>();
		}

		public UnityEngine.Vector3 CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.Vector3>(self);
		}
	}

	/// <summary>
	/// Vector3 setter adapter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.Call<UnityEngine.Vector3>(param0);
		}

		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.Call<LuaTable, UnityEngine.Vector3>(self, param0);
		}
	}

	/// <summary>
	/// Vector4 getter adapter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			return func.Invoke<UnityEngine.Vector4>();
		}

		public UnityEngine.Vector4 CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.Vector4>(self);
		}
	}

	/// <summary>
	/// Vector4 setter adapter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.Call<UnityEngine.Vector4>(param0);
		}

		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.Call<LuaTable, UnityEngine.Vector4>(self, param0);
		}
	}

	/// <summary>
	/// Quaternion getter adapter; the Lua result is read back as a Quaternion.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			return func.Invoke<UnityEngine.Quaternion>();
		}

		public UnityEngine.Quaternion CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.Quaternion>(self);
		}
	}

	/// <summary>
	/// Quaternion setter adapter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.Call<UnityEngine.Quaternion>(param0);
		}

		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.Call<LuaTable, UnityEngine.Quaternion>(self, param0);
		}
	}

	/// <summary>
	/// Color getter adapter.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Color Call()
		{
			return func.Invoke<UnityEngine.Color>();
		}

		public UnityEngine.Color CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.Color>(self);
		}
	}

	/// <summary>
	/// Color setter adapter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Color param0)
		{
			func.Call<UnityEngine.Color>(param0);
		}

		public void CallWithSelf(UnityEngine.Color param0)
		{
			func.Call<LuaTable, UnityEngine.Color>(self, param0);
		}
	}

	/// <summary>
	/// Rect getter adapter; Rect is a struct, so the caller gets a value, not a shared object.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Rect Call()
		{
			return func.Invoke<UnityEngine.Rect>();
		}

		public UnityEngine.Rect CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.Rect>(self);
		}
	}

	/// <summary>
	/// Rect setter adapter.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Rect param0)
		{
			func.Call<UnityEngine.Rect>(param0);
		}

		public void CallWithSelf(UnityEngine.Rect param0)
		{
			func.Call<LuaTable, UnityEngine.Rect>(self, param0);
		}
	}

	/// <summary>
	/// RectOffset getter adapter; unlike Rect, RectOffset is a class, so a reference comes back.
	/// </summary>
	class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.RectOffset Call()
		{
			return func.Invoke<UnityEngine.RectOffset>();
		}

		public UnityEngine.RectOffset CallWithSelf()
		{
			return func.Invoke<LuaTable, UnityEngine.RectOffset>(self);
		}
	}

	/// <summary>
	/// RectOffset setter adapter; the same RectOffset object, not a copy, is handed to Lua.
	/// </summary>
	class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectOffset param0)
		{
			func.Call<UnityEngine.RectOffset>(param0);
		}

		public void CallWithSelf(UnityEngine.RectOffset param0)
		{
			func.Call<LuaTable, UnityEngine.RectOffset>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for DOTween's parameterless TweenCallback: Lua gets nothing, or only self.
	/// </summary>
	class DG_Tweening_TweenCallback_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call<LuaTable>(self);
		}
	}

	/// <summary>
	/// TweenCallback&lt;int&gt; adapter: one int goes to Lua.
	/// </summary>
	class DG_Tweening_TweenCallback_int_Event : LuaDelegate
	{
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call<int>(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call<LuaTable, int>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for RectTransform.ReapplyDrivenProperties: Lua receives the RectTransform concerned.
	/// </summary>
	class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
	{
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
		public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.RectTransform param0)
		{
			func.Call<UnityEngine.RectTransform>(param0);
		}

		public void CallWithSelf(UnityEngine.RectTransform param0)
		{
			func.Call<LuaTable, UnityEngine.RectTransform>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for Camera.CameraCallback: Lua receives the Camera.
	/// </summary>
	class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
	{
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Camera param0)
		{
			func.Call<UnityEngine.Camera>(param0);
		}

		public void CallWithSelf(UnityEngine.Camera param0)
		{
			func.Call<LuaTable, UnityEngine.Camera>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for MemberFilter: Lua gets the member and the filter criteria object and answers
	/// whether to keep the member, read back as a bool.
	/// </summary>
	class System_Reflection_MemberFilter_Event : LuaDelegate
	{
		public System_Reflection_MemberFilter_Event(LuaFunction func) : base(func) { }
		public System_Reflection_MemberFilter_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(System.Reflection.MemberInfo param0, object param1)
		{
			return func.Invoke<System.Reflection.MemberInfo, object, bool>(param0, param1);
		}

		public bool CallWithSelf(System.Reflection.MemberInfo param0, object param1)
		{
			return func.Invoke<LuaTable, System.Reflection.MemberInfo, object, bool>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for TypeFilter: Lua gets the Type and the criteria object and returns a bool.
	/// </summary>
	class System_Reflection_TypeFilter_Event : LuaDelegate
	{
		public System_Reflection_TypeFilter_Event(LuaFunction func) : base(func) { }
		public System_Reflection_TypeFilter_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public bool Call(System.Type param0, object param1)
		{
			return func.Invoke<System.Type, object, bool>(param0, param1);
		}

		public bool CallWithSelf(System.Type param0, object param1)
		{
			return func.Invoke<LuaTable, System.Type, object, bool>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for the parameterless Application.LowMemoryCallback.
	/// </summary>
	class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call<LuaTable>(self);
		}
	}

	/// <summary>
	/// Adapter for Application.AdvertisingIdentifierCallback: Lua receives a string, a bool and a
	/// string, in that order.
	/// </summary>
	class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1, string param2)
		{
			func.Call<string, bool, string>(param0, param1, param2);
		}

		public void CallWithSelf(string param0, bool param1, string param2)
		{
			func.Call<LuaTable, string, bool, string>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Adapter for Application.LogCallback: Lua receives the two strings and then the LogType.
	/// </summary>
	class UnityEngine_Application_LogCallback_Event : LuaDelegate
	{
		public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, string param1, UnityEngine.LogType param2)
		{
			func.Call<string, string, UnityEngine.LogType>(param0, param1, param2);
		}

		public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
		{
			func.Call<LuaTable, string, string, UnityEngine.LogType>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Adapter for AudioClip.PCMReaderCallback: the float sample array is handed to Lua as a single
	/// argument.
	/// </summary>
	class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float[] param0)
		{
			func.Call<float[]>(param0);
		}

		public void CallWithSelf(float[] param0)
		{
			func.Call<LuaTable, float[]>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for AudioClip.PCMSetPositionCallback: one int goes to Lua.
	/// </summary>
	class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
	{
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			func.Call<int>(param0);
		}

		public void CallWithSelf(int param0)
		{
			func.Call<LuaTable, int>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for Action&lt;AsyncOperation&gt;: Lua receives the operation object.
	/// </summary>
	class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AsyncOperation param0)
		{
			func.Call<UnityEngine.AsyncOperation>(param0);
		}

		public void CallWithSelf(UnityEngine.AsyncOperation param0)
		{
			func.Call<LuaTable, UnityEngine.AsyncOperation>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for UnityAction&lt;Scene, LoadSceneMode&gt;: Lua receives the Scene, then the mode.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
		{
			func.Call<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(param0, param1);
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
		{
			func.Call<LuaTable, UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for UnityAction&lt;Scene&gt;: one Scene goes to Lua.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0)
		{
			func.Call<UnityEngine.SceneManagement.Scene>(param0);
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
		{
			func.Call<LuaTable, UnityEngine.SceneManagement.Scene>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for UnityAction&lt;Scene, Scene&gt;: two Scenes go to Lua in the order they were
	/// given.
	/// </summary>
	class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
		{
			func.Call<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(param0, param1);
		}

		public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
		{
			func.Call<LuaTable, UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for PlotTimeline.PlayDeleagte: one string goes to Lua.
	/// </summary>
	class BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event : LuaDelegate
	{
		public BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event(LuaFunction func) : base(func) { }
		public BraroRel_TLPlot_PlotTimeline_PlayDeleagte_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call<string>(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call<LuaTable, string>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for PlotTimeline.PlayDeleagte2: Lua receives a bool, then an int.
	/// </summary>
	class BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event : LuaDelegate
	{
		public BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event(LuaFunction func) : base(func) { }
		public BraroRel_TLPlot_PlotTimeline_PlayDeleagte2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(bool param0, int param1)
		{
			func.Call<bool, int>(param0, param1);
		}

		public void CallWithSelf(bool param0, int param1)
		{
			func.Call<LuaTable, bool, int>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for PlotTimeline.PlayDeleagte3: Lua receives a string, then a bool.
	/// </summary>
	class BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event : LuaDelegate
	{
		public BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event(LuaFunction func) : base(func) { }
		public BraroRel_TLPlot_PlotTimeline_PlayDeleagte3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1)
		{
			func.Call<string, bool>(param0, param1);
		}

		public void CallWithSelf(string param0, bool param1)
		{
			func.Call<LuaTable, string, bool>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for PlotTimeline.ClearDelegate: one UnityEngine.Object goes to Lua.
	/// </summary>
	class BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event : LuaDelegate
	{
		public BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event(LuaFunction func) : base(func) { }
		public BraroRel_TLPlot_PlotTimeline_ClearDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Object param0)
		{
			func.Call<UnityEngine.Object>(param0);
		}

		public void CallWithSelf(UnityEngine.Object param0)
		{
			func.Call<LuaTable, UnityEngine.Object>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for EquipmentTimeLine.TimeLineEventDeleagte, the type of the eventBack field, so a
	/// Lua function run through it receives an int and then a bool.
	/// </summary>
	class BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event : LuaDelegate
	{
		public BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event(LuaFunction func) : base(func) { }
		public BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, bool param1)
		{
			func.Call<int, bool>(param0, param1);
		}

		public void CallWithSelf(int param0, bool param1)
		{
			func.Call<LuaTable, int, bool>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for the parameterless Canvas.WillRenderCanvases.
	/// </summary>
	class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
	{
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call()
		{
			func.Call();
		}

		public void CallWithSelf()
		{
			func.Call<LuaTable>(self);
		}
	}

	/// <summary>
	/// Adapter for InputField.OnValidateInput: Lua gets the current text, the insertion index and
	/// the typed char, and its result is read back as the char to use.
	/// </summary>
	class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
	{
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
		public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public char Call(string param0, int param1, char param2)
		{
			// Four type arguments: three parameters, then char as the result type.
			return func.Invoke<string, int, char, char>(param0, param1, param2);
		}

		public char CallWithSelf(string param0, int param1, char param2)
		{
			return func.Invoke<LuaTable, string, int, char, char>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Adapter for UnityAction&lt;string&gt;: one string goes to Lua.
	/// </summary>
	class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call<string>(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call<LuaTable, string>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for UITableView.OnCellEvent: Lua receives the table view, the cell and an object
	/// argument, in that order.
	/// </summary>
	class F_UITableView_OnCellEvent_Event : LuaDelegate
	{
		public F_UITableView_OnCellEvent_Event(LuaFunction func) : base(func) { }
		public F_UITableView_OnCellEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(F.UITableView param0, F.UITableViewCell param1, object param2)
		{
			func.Call<F.UITableView, F.UITableViewCell, object>(param0, param1, param2);
		}

		public void CallWithSelf(F.UITableView param0, F.UITableViewCell param1, object param2)
		{
			func.Call<LuaTable, F.UITableView, F.UITableViewCell, object>(self, param0, param1, param2);
		}
	}

	/// <summary>
	/// Adapter for OnCellTouchEvent: like OnCellEvent with the GameObject inserted before the
	/// object argument, four values in all.
	/// </summary>
	class F_UITableView_OnCellTouchEvent_Event : LuaDelegate
	{
		public F_UITableView_OnCellTouchEvent_Event(LuaFunction func) : base(func) { }
		public F_UITableView_OnCellTouchEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(F.UITableView param0, F.UITableViewCell param1, UnityEngine.GameObject param2, object param3)
		{
			func.Call<F.UITableView, F.UITableViewCell, UnityEngine.GameObject, object>(param0, param1, param2, param3);
		}

		public void CallWithSelf(F.UITableView param0, F.UITableViewCell param1, UnityEngine.GameObject param2, object param3)
		{
			func.Call<LuaTable, F.UITableView, F.UITableViewCell, UnityEngine.GameObject, object>(self, param0, param1, param2, param3);
		}
	}

	/// <summary>
	/// Adapter for OnDataEvent: Lua receives the table view and an object argument.
	/// </summary>
	class F_UITableView_OnDataEvent_Event : LuaDelegate
	{
		public F_UITableView_OnDataEvent_Event(LuaFunction func) : base(func) { }
		public F_UITableView_OnDataEvent_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(F.UITableView param0, object param1)
		{
			func.Call<F.UITableView, object>(param0, param1);
		}

		public void CallWithSelf(F.UITableView param0, object param1)
		{
			func.Call<LuaTable, F.UITableView, object>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for OnSelectionChanged: only the table view goes to Lua.
	/// </summary>
	class F_UITableView_OnSelectionChanged_Event : LuaDelegate
	{
		public F_UITableView_OnSelectionChanged_Event(LuaFunction func) : base(func) { }
		public F_UITableView_OnSelectionChanged_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(F.UITableView param0)
		{
			func.Call<F.UITableView>(param0);
		}

		public void CallWithSelf(F.UITableView param0)
		{
			func.Call<LuaTable, F.UITableView>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for OnSnapCompleted: Lua receives the table view and an int.
	/// </summary>
	class F_UITableView_OnSnapCompleted_Event : LuaDelegate
	{
		public F_UITableView_OnSnapCompleted_Event(LuaFunction func) : base(func) { }
		public F_UITableView_OnSnapCompleted_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(F.UITableView param0, int param1)
		{
			func.Call<F.UITableView, int>(param0, param1);
		}

		public void CallWithSelf(F.UITableView param0, int param1)
		{
			func.Call<LuaTable, F.UITableView, int>(self, param0, param1);
		}
	}

	/// <summary>
	/// Adapter for UIScroller.OnValueChanged: one float goes to Lua.
	/// </summary>
	class F_UIScroller_OnValueChanged_Event : LuaDelegate
	{
		public F_UIScroller_OnValueChanged_Event(LuaFunction func) : base(func) { }
		public F_UIScroller_OnValueChanged_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(float param0)
		{
			func.Call<float>(param0);
		}

		public void CallWithSelf(float param0)
		{
			func.Call<LuaTable, float>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for BuildingsAnimEventListener.ObjectDelegate: one object goes to Lua.
	/// </summary>
	class BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event : LuaDelegate
	{
		public BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event(LuaFunction func) : base(func) { }
		public BraroRel_BuildingsAnimEventListener_ObjectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(object param0)
		{
			func.Call<object>(param0);
		}

		public void CallWithSelf(object param0)
		{
			func.Call<LuaTable, object>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for Action&lt;DownloadHandler&gt;: Lua receives the handler object.
	/// </summary>
	class System_Action_UnityEngine_Networking_DownloadHandler_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Networking_DownloadHandler_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Networking_DownloadHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Networking.DownloadHandler param0)
		{
			func.Call<UnityEngine.Networking.DownloadHandler>(param0);
		}

		public void CallWithSelf(UnityEngine.Networking.DownloadHandler param0)
		{
			func.Call<LuaTable, UnityEngine.Networking.DownloadHandler>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for Action&lt;NotiData&gt;: Lua receives the NotiData value.
	/// </summary>
	class System_Action_NotiData_Event : LuaDelegate
	{
		public System_Action_NotiData_Event(LuaFunction func) : base(func) { }
		public System_Action_NotiData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(NotiData param0)
		{
			func.Call<NotiData>(param0);
		}

		public void CallWithSelf(NotiData param0)
		{
			func.Call<LuaTable, NotiData>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for Action&lt;string&gt;: one string goes to Lua.
	/// </summary>
	class System_Action_string_Event : LuaDelegate
	{
		public System_Action_string_Event(LuaFunction func) : base(func) { }
		public System_Action_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.Call<string>(param0);
		}

		public void CallWithSelf(string param0)
		{
			func.Call<LuaTable, string>(self, param0);
		}
	}

	/// <summary>
	/// Adapter for ManyParamsAction, whose single params object[] lets callers pass any number of
	/// values.
	/// </summary>
	class F_events_EventManager_ManyParamsAction_Event : LuaDelegate
	{
		public F_events_EventManager_ManyParamsAction_Event(LuaFunction func) : base(func) { }
		public F_events_EventManager_ManyParamsAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(params object[] param0)
		{
			// Because the argument count varies, the call is built step by step: BeginPCall starts
			// it, PushArgs pushes the array's items, PCall runs it protected and EndPCall closes
			// it.
			func.BeginPCall();
			func.PushArgs(param0);
			func.PCall();
			func.EndPCall();
		}

		public void CallWithSelf(params object[] param0)
		{
			func.BeginPCall();
			// self goes on before the array items, so with self set, Call(1, "a") reaches Lua as
			// (self, 1, "a").
			func.Push(self);
			func.PushArgs(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// func null gives a reused no-op that accepts any array; otherwise the flag chooses Call or
	/// CallWithSelf as in every other creator.
	/// </summary>
	public F.events.EventManager.ManyParamsAction F_events_EventManager_ManyParamsAction(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (manyParamsAction == null)
			{
				// The no-op takes the object[] directly; invoking it with params values packs them
				// into that array, which is then ignored.
				manyParamsAction = (object[] param0) => { };
			}

			return manyParamsAction;
		}

		if (!flag)
		{
			F_events_EventManager_ManyParamsAction_Event target = new F_events_EventManager_ManyParamsAction_Event(func);
			F.events.EventManager.ManyParamsAction result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			F_events_EventManager_ManyParamsAction_Event target = new F_events_EventManager_ManyParamsAction_Event(func, self);
			F.events.EventManager.ManyParamsAction result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_F_events_EventManager_ManyParamsAction(IntPtr L, int pos)
	{
		// Tests slot pos against the ManyParamsAction delegate type.
		return TypeChecker.CheckDelegateType(typeof(F.events.EventManager.ManyParamsAction), L, pos);
	}

	void Push_F_events_EventManager_ManyParamsAction(IntPtr L, F.events.EventManager.ManyParamsAction o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for Action&lt;byte[]&gt;: the byte array is handed to Lua as one argument.
	/// </summary>
	class System_Action_bytes_Event : LuaDelegate
	{
		public System_Action_bytes_Event(LuaFunction func) : base(func) { }
		public System_Action_bytes_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(byte[] param0)
		{
			func.Call<byte[]>(param0);
		}

		public void CallWithSelf(byte[] param0)
		{
			func.Call<LuaTable, byte[]>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores the bytes; otherwise the flag chooses Call or
	/// CallWithSelf.
	/// </summary>
	public System.Action<byte[]> System_Action_bytes(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (bytesAction == null)
			{
				bytesAction = (byte[] param0) => { };
			}

			return bytesAction;
		}

		if (!flag)
		{
			System_Action_bytes_Event target = new System_Action_bytes_Event(func);
			System.Action<byte[]> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_bytes_Event target = new System_Action_bytes_Event(func, self);
			System.Action<byte[]> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_bytes(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<byte[]>), L, pos);
	}

	void Push_System_Action_bytes(IntPtr L, System.Action<byte[]> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for Action&lt;UnityEngine.Object[]&gt;: the array goes to Lua as one argument.
	/// </summary>
	class System_Action_UnityEngine_Objects_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Objects_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Object[] param0)
		{
			func.Call<UnityEngine.Object[]>(param0);
		}

		public void CallWithSelf(UnityEngine.Object[] param0)
		{
			func.Call<LuaTable, UnityEngine.Object[]>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op for object arrays, distinct from the single-object one
	/// further down.
	/// </summary>
	public System.Action<UnityEngine.Object[]> System_Action_UnityEngine_Objects(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (objectsAction == null)
			{
				objectsAction = (UnityEngine.Object[] param0) => { };
			}

			return objectsAction;
		}

		if (!flag)
		{
			System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func);
			System.Action<UnityEngine.Object[]> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Objects_Event target = new System_Action_UnityEngine_Objects_Event(func, self);
			System.Action<UnityEngine.Object[]> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_UnityEngine_Objects(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object[]>), L, pos);
	}

	void Push_System_Action_UnityEngine_Objects(IntPtr L, System.Action<UnityEngine.Object[]> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for EventTriggerListener.VoidDelegate: Lua receives the GameObject.
	/// </summary>
	class F_events_EventTriggerListener_VoidDelegate_Event : LuaDelegate
	{
		public F_events_EventTriggerListener_VoidDelegate_Event(LuaFunction func) : base(func) { }
		public F_events_EventTriggerListener_VoidDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0)
		{
			func.Call<UnityEngine.GameObject>(param0);
		}

		public void CallWithSelf(UnityEngine.GameObject param0)
		{
			func.Call<LuaTable, UnityEngine.GameObject>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores the GameObject; otherwise the flag chooses Call
	/// or CallWithSelf.
	/// </summary>
	public F.events.EventTriggerListener.VoidDelegate F_events_EventTriggerListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (voidDelegate == null)
			{
				voidDelegate = (UnityEngine.GameObject param0) => { };
			}

			return voidDelegate;
		}

		if (!flag)
		{
			F_events_EventTriggerListener_VoidDelegate_Event target = new F_events_EventTriggerListener_VoidDelegate_Event(func);
			F.events.EventTriggerListener.VoidDelegate result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			F_events_EventTriggerListener_VoidDelegate_Event target = new F_events_EventTriggerListener_VoidDelegate_Event(func, self);
			F.events.EventTriggerListener.VoidDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_F_events_EventTriggerListener_VoidDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(F.events.EventTriggerListener.VoidDelegate), L, pos);
	}

	void Push_F_events_EventTriggerListener_VoidDelegate(IntPtr L, F.events.EventTriggerListener.VoidDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for PointerEventDelegate: Lua receives the GameObject and the PointerEventData.
	/// </summary>
	class F_events_EventTriggerListener_PointerEventDelegate_Event : LuaDelegate
	{
		public F_events_EventTriggerListener_PointerEventDelegate_Event(LuaFunction func) : base(func) { }
		public F_events_EventTriggerListener_PointerEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
		{
			func.Call<UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>(param0, param1);
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1)
		{
			func.Call<LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.PointerEventData>(self, param0, param1);
		}
	}

	/// <summary>
	/// Same creator pattern; its no-op takes both values and ignores them.
	/// </summary>
	public F.events.EventTriggerListener.PointerEventDelegate F_events_EventTriggerListener_PointerEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (pointerEventDelegate == null)
			{
				pointerEventDelegate = (UnityEngine.GameObject param0, UnityEngine.EventSystems.PointerEventData param1) => { };
			}

			return pointerEventDelegate;
		}

		if (!flag)
		{
			F_events_EventTriggerListener_PointerEventDelegate_Event target = new F_events_EventTriggerListener_PointerEventDelegate_Event(func);
			F.events.EventTriggerListener.PointerEventDelegate result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			F_events_EventTriggerListener_PointerEventDelegate_Event target = new F_events_EventTriggerListener_PointerEventDelegate_Event(func, self);
			F.events.EventTriggerListener.PointerEventDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_F_events_EventTriggerListener_PointerEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(F.events.EventTriggerListener.PointerEventDelegate), L, pos);
	}

	void Push_F_events_EventTriggerListener_PointerEventDelegate(IntPtr L, F.events.EventTriggerListener.PointerEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for BaseEventDelegate: Lua receives the GameObject and the BaseEventData.
	/// </summary>
	class F_events_EventTriggerListener_BaseEventDelegate_Event : LuaDelegate
	{
		public F_events_EventTriggerListener_BaseEventDelegate_Event(LuaFunction func) : base(func) { }
		public F_events_EventTriggerListener_BaseEventDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
		{
			func.Call<UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData>(param0, param1);
		}

		public void CallWithSelf(UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1)
		{
			func.Call<LuaTable, UnityEngine.GameObject, UnityEngine.EventSystems.BaseEventData>(self, param0, param1);
		}
	}

	/// <summary>
	/// Same creator pattern, with its own cached no-op for the base-event shape.
	/// </summary>
	public F.events.EventTriggerListener.BaseEventDelegate F_events_EventTriggerListener_BaseEventDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (baseEventDelegate == null)
			{
				baseEventDelegate = (UnityEngine.GameObject param0, UnityEngine.EventSystems.BaseEventData param1) => { };
			}

			return baseEventDelegate;
		}

		if (!flag)
		{
			F_events_EventTriggerListener_BaseEventDelegate_Event target = new F_events_EventTriggerListener_BaseEventDelegate_Event(func);
			F.events.EventTriggerListener.BaseEventDelegate result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			F_events_EventTriggerListener_BaseEventDelegate_Event target = new F_events_EventTriggerListener_BaseEventDelegate_Event(func, self);
			F.events.EventTriggerListener.BaseEventDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_F_events_EventTriggerListener_BaseEventDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(F.events.EventTriggerListener.BaseEventDelegate), L, pos);
	}

	void Push_F_events_EventTriggerListener_BaseEventDelegate(IntPtr L, F.events.EventTriggerListener.BaseEventDelegate o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for Action&lt;UnityEngine.Object&gt;; same parameter shape as the ClearDelegate
	/// adapter, but a different delegate type with its own creator.
	/// </summary>
	class System_Action_UnityEngine_Object_Event : LuaDelegate
	{
		public System_Action_UnityEngine_Object_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_Object_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Object param0)
		{
			func.Call<UnityEngine.Object>(param0);
		}

		public void CallWithSelf(UnityEngine.Object param0)
		{
			func.Call<LuaTable, UnityEngine.Object>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores the object.
	/// </summary>
	public System.Action<UnityEngine.Object> System_Action_UnityEngine_Object(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (objectAction == null)
			{
				objectAction = (UnityEngine.Object param0) => { };
			}

			return objectAction;
		}

		if (!flag)
		{
			System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func);
			System.Action<UnityEngine.Object> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_Object_Event target = new System_Action_UnityEngine_Object_Event(func, self);
			System.Action<UnityEngine.Object> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_UnityEngine_Object(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Object>), L, pos);
	}

	void Push_System_Action_UnityEngine_Object(IntPtr L, System.Action<UnityEngine.Object> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for Action&lt;AssetBundle&gt;: Lua receives the bundle.
	/// </summary>
	class System_Action_UnityEngine_AssetBundle_Event : LuaDelegate
	{
		public System_Action_UnityEngine_AssetBundle_Event(LuaFunction func) : base(func) { }
		public System_Action_UnityEngine_AssetBundle_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.AssetBundle param0)
		{
			func.Call<UnityEngine.AssetBundle>(param0);
		}

		public void CallWithSelf(UnityEngine.AssetBundle param0)
		{
			func.Call<LuaTable, UnityEngine.AssetBundle>(self, param0);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores the bundle.
	/// </summary>
	public System.Action<UnityEngine.AssetBundle> System_Action_UnityEngine_AssetBundle(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (assetBundleAction == null)
			{
				assetBundleAction = (UnityEngine.AssetBundle param0) => { };
			}

			return assetBundleAction;
		}

		if (!flag)
		{
			System_Action_UnityEngine_AssetBundle_Event target = new System_Action_UnityEngine_AssetBundle_Event(func);
			System.Action<UnityEngine.AssetBundle> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_UnityEngine_AssetBundle_Event target = new System_Action_UnityEngine_AssetBundle_Event(func, self);
			System.Action<UnityEngine.AssetBundle> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_UnityEngine_AssetBundle(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AssetBundle>), L, pos);
	}

	void Push_System_Action_UnityEngine_AssetBundle(IntPtr L, System.Action<UnityEngine.AssetBundle> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for Action&lt;int, int&gt;: two ints go to Lua in order.
	/// </summary>
	class System_Action_int_int_Event : LuaDelegate
	{
		public System_Action_int_int_Event(LuaFunction func) : base(func) { }
		public System_Action_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0, int param1)
		{
			func.Call<int, int>(param0, param1);
		}

		public void CallWithSelf(int param0, int param1)
		{
			func.Call<LuaTable, int, int>(self, param0, param1);
		}
	}

	/// <summary>
	/// func null gives a reused no-op that ignores both ints; otherwise the flag chooses Call or
	/// CallWithSelf.
	/// </summary>
	public System.Action<int, int> System_Action_int_int(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (actionIntInt == null)
			{
				actionIntInt = (int param0, int param1) => { };
			}

			return actionIntInt;
		}

		if (!flag)
		{
			System_Action_int_int_Event target = new System_Action_int_int_Event(func);
			System.Action<int, int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			System_Action_int_int_Event target = new System_Action_int_int_Event(func, self);
			System.Action<int, int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_System_Action_int_int(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(System.Action<int, int>), L, pos);
	}

	void Push_System_Action_int_int(IntPtr L, System.Action<int, int> o)
	{
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Adapter for PlotEvent.PlayDeleagte, the type PlotConfig's toBack, toStoryDialogueBack and
	/// toBubbleBack take, so Lua callbacks registered there receive a string and then a bool.
	/// </summary>
	class BraroRel_Plot_PlotEvent_PlayDeleagte_Event : LuaDelegate
	{
		public BraroRel_Plot_PlotEvent_PlayDeleagte_Event(LuaFunction func) : base(func) { }
		public BraroRel_Plot_PlotEvent_PlayDeleagte_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0, bool param1)
		{
			func.Call<string, bool>(param0, param1);
		}

		public void CallWithSelf(string param0, bool param1)
		{
			func.Call<LuaTable, string, bool>(self, param0, param1);
		}
	}

	/// <summary>
	/// With func null every PlotConfig registration that goes through this creator receives the
	/// same no-op instance.
	/// </summary>
	public BraroRel.Plot.PlotEvent.PlayDeleagte BraroRel_Plot_PlotEvent_PlayDeleagte(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			if (plotEventPlay == null)
			{
				// The no-op accepts the string and the bool and does nothing with them.
				plotEventPlay = (string param0, bool param1) => { };
			}

			return plotEventPlay;
		}

		if (!flag)
		{
			BraroRel_Plot_PlotEvent_PlayDeleagte_Event target = new BraroRel_Plot_PlotEvent_PlayDeleagte_Event(func);
			BraroRel.Plot.PlotEvent.PlayDeleagte result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			BraroRel_Plot_PlotEvent_PlayDeleagte_Event target = new BraroRel_Plot_PlotEvent_PlayDeleagte_Event(func, self);
			BraroRel.Plot.PlotEvent.PlayDeleagte result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	bool Check_BraroRel_Plot_PlotEvent_PlayDeleagte(IntPtr L, int pos)
	{
		// Tests slot pos against PlotEvent.PlayDeleagte, the same type the PlotConfig callbacks
		// pass to CheckDelegate.
		return TypeChecker.CheckDelegateType(typeof(BraroRel.Plot.PlotEvent.PlayDeleagte), L, pos);
	}

	void Push_BraroRel_Plot_PlotEvent_PlayDeleagte(IntPtr L, BraroRel.Plot.PlotEvent.PlayDeleagte o)
	{
		// Pushes the delegate through ToLua's general delegate push, the same as every other Push_
		// helper here.
		ToLua.Push(L, o);
	}
}
