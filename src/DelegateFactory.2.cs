/*
 * Registers, for each listed delegate type, the factory members named after it in four stores.
 * First dict is emptied and refilled, keyed by runtime Type, with DelegateCreate wrappers. Then
 * the same creator members go to DelegateTraits<T>, the Check_ members to TypeTraits<T> and the
 * Push_ members to StackTraits<T>, one closed generic type at a time. dict is the only store this
 * method empties. The trait classes are reached through their generic argument, so a call for one
 * T touches no other T.
 */
using System;


public partial class DelegateFactory
{
    /// <summary>
    /// Register is static, takes no arguments and returns nothing, so all of its work is side
    /// effects on dict and on the static trait classes. Within this method no line reads what
    /// another line writes, so the order of the four blocks does not change the result. Clear must
    /// still stay first. The member bound for a type is looked up on factory when each line runs,
    /// so every wrapper and method group points at whatever factory refers to at that moment.
    /// </summary>
    public static void Register()
    {
        // Clear comes before any Add so that dict holds exactly the entries below once Register
        // returns, whether on a first call or a repeat. If dict is a standard Dictionary, Add
        // throws on a key already present, so a second call without this line would stop at its
        // first line. Clear also drops types that other code put in dict earlier, so such extra
        // registrations have to be made after Register, not before.
        dict.Clear();

        // The key is the exact Type object from typeof, and the value is a new DelegateCreate
        // instance wrapping the factory member for that type. Every value shares the one
        // DelegateCreate signature, so the compiler checks only that the named member fits that
        // signature. It cannot tell whether System_Action was paired with typeof(System.Action) or
        // with some other key, so key and member name have to be matched by eye.
        dict.Add(typeof(System.Action), new DelegateFactory.DelegateCreate(factory.System_Action));
        // UnityAction takes no arguments and returns void, just like System.Action, yet it is a
        // different delegate type, so typeof gives a different key. A lookup for
        // typeof(UnityEngine.Events.UnityAction) finds only this entry, not the System.Action one
        // above. Delegate types with matching signatures each need their own line.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // Only the closed type Predicate<Int32> is keyed here. Func<Int32, Boolean> has the same
        // shape but is another type, and Predicate<Int64> is another closed generic, so Register
        // adds no entry for either. Generic arguments enter the member name through their C#
        // keyword, so System.Int32 becomes the suffix _int.
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        // Action<Int32> sits beside Predicate<Int32> and Comparison<Int32> with the same argument.
        // They differ in return type (void, bool, int), and each has its own key and its own
        // member.
        dict.Add(typeof(System.Action<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Action_int));
        // Comparison<Int32> is the delegate type that List<int>.Sort and Array.Sort accept. It
        // returns an int whose sign orders two values: a callback that returns a negative number
        // for (3, 7) puts 3 before 7.
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        // Several type arguments are joined in order: System.Func, then _int for the argument and
        // _int for the result, gives System_Func_int_int. The order inside the angle brackets is
        // kept in the name. That matters once the arguments differ, as with the Scene and
        // LoadSceneMode pair further down.
        dict.Add(typeof(System.Func<System.Int32,System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // The tweening getters and setters are registered as one pair per value type, getter
        // first. The value types are float, double, int, uint, long, ulong, string, Vector2,
        // Vector3, Vector4, Quaternion, Color, Rect and RectOffset. DOGetter<System.Single> and
        // DOGetter<System.Double> are separate closed types with separate keys, so a getter over a
        // type outside this list, such as short, gets no entry from this method.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        // DOTween's generic To call drives a value through a DOGetter<T> and a DOSetter<T> of the
        // same T. Keeping one half of a pair and dropping the other would leave that T covered on
        // only one side.
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        // Double is written as _double, matching the C# keyword. Single became _float two lines
        // up, so the suffix follows the keyword, not the framework type name.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        // Unsigned and 64-bit types follow the same alias rule: UInt32 becomes uint, Int64 becomes
        // long and UInt64 becomes ulong. So DOGetter<System.UInt32> maps to
        // DG_Tweening_Core_DOGetter_uint. Only the suffix separates these lines from the int pair
        // just above, which is easy to misread when editing.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        // String is a reference type, while the earlier arguments are value types. It still gets
        // the keyword alias: System.String becomes _string.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        // For arguments outside System, the full namespace stays in the name, with dots turned
        // into underscores. DOGetter<UnityEngine.Vector2> becomes
        // DG_Tweening_Core_DOGetter_UnityEngine_Vector2.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        // Quaternion gets its own pair like the vector types. As a key it is one more closed
        // DOGetter or DOSetter type, with nothing shared with Vector4 even though both hold four
        // floats.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        // RectOffset is the last tweening pair. It is a class, unlike Rect, Color and the vectors
        // above, but as a typeof key it is handled the same way.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // TweenCallback is a third no-argument void delegate, beside System.Action and
        // UnityAction. Each of the three resolves only to its own entry.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        // The generic TweenCallback<Int32> and the non-generic TweenCallback are unrelated types,
        // so typeof of one never equals typeof of the other and both need lines.
        // TweenCallback<Int32> does not share the Action<Int32> entry either.
        dict.Add(typeof(DG.Tweening.TweenCallback<System.Int32>), new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        // A delegate declared inside a class is written as Outer.Delegate, and the outer class
        // stays in the member name, as in UnityEngine_RectTransform_ReapplyDrivenProperties. In
        // Unity this is the type of the RectTransform.reapplyDrivenProperties event.
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        // Camera.CameraCallback is the type Unity uses for Camera.onPreCull, onPreRender and
        // onPostRender. Each of them receives the Camera concerned.
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        // MemberFilter and TypeFilter are base-library delegates used by Type.FindMembers and
        // Type.FindInterfaces. Both return bool and take a criteria object as their second
        // argument.
        dict.Add(typeof(System.Reflection.MemberFilter), new DelegateFactory.DelegateCreate(factory.System_Reflection_MemberFilter));
        dict.Add(typeof(System.Reflection.TypeFilter), new DelegateFactory.DelegateCreate(factory.System_Reflection_TypeFilter));
        // The three Application callbacks are distinct nested delegate types. LowMemoryCallback is
        // the type of Application.lowMemory. LogCallback is the type of
        // Application.logMessageReceived, whose handler gets the message, the stack trace and a
        // LogType.
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // PCMReaderCallback and PCMSetPositionCallback are the two callbacks AudioClip.Create can
        // take for a streamed clip. One fills a float sample array; the other receives the new
        // sample position.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // Action<AsyncOperation> is the type of AsyncOperation.completed. Keys compare exact
        // types, so delegate variance between Action<AsyncOperation> and an Action over a derived
        // type does not make one entry serve the other.
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        // Three closed UnityAction types follow, matching the SceneManager events. <Scene,
        // LoadSceneMode> matches sceneLoaded, <Scene> matches sceneUnloaded and <Scene, Scene>
        // matches activeSceneChanged. Each argument's full name is appended in order, which is why
        // these member names are so long.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        // <Scene, Scene> differs from <Scene, LoadSceneMode> only in its second argument, and the
        // two member names differ only in their last segment. Swapping them would still compile,
        // because both values are DelegateCreate wrappers.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        // The delegates nested in BraroRel.TLPlot.PlotTimeline are keyed one by one. This
        // PlayDeleagte and the PlayDeleagte nested in BraroRel.Plot.PlotEvent at the end of the
        // block share a simple name, but they are different types. Only the full path in each
        // member name keeps their creators apart.
        dict.Add(typeof(BraroRel.TLPlot.PlotTimeline.PlayDeleagte), new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte));
        dict.Add(typeof(BraroRel.TLPlot.PlotTimeline.PlayDeleagte2), new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte2));
        // PlayDeleagte2 and PlayDeleagte3 are separate nested types with their own keys. The
        // numeric suffix is carried unchanged into the member name.
        dict.Add(typeof(BraroRel.TLPlot.PlotTimeline.PlayDeleagte3), new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte3));
        dict.Add(typeof(BraroRel.TLPlot.PlotTimeline.ClearDelegate), new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_ClearDelegate));
        dict.Add(typeof(BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte), new DelegateFactory.DelegateCreate(factory.BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte));
        // Canvas.WillRenderCanvases is the type of Unity's Canvas.willRenderCanvases event. It is
        // a no-argument void delegate that again gets its own key.
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        // InputField.OnValidateInput returns a char. It receives the current text, the insert
        // position and the added character, and the char it returns is what the field inserts.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // UnityAction<String> and Action<String>, registered a few lines later, have the same
        // shape. They are kept as two keys for the same reason as the no-argument pair at the top.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        // The delegates nested in F.UITableView and F.UIScroller are registered individually. No
        // entry is shared with the declaring type or with the other nested types, so a new nested
        // delegate there has no entry until a line is added for it.
        dict.Add(typeof(F.UITableView.OnCellEvent), new DelegateFactory.DelegateCreate(factory.F_UITableView_OnCellEvent));
        dict.Add(typeof(F.UITableView.OnCellTouchEvent), new DelegateFactory.DelegateCreate(factory.F_UITableView_OnCellTouchEvent));
        dict.Add(typeof(F.UITableView.OnDataEvent), new DelegateFactory.DelegateCreate(factory.F_UITableView_OnDataEvent));
        dict.Add(typeof(F.UITableView.OnSelectionChanged), new DelegateFactory.DelegateCreate(factory.F_UITableView_OnSelectionChanged));
        dict.Add(typeof(F.UITableView.OnSnapCompleted), new DelegateFactory.DelegateCreate(factory.F_UITableView_OnSnapCompleted));
        dict.Add(typeof(F.UIScroller.OnValueChanged), new DelegateFactory.DelegateCreate(factory.F_UIScroller_OnValueChanged));
        // ObjectDelegate is nested in BraroRel.BuildingsAnimEventListener, and its member name
        // spells out that full path, the same way as the other nested types.
        dict.Add(typeof(BraroRel.BuildingsAnimEventListener.ObjectDelegate), new DelegateFactory.DelegateCreate(factory.BraroRel_BuildingsAnimEventListener_ObjectDelegate));
        dict.Add(typeof(System.Action<UnityEngine.Networking.DownloadHandler>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Networking_DownloadHandler));
        // NotiData is written without a namespace, and the member name carries no namespace
        // segment either, giving System_Action_NotiData.
        dict.Add(typeof(System.Action<NotiData>), new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
        dict.Add(typeof(System.Action<System.String>), new DelegateFactory.DelegateCreate(factory.System_Action_string));
        dict.Add(typeof(F.events.EventManager.ManyParamsAction), new DelegateFactory.DelegateCreate(factory.F_events_EventManager_ManyParamsAction));
        // Array arguments are named by adding an s to the element name: Byte[] becomes _bytes, and
        // UnityEngine.Object[] on the next line becomes _UnityEngine_Objects.
        dict.Add(typeof(System.Action<System.Byte[]>), new DelegateFactory.DelegateCreate(factory.System_Action_bytes));
        // The member names for Action<UnityEngine.Object[]> and for Action<UnityEngine.Object>
        // below differ by one letter, Objects against Object. Because both values are plain
        // DelegateCreate wrappers, the compiler accepts either name with either key.
        dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
        dict.Add(typeof(F.events.EventTriggerListener.VoidDelegate), new DelegateFactory.DelegateCreate(factory.F_events_EventTriggerListener_VoidDelegate));
        dict.Add(typeof(F.events.EventTriggerListener.PointerEventDelegate), new DelegateFactory.DelegateCreate(factory.F_events_EventTriggerListener_PointerEventDelegate));
        // The three delegates nested in F.events.EventTriggerListener each get their own entry.
        // Only the last segment of the member name separates them.
        dict.Add(typeof(F.events.EventTriggerListener.BaseEventDelegate), new DelegateFactory.DelegateCreate(factory.F_events_EventTriggerListener_BaseEventDelegate));
        dict.Add(typeof(System.Action<UnityEngine.Object>), new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Object));
        dict.Add(typeof(System.Action<UnityEngine.AssetBundle>),new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AssetBundle));
        // The last entries in each of the four blocks. A new type goes at the end of every block so
        // the lists stay easy to compare line by line.
        dict.Add(typeof(System.Action<System.Int32, System.Int32>), new DelegateFactory.DelegateCreate(factory.System_Action_int_int));
        // This PlayDeleagte is nested in BraroRel.Plot.PlotEvent, not in the TLPlot timeline class
        // registered earlier, so typeof yields a different key. Its member name spells the
        // Plot.PlotEvent path to stay distinct from BraroRel_TLPlot_PlotTimeline_PlayDeleagte.
        dict.Add(typeof(BraroRel.Plot.PlotEvent.PlayDeleagte), new DelegateFactory.DelegateCreate(factory.BraroRel_Plot_PlotEvent_PlayDeleagte));

        // The creator members are now handed to DelegateTraits<T>, one closed generic type per
        // call. In C# each closed generic class has its own static state, so whatever Init stores
        // for DelegateTraits<System.Action> belongs to that T alone. Each call builds a new
        // DelegateCreate instance even though dict already holds one for the same member. The two
        // wrappers are distinct objects bound to the same target.
        LuaInterface.DelegateTraits<System.Action>.Init(new DelegateFactory.DelegateCreate(factory.System_Action));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction));
        LuaInterface.DelegateTraits<System.Predicate<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.System_Predicate_int));
        LuaInterface.DelegateTraits<System.Action<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_int));
        LuaInterface.DelegateTraits<System.Comparison<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.System_Comparison_int));
        LuaInterface.DelegateTraits<System.Func<System.Int32,System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.System_Func_int_int));
        // Here the type is picked by the generic argument at compile time, not by a runtime key as
        // in dict. The same member must appear here and in the matching dict line, or the two
        // routes for DOGetter<Single> would lead to different creators.
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        // As in dict, the string setter is a separate closed type from the int and float setters.
        // DelegateTraits<DOSetter<String>> receives only DG_Tweening_Core_DOSetter_string.
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        LuaInterface.DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // For TweenCallback, the generic argument of DelegateTraits is the non-generic delegate
        // itself. DelegateTraits<TweenCallback<Int32>> on the next line is a separate class with
        // its own state.
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback));
        LuaInterface.DelegateTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.DG_Tweening_TweenCallback_int));
        LuaInterface.DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        LuaInterface.DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        LuaInterface.DelegateTraits<System.Reflection.MemberFilter>.Init(new DelegateFactory.DelegateCreate(factory.System_Reflection_MemberFilter));
        LuaInterface.DelegateTraits<System.Reflection.TypeFilter>.Init(new DelegateFactory.DelegateCreate(factory.System_Reflection_TypeFilter));
        LuaInterface.DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        LuaInterface.DelegateTraits<UnityEngine.Application.LogCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Application_LogCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        LuaInterface.DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        // The generic arguments of UnityAction are written out in full inside DelegateTraits<...>.
        // Init takes a DelegateCreate whatever T is, so a wrong argument list here still compiles
        // and registers the creator under a different closed type.
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        LuaInterface.DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte));
        LuaInterface.DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte2>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte2));
        LuaInterface.DelegateTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte3>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_PlayDeleagte3));
        LuaInterface.DelegateTraits<BraroRel.TLPlot.PlotTimeline.ClearDelegate>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_TLPlot_PlotTimeline_ClearDelegate));
        LuaInterface.DelegateTraits<BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte));
        LuaInterface.DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Init(new DelegateFactory.DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        LuaInterface.DelegateTraits<F.UITableView.OnCellEvent>.Init(new DelegateFactory.DelegateCreate(factory.F_UITableView_OnCellEvent));
        LuaInterface.DelegateTraits<F.UITableView.OnCellTouchEvent>.Init(new DelegateFactory.DelegateCreate(factory.F_UITableView_OnCellTouchEvent));
        LuaInterface.DelegateTraits<F.UITableView.OnDataEvent>.Init(new DelegateFactory.DelegateCreate(factory.F_UITableView_OnDataEvent));
        LuaInterface.DelegateTraits<F.UITableView.OnSelectionChanged>.Init(new DelegateFactory.DelegateCreate(factory.F_UITableView_OnSelectionChanged));
        LuaInterface.DelegateTraits<F.UITableView.OnSnapCompleted>.Init(new DelegateFactory.DelegateCreate(factory.F_UITableView_OnSnapCompleted));
        LuaInterface.DelegateTraits<F.UIScroller.OnValueChanged>.Init(new DelegateFactory.DelegateCreate(factory.F_UIScroller_OnValueChanged));
        // Nested delegate types are named in the generic argument exactly as in dict, outer class
        // included, so DelegateTraits<BraroRel.BuildingsAnimEventListener.ObjectDelegate> matches
        // the key used above.
        LuaInterface.DelegateTraits<BraroRel.BuildingsAnimEventListener.ObjectDelegate>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_BuildingsAnimEventListener_ObjectDelegate));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Networking.DownloadHandler>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Networking_DownloadHandler));
        LuaInterface.DelegateTraits<System.Action<NotiData>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_NotiData));
        LuaInterface.DelegateTraits<System.Action<System.String>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_string));
        LuaInterface.DelegateTraits<F.events.EventManager.ManyParamsAction>.Init(new DelegateFactory.DelegateCreate(factory.F_events_EventManager_ManyParamsAction));
        LuaInterface.DelegateTraits<System.Action<System.Byte[]>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_bytes));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Object[]>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Objects));
        LuaInterface.DelegateTraits<F.events.EventTriggerListener.VoidDelegate>.Init(new DelegateFactory.DelegateCreate(factory.F_events_EventTriggerListener_VoidDelegate));
        LuaInterface.DelegateTraits<F.events.EventTriggerListener.PointerEventDelegate>.Init(new DelegateFactory.DelegateCreate(factory.F_events_EventTriggerListener_PointerEventDelegate));
        LuaInterface.DelegateTraits<F.events.EventTriggerListener.BaseEventDelegate>.Init(new DelegateFactory.DelegateCreate(factory.F_events_EventTriggerListener_BaseEventDelegate));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.Object>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_Object));
        LuaInterface.DelegateTraits<System.Action<UnityEngine.AssetBundle>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_UnityEngine_AssetBundle));
        LuaInterface.DelegateTraits<System.Action<System.Int32, System.Int32>>.Init(new DelegateFactory.DelegateCreate(factory.System_Action_int_int));
        // This is the last creator registration. Nothing in Register resets DelegateTraits the way
        // Clear resets dict. A type dropped from this block therefore keeps whatever an earlier
        // Init in the same process gave it, while its dict entry disappears after the Clear.
        LuaInterface.DelegateTraits<BraroRel.Plot.PlotEvent.PlayDeleagte>.Init(new DelegateFactory.DelegateCreate(factory.BraroRel_Plot_PlotEvent_PlayDeleagte));

        // TypeTraits<T>.Init receives a method group directly, and C# converts
        // factory.Check_System_Action to the delegate type of Init's parameter without an explicit
        // new. The Check_ member paired with a type carries the same suffix as its creator, so
        // Check_System_Action goes with System_Action.
        LuaInterface.TypeTraits<System.Action>.Init(factory.Check_System_Action);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        LuaInterface.TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        LuaInterface.TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        LuaInterface.TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        LuaInterface.TypeTraits<System.Func<System.Int32,System.Int32>>.Init(factory.Check_System_Func_int_int);
        // In this block, too, only the listed closed types are initialised.
        // TypeTraits<DOGetter<Single>> and TypeTraits<DOGetter<Double>> are separate classes, each
        // given its own Check_ member.
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        LuaInterface.TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        // TweenCallback gets Check_DG_Tweening_TweenCallback and TweenCallback<Int32> gets
        // Check_DG_Tweening_TweenCallback_int. The _int suffix is the only textual difference.
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        LuaInterface.TypeTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(factory.Check_DG_Tweening_TweenCallback_int);
        LuaInterface.TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        LuaInterface.TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        LuaInterface.TypeTraits<System.Reflection.MemberFilter>.Init(factory.Check_System_Reflection_MemberFilter);
        LuaInterface.TypeTraits<System.Reflection.TypeFilter>.Init(factory.Check_System_Reflection_TypeFilter);
        LuaInterface.TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        LuaInterface.TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        LuaInterface.TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        LuaInterface.TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        LuaInterface.TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        // The Check_ names for the scene callbacks follow the same full-argument spelling as their
        // creators. The <Scene, LoadSceneMode> and <Scene, Scene> lines differ only in their final
        // segment.
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        LuaInterface.TypeTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>.Init(factory.Check_BraroRel_TLPlot_PlotTimeline_PlayDeleagte);
        LuaInterface.TypeTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte2>.Init(factory.Check_BraroRel_TLPlot_PlotTimeline_PlayDeleagte2);
        LuaInterface.TypeTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte3>.Init(factory.Check_BraroRel_TLPlot_PlotTimeline_PlayDeleagte3);
        LuaInterface.TypeTraits<BraroRel.TLPlot.PlotTimeline.ClearDelegate>.Init(factory.Check_BraroRel_TLPlot_PlotTimeline_ClearDelegate);
        LuaInterface.TypeTraits<BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte>.Init(factory.Check_BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte);
        LuaInterface.TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        LuaInterface.TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        LuaInterface.TypeTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        LuaInterface.TypeTraits<F.UITableView.OnCellEvent>.Init(factory.Check_F_UITableView_OnCellEvent);
        LuaInterface.TypeTraits<F.UITableView.OnCellTouchEvent>.Init(factory.Check_F_UITableView_OnCellTouchEvent);
        LuaInterface.TypeTraits<F.UITableView.OnDataEvent>.Init(factory.Check_F_UITableView_OnDataEvent);
        LuaInterface.TypeTraits<F.UITableView.OnSelectionChanged>.Init(factory.Check_F_UITableView_OnSelectionChanged);
        LuaInterface.TypeTraits<F.UITableView.OnSnapCompleted>.Init(factory.Check_F_UITableView_OnSnapCompleted);
        // UIScroller.OnValueChanged is nested in a different outer type from the UITableView
        // delegates above it, and the member name shows that with F_UIScroller.
        LuaInterface.TypeTraits<F.UIScroller.OnValueChanged>.Init(factory.Check_F_UIScroller_OnValueChanged);
        LuaInterface.TypeTraits<BraroRel.BuildingsAnimEventListener.ObjectDelegate>.Init(factory.Check_BraroRel_BuildingsAnimEventListener_ObjectDelegate);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Networking.DownloadHandler>>.Init(factory.Check_System_Action_UnityEngine_Networking_DownloadHandler);
        LuaInterface.TypeTraits<System.Action<NotiData>>.Init(factory.Check_System_Action_NotiData);
        LuaInterface.TypeTraits<System.Action<System.String>>.Init(factory.Check_System_Action_string);
        LuaInterface.TypeTraits<F.events.EventManager.ManyParamsAction>.Init(factory.Check_F_events_EventManager_ManyParamsAction);
        LuaInterface.TypeTraits<System.Action<System.Byte[]>>.Init(factory.Check_System_Action_bytes);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Object[]>>.Init(factory.Check_System_Action_UnityEngine_Objects);
        LuaInterface.TypeTraits<F.events.EventTriggerListener.VoidDelegate>.Init(factory.Check_F_events_EventTriggerListener_VoidDelegate);
        LuaInterface.TypeTraits<F.events.EventTriggerListener.PointerEventDelegate>.Init(factory.Check_F_events_EventTriggerListener_PointerEventDelegate);
        LuaInterface.TypeTraits<F.events.EventTriggerListener.BaseEventDelegate>.Init(factory.Check_F_events_EventTriggerListener_BaseEventDelegate);
        LuaInterface.TypeTraits<System.Action<UnityEngine.Object>>.Init(factory.Check_System_Action_UnityEngine_Object);
        LuaInterface.TypeTraits<System.Action<UnityEngine.AssetBundle>>.Init(factory.Check_System_Action_UnityEngine_AssetBundle);
        LuaInterface.TypeTraits<System.Action<System.Int32, System.Int32>>.Init(factory.Check_System_Action_int_int);
        // TypeTraits is set for the same closed types that received DelegateTraits. A type listed
        // in one of these blocks but not the other would be given a creator without a Check_
        // member, or the reverse.
        LuaInterface.TypeTraits<BraroRel.Plot.PlotEvent.PlayDeleagte>.Init(factory.Check_BraroRel_Plot_PlotEvent_PlayDeleagte);

        // StackTraits<T>.Push is set by plain assignment rather than an Init call. On a field or
        // simple property this replaces any earlier value, so running Register twice leaves one
        // Push per type, not two. The right-hand side is again a method group, converted to Push's
        // delegate type.
        LuaInterface.StackTraits<System.Action>.Push = factory.Push_System_Action;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        LuaInterface.StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        LuaInterface.StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        LuaInterface.StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        LuaInterface.StackTraits<System.Func<System.Int32,System.Int32>>.Push = factory.Push_System_Func_int_int;
        // Push members follow the naming of the other blocks with a Push_ prefix. For
        // DOGetter<Single>, the three trait blocks and dict all name members ending in
        // DG_Tweening_Core_DOGetter_float.
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        LuaInterface.StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        LuaInterface.StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        LuaInterface.StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        LuaInterface.StackTraits<DG.Tweening.TweenCallback<System.Int32>>.Push = factory.Push_DG_Tweening_TweenCallback_int;
        LuaInterface.StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        LuaInterface.StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        LuaInterface.StackTraits<System.Reflection.MemberFilter>.Push = factory.Push_System_Reflection_MemberFilter;
        LuaInterface.StackTraits<System.Reflection.TypeFilter>.Push = factory.Push_System_Reflection_TypeFilter;
        LuaInterface.StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        LuaInterface.StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        LuaInterface.StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        LuaInterface.StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        LuaInterface.StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        // The long scene-callback names repeat here with a Push_ prefix. The generic argument list
        // on the left has to match the one used for the same member in the three blocks above.
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene,UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        LuaInterface.StackTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte>.Push = factory.Push_BraroRel_TLPlot_PlotTimeline_PlayDeleagte;
        LuaInterface.StackTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte2>.Push = factory.Push_BraroRel_TLPlot_PlotTimeline_PlayDeleagte2;
        LuaInterface.StackTraits<BraroRel.TLPlot.PlotTimeline.PlayDeleagte3>.Push = factory.Push_BraroRel_TLPlot_PlotTimeline_PlayDeleagte3;
        LuaInterface.StackTraits<BraroRel.TLPlot.PlotTimeline.ClearDelegate>.Push = factory.Push_BraroRel_TLPlot_PlotTimeline_ClearDelegate;
        LuaInterface.StackTraits<BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte>.Push = factory.Push_BraroRel_Equip_EquipmentTimeLine_TimeLineEventDeleagte;
        LuaInterface.StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        LuaInterface.StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        LuaInterface.StackTraits<UnityEngine.Events.UnityAction<System.String>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        LuaInterface.StackTraits<F.UITableView.OnCellEvent>.Push = factory.Push_F_UITableView_OnCellEvent;
        LuaInterface.StackTraits<F.UITableView.OnCellTouchEvent>.Push = factory.Push_F_UITableView_OnCellTouchEvent;
        LuaInterface.StackTraits<F.UITableView.OnDataEvent>.Push = factory.Push_F_UITableView_OnDataEvent;
        LuaInterface.StackTraits<F.UITableView.OnSelectionChanged>.Push = factory.Push_F_UITableView_OnSelectionChanged;
        LuaInterface.StackTraits<F.UITableView.OnSnapCompleted>.Push = factory.Push_F_UITableView_OnSnapCompleted;
        LuaInterface.StackTraits<F.UIScroller.OnValueChanged>.Push = factory.Push_F_UIScroller_OnValueChanged;
        LuaInterface.StackTraits<BraroRel.BuildingsAnimEventListener.ObjectDelegate>.Push = factory.Push_BraroRel_BuildingsAnimEventListener_ObjectDelegate;
        LuaInterface.StackTraits<System.Action<UnityEngine.Networking.DownloadHandler>>.Push = factory.Push_System_Action_UnityEngine_Networking_DownloadHandler;
        LuaInterface.StackTraits<System.Action<NotiData>>.Push = factory.Push_System_Action_NotiData;
        LuaInterface.StackTraits<System.Action<System.String>>.Push = factory.Push_System_Action_string;
        LuaInterface.StackTraits<F.events.EventManager.ManyParamsAction>.Push = factory.Push_F_events_EventManager_ManyParamsAction;
        LuaInterface.StackTraits<System.Action<System.Byte[]>>.Push = factory.Push_System_Action_bytes;
        LuaInterface.StackTraits<System.Action<UnityEngine.Object[]>>.Push = factory.Push_System_Action_UnityEngine_Objects;
        LuaInterface.StackTraits<F.events.EventTriggerListener.VoidDelegate>.Push = factory.Push_F_events_EventTriggerListener_VoidDelegate;
        LuaInterface.StackTraits<F.events.EventTriggerListener.PointerEventDelegate>.Push = factory.Push_F_events_EventTriggerListener_PointerEventDelegate;
        LuaInterface.StackTraits<F.events.EventTriggerListener.BaseEventDelegate>.Push = factory.Push_F_events_EventTriggerListener_BaseEventDelegate;
        // Action<UnityEngine.Object> gets Push_System_Action_UnityEngine_Object, while the array
        // form earlier gets Push_System_Action_UnityEngine_Objects. The element type and the array
        // type are separate keys in every block.
        LuaInterface.StackTraits<System.Action<UnityEngine.Object>>.Push = factory.Push_System_Action_UnityEngine_Object;
        LuaInterface.StackTraits<System.Action<UnityEngine.AssetBundle>>.Push = factory.Push_System_Action_UnityEngine_AssetBundle;
        // Final push entries. Each of the four blocks ends with Action<int, int> and
        // PlotEvent.PlayDeleagte, so all four lists have the same length and order.
        LuaInterface.StackTraits<System.Action<System.Int32, System.Int32>>.Push = factory.Push_System_Action_int_int;
        // This assignment ends Register. If any earlier line throws, for example an Add that
        // rejects its key, execution stops there. In that case every store that line and the ones
        // after it would have set keeps its previous value.
        LuaInterface.StackTraits<BraroRel.Plot.PlotEvent.PlayDeleagte>.Push = factory.Push_BraroRel_Plot_PlotEvent_PlayDeleagte;
    }
}
