/*
 * Wraps Lua functions as typed .NET delegates for a set of DOTween, UnityEngine and
 * System.Reflection delegate types, and pairs each type with a Lua stack check and a push. Every
 * factory method takes one of three paths in order. A null func yields a do-nothing delegate that
 * is built lazily, stored in a field and then reused. Otherwise a per-type wrapper object holds
 * func, and flag decides whether the delegate binds to the wrapper's Call or to its CallWithSelf,
 * which also holds self. After binding, the delegate's MethodInfo is written back onto the
 * wrapper. The Check and Push methods only forward the delegate type or instance to LuaInterface
 * helpers.
 */
using System;
public partial class DelegateFactory {
	/// <summary>
	/// Builds a DOTween setter for RectOffset values from a Lua function. The null test comes
	/// first, so a missing func wins even when flag is true, and self is then ignored. Example:
	/// func = f, self = t, flag = false gives a delegate on a wrapper made from f alone, so t is
	/// never stored.
	/// </summary>
	public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			// Built on first use and kept in rectOffsetSetter, so every request without a Lua function returns
			// the same delegate instance. Equality tests and removals against it therefore match
			// across calls.
			if (rectOffsetSetter == null) {
				// The empty setter discards whatever RectOffset it is handed and has no other
				// effect.
				rectOffsetSetter = (UnityEngine.RectOffset param0) => {
					return;
				};
			}
			return rectOffsetSetter;
		}
		else if (!flag) {
			// The one-argument wrapper constructor takes only func, so self is dropped in this
			// branch.
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
			// The delegate is bound to an instance method of the wrapper, so it keeps the wrapper,
			// and through it func, reachable for as long as the delegate lives.
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.Call);
			// Method is read from the finished delegate, so this store must come after the
			// delegate is built. It records the bound Call method on the wrapper.
			target.method = result.Method;
			return result;
		}
		else {
			// Here self is stored in the wrapper next to func exactly as passed; this code does
			// not test it for null.
			DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
			// Apart from the stored self, binding CallWithSelf instead of Call is the only
			// difference from the branch above.
			DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = new DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Returns, unchanged, the type checker's verdict on whether the Lua value at index pos of
	/// state L fits DOSetter&lt;RectOffset&gt;.
	/// </summary>
	bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
	}
	
	/// <summary>
	/// The cast to Delegate makes the compiler choose the ToLua.Push overload that takes a
	/// Delegate. A null o stays null through the cast and is passed on as is.
	/// </summary>
	void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a DOTween callback with no arguments. A null func gives the shared
	/// empty callback cached in tweenCallback.
	/// </summary>
	public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// Once func is null, neither flag nor self affects the result.
		if (func == null) {
			if (tweenCallback == null) {
				// Created only while tweenCallback is still null. Every later request with no
				// function gets this same instance back instead of a fresh lambda.
				tweenCallback = () => {
					return;
				};
			}
			return tweenCallback;
		}
		else if (!flag) {
			// Without flag the wrapper is made from func alone, and self is not kept anywhere.
			DelegateFactory.DG_Tweening_TweenCallback_Event target = new DelegateFactory.DG_Tweening_TweenCallback_Event(func);
			DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.Call);
			// Stores the MethodInfo of Call on the wrapper. This has to follow delegate creation,
			// because the value is read from result.
			target.method = result.Method;
			return result;
		}
		else {
			// With flag set, both func and self are handed to the wrapper, and the delegate below
			// binds to CallWithSelf.
			DelegateFactory.DG_Tweening_TweenCallback_Event target = new DelegateFactory.DG_Tweening_TweenCallback_Event(func, self);
			DG.Tweening.TweenCallback result = new DG.Tweening.TweenCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Delegates the test for a TweenCallback-compatible value at stack slot pos entirely to
	/// TypeChecker.
	/// </summary>
	bool Check_DG_Tweening_TweenCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
	}
	
	/// <summary>
	/// The cast selects the Delegate overload of ToLua.Push rather than any more specific one.
	/// </summary>
	void Push_DG_Tweening_TweenCallback(IntPtr L, DG.Tweening.TweenCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a DOTween callback taking one int. The empty version cached in tweenCallbackInt
	/// ignores the value.
	/// </summary>
	public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// The same three-way choice applies to this int-taking callback: null func, then flag
		// false, then flag true.
		if (func == null) {
			if (tweenCallbackInt == null) {
				// Any int it receives, for example 3, is dropped, and the call returns with no
				// effect.
				tweenCallbackInt = (Int32 param0) => {
					return;
				};
			}
			return tweenCallbackInt;
		}
		else if (!flag) {
			// Call is the wrapper method bound below when flag is false; self does not reach it.
			DelegateFactory.DG_Tweening_TweenCallback_int_Event target = new DelegateFactory.DG_Tweening_TweenCallback_int_Event(func);
			DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			DelegateFactory.DG_Tweening_TweenCallback_int_Event target = new DelegateFactory.DG_Tweening_TweenCallback_int_Event(func, self);
			// Binding to CallWithSelf relies on the self passed to the two-argument constructor
			// above.
			DG.Tweening.TweenCallback<int> result = new DG.Tweening.TweenCallback<int>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks against the closed generic type TweenCallback&lt;int&gt;, not the open
	/// TweenCallback&lt;T&gt;.
	/// </summary>
	bool Check_DG_Tweening_TweenCallback_int(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
	}
	
	void Push_DG_Tweening_TweenCallback_int(IntPtr L, DG.Tweening.TweenCallback<int> o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a RectTransform driven-properties callback. The empty version
	/// cached in reapplyDrivenProperties does nothing for any transform.
	/// </summary>
	public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// A null func returns the shared empty delegate no matter what flag says.
		if (func == null) {
			if (reapplyDrivenProperties == null) {
				// Whatever RectTransform is passed, including null, is ignored.
				reapplyDrivenProperties = (UnityEngine.RectTransform param0) => {
					return;
				};
			}
			return reapplyDrivenProperties;
		}
		else if (!flag) {
			// Each call with a non-null func builds a new wrapper and a new delegate, so two
			// requests for the same func give delegates that are different objects.
			DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// self is captured here so that the CallWithSelf binding below has it.
			DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new DelegateFactory.UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
			UnityEngine.RectTransform.ReapplyDrivenProperties result = new UnityEngine.RectTransform.ReapplyDrivenProperties(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Tests the Lua value at pos against the nested delegate type
	/// RectTransform.ReapplyDrivenProperties.
	/// </summary>
	bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
	}
	
	void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a camera callback. The empty version cached in cameraCallback ignores the
	/// camera.
	/// </summary>
	public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// Follows the same order as the other factories: the cached empty delegate, then Call,
		// then CallWithSelf.
		if (func == null) {
			if (cameraCallback == null) {
				// The single Camera argument is discarded.
				cameraCallback = (UnityEngine.Camera param0) => {
					return;
				};
			}
			return cameraCallback;
		}
		else if (!flag) {
			// The wrapper keeps func only, so the delegate bound to Call below runs without self.
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func);
			UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// flag true: self goes into the wrapper, and the delegate is bound to CallWithSelf.
			DelegateFactory.UnityEngine_Camera_CameraCallback_Event target = new DelegateFactory.UnityEngine_Camera_CameraCallback_Event(func, self);
			UnityEngine.Camera.CameraCallback result = new UnityEngine.Camera.CameraCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Returns whatever TypeChecker reports for Camera.CameraCallback at index pos.
	/// </summary>
	bool Check_UnityEngine_Camera_CameraCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
	}
	
	/// <summary>
	/// Cast to Delegate so the generic delegate overload of ToLua.Push is called.
	/// </summary>
	void Push_UnityEngine_Camera_CameraCallback(IntPtr L, UnityEngine.Camera.CameraCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Builds a reflection MemberFilter from a Lua function, or shares one empty filter when func
	/// is null. Its two parameters are a MemberInfo and the filter criteria object.
	/// </summary>
	public System.Reflection.MemberFilter System_Reflection_MemberFilter(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			if (memberFilter == null) {
				memberFilter = (System.Reflection.MemberInfo param0, System.Object param1) => {
					// default(Boolean) is false, so the empty filter rejects every member.
					// Type.FindMembers given this filter returns an empty array whatever the
					// criteria.
					return default(Boolean);
				};
			}
			return memberFilter;
		}
		else if (!flag) {
			// The MemberFilter returned here reports whatever Call returns as its bool result.
			DelegateFactory.System_Reflection_MemberFilter_Event target = new DelegateFactory.System_Reflection_MemberFilter_Event(func);
			System.Reflection.MemberFilter result = new System.Reflection.MemberFilter(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// self is kept for CallWithSelf, whose result becomes the filter's verdict.
			DelegateFactory.System_Reflection_MemberFilter_Event target = new DelegateFactory.System_Reflection_MemberFilter_Event(func, self);
			System.Reflection.MemberFilter result = new System.Reflection.MemberFilter(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks the Lua value at pos against System.Reflection.MemberFilter.
	/// </summary>
	bool Check_System_Reflection_MemberFilter(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Reflection.MemberFilter), L, pos);
	}
	
	void Push_System_Reflection_MemberFilter(IntPtr L, System.Reflection.MemberFilter o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Builds a reflection TypeFilter from a Lua function. It has the same shape as the
	/// MemberFilter factory, but its first argument is a Type.
	/// </summary>
	public System.Reflection.TypeFilter System_Reflection_TypeFilter(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			if (typeFilter == null) {
				typeFilter = (Type param0, System.Object param1) => {
					// Returns false for every type and criteria pair, so Type.FindInterfaces given
					// this filter yields an empty array.
					return default(Boolean);
				};
			}
			return typeFilter;
		}
		else if (!flag) {
			// The wrapper is built with func only, and the filter binds to its Call.
			DelegateFactory.System_Reflection_TypeFilter_Event target = new DelegateFactory.System_Reflection_TypeFilter_Event(func);
			System.Reflection.TypeFilter result = new System.Reflection.TypeFilter(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// With flag set the filter binds to CallWithSelf, and the wrapper keeps self.
			DelegateFactory.System_Reflection_TypeFilter_Event target = new DelegateFactory.System_Reflection_TypeFilter_Event(func, self);
			System.Reflection.TypeFilter result = new System.Reflection.TypeFilter(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Tests the value at pos against System.Reflection.TypeFilter.
	/// </summary>
	bool Check_System_Reflection_TypeFilter(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Reflection.TypeFilter), L, pos);
	}
	
	void Push_System_Reflection_TypeFilter(IntPtr L, System.Reflection.TypeFilter o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a low-memory callback with no arguments. The empty version cached
	/// in lowMemoryCallback does nothing.
	/// </summary>
	public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// func is tested before flag, so a null func never reaches either wrapper constructor.
		if (func == null) {
			if (lowMemoryCallback == null) {
				// Takes no arguments and does nothing, so it can be returned wherever a
				// LowMemoryCallback is needed without a Lua function.
				lowMemoryCallback = () => {
					return;
				};
			}
			return lowMemoryCallback;
		}
		else if (!flag) {
			// A fresh wrapper per call; nothing is cached on this path.
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func);
			UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// self is only retained when flag is true.
			DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event target = new DelegateFactory.UnityEngine_Application_LowMemoryCallback_Event(func, self);
			UnityEngine.Application.LowMemoryCallback result = new UnityEngine.Application.LowMemoryCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Forwards the type test for Application.LowMemoryCallback to TypeChecker.
	/// </summary>
	bool Check_UnityEngine_Application_LowMemoryCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
	}
	
	void Push_UnityEngine_Application_LowMemoryCallback(IntPtr L, UnityEngine.Application.LowMemoryCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into an advertising identifier callback taking two strings and a bool.
	/// The empty version cached in advertisingIdentifierCallback discards all three.
	/// </summary>
	public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// Every request without a function gets the same cached three-argument no-op.
		if (func == null) {
			if (advertisingIdentifierCallback == null) {
				// The two strings and the bool are discarded, so a null string or an empty one is
				// handled alike.
				advertisingIdentifierCallback = (String param0, Boolean param1, String param2) => {
					return;
				};
			}
			return advertisingIdentifierCallback;
		}
		else if (!flag) {
			// Call on this wrapper is what the delegate runs when flag is false.
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
			UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// CallWithSelf is bound here, after self is stored in the wrapper.
			DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new DelegateFactory.UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
			UnityEngine.Application.AdvertisingIdentifierCallback result = new UnityEngine.Application.AdvertisingIdentifierCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
	}
	
	/// <summary>
	/// Pushes the callback as a plain Delegate through ToLua.Push.
	/// </summary>
	void Push_UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a log callback taking message, stack text and log type. The empty
	/// version cached in logCallback drops every entry.
	/// </summary>
	public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// Same null, flag false, flag true order as the rest of this class.
		if (func == null) {
			if (logCallback == null) {
				// Message text, second string and LogType are all ignored, so no entry has any
				// effect through this delegate.
				logCallback = (String param0, String param1, UnityEngine.LogType param2) => {
					return;
				};
			}
			return logCallback;
		}
		else if (!flag) {
			// The wrapper here receives func but not self.
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func);
			UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// Both func and self go into the wrapper for CallWithSelf.
			DelegateFactory.UnityEngine_Application_LogCallback_Event target = new DelegateFactory.UnityEngine_Application_LogCallback_Event(func, self);
			UnityEngine.Application.LogCallback result = new UnityEngine.Application.LogCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks the value at pos against Application.LogCallback.
	/// </summary>
	bool Check_UnityEngine_Application_LogCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
	}
	
	void Push_UnityEngine_Application_LogCallback(IntPtr L, UnityEngine.Application.LogCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Builds an AudioClip PCM reader callback from a Lua function. The delegate receives a float
	/// array, and a null func gives a shared empty one.
	/// </summary>
	public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			if (pcmReaderCallback == null) {
				// The sample buffer is left exactly as handed in: no element is read or written.
				pcmReaderCallback = (Single[] param0) => {
					return;
				};
			}
			return pcmReaderCallback;
		}
		else if (!flag) {
			// Call is bound on a wrapper that holds func only.
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func);
			UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// self travels in the wrapper to CallWithSelf when flag is true.
			DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
			UnityEngine.AudioClip.PCMReaderCallback result = new UnityEngine.AudioClip.PCMReaderCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Tests the value at pos against AudioClip.PCMReaderCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
	}
	
	void Push_UnityEngine_AudioClip_PCMReaderCallback(IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Builds an AudioClip PCM position callback from a Lua function. The delegate takes one int,
	/// and a null func gives a shared empty one.
	/// </summary>
	public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		if (func == null) {
			if (pcmSetPositionCallback == null) {
				// The position argument, say 0 or 44100, is dropped unused.
				pcmSetPositionCallback = (Int32 param0) => {
					return;
				};
			}
			return pcmSetPositionCallback;
		}
		else if (!flag) {
			// Without flag the wrapper holds func alone, and the delegate binds to Call.
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
			UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// With flag the wrapper also holds self, and the delegate binds to CallWithSelf.
			DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new DelegateFactory.UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
			UnityEngine.AudioClip.PCMSetPositionCallback result = new UnityEngine.AudioClip.PCMSetPositionCallback(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Tests the value at pos against AudioClip.PCMSetPositionCallback.
	/// </summary>
	bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
	}
	
	void Push_UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into an action on an AsyncOperation. The empty version cached in asyncOperationAction
	/// ignores the operation.
	/// </summary>
	public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// A null func ends here with the cached empty action, whatever flag and self are.
		if (func == null) {
			if (asyncOperationAction == null) {
				// Ignores the AsyncOperation it receives, null included.
				asyncOperationAction = (UnityEngine.AsyncOperation param0) => {
					return;
				};
			}
			return asyncOperationAction;
		}
		else if (!flag) {
			// The plain Action<AsyncOperation> built here is bound to the wrapper's Call.
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func);
			System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// self goes into the wrapper for CallWithSelf.
			DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event target = new DelegateFactory.System_Action_UnityEngine_AsyncOperation_Event(func, self);
			System.Action<UnityEngine.AsyncOperation> result = new System.Action<UnityEngine.AsyncOperation>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks the value at pos against the closed type Action&lt;AsyncOperation&gt;.
	/// </summary>
	bool Check_System_Action_UnityEngine_AsyncOperation(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
	}
	
	void Push_System_Action_UnityEngine_AsyncOperation(IntPtr L, System.Action<UnityEngine.AsyncOperation> o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a UnityAction taking a scene and its load mode. The empty version
	/// cached in sceneLoadedAction ignores both.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// Same three-way choice, here for a two-argument UnityAction.
		if (func == null) {
			if (sceneLoadedAction == null) {
				// Both the Scene value and the LoadSceneMode are discarded.
				sceneLoadedAction = (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1) => {
					return;
				};
			}
			return sceneLoadedAction;
		}
		else if (!flag) {
			// The wrapper is built from func only, so Call runs without self.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// With flag true the wrapper carries self into CallWithSelf.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks the value at pos against UnityAction&lt;Scene, LoadSceneMode&gt;.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
	}
	
	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a UnityAction taking one scene. The empty version is cached in
	/// sceneAction.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// A null func returns the cached one-scene no-op.
		if (func == null) {
			if (sceneAction == null) {
				// Discards the Scene it receives.
				sceneAction = (UnityEngine.SceneManagement.Scene param0) => {
					return;
				};
			}
			return sceneAction;
		}
		else if (!flag) {
			// No self is stored when flag is false.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// The wrapper stores self, and the delegate binds to CallWithSelf.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks the value at pos against UnityAction&lt;Scene&gt;.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
	}
	
	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
	/// <summary>
	/// Turns a Lua function into a UnityAction taking two scenes. The empty version cached in activeSceneChangedAction
	/// ignores both.
	/// </summary>
	public UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag) {
		// The last factory here follows the same order as the others: cached empty delegate, then
		// Call, then CallWithSelf.
		if (func == null) {
			if (activeSceneChangedAction == null) {
				// Both Scene arguments are ignored.
				activeSceneChangedAction = (UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1) => {
					return;
				};
			}
			return activeSceneChangedAction;
		}
		else if (!flag) {
			// The wrapper receives only func, for Call.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.Call);
			target.method = result.Method;
			return result;
		}
		else {
			// self is kept in the wrapper for CallWithSelf.
			DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> result = new UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>(target.CallWithSelf);
			target.method = result.Method;
			return result;
		}
	}
	
	/// <summary>
	/// Checks the value at pos against UnityAction&lt;Scene, Scene&gt;.
	/// </summary>
	bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
	}
	
	/// <summary>
	/// Cast to Delegate so the generic delegate overload of ToLua.Push handles it.
	/// </summary>
	void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> o) {
		LuaInterface.ToLua.Push(L, (Delegate)o);
	}
}
