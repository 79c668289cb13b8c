/*
 * Holds one static field for each of many delegate types, drawn from the base library, Unity,
 * DOTween, reflection and project namespaces, and each starting as null. Public Init hands off to
 * Register. Because the class is partial and the fields are static, every part of the class and
 * every caller shares one slot per delegate type for the life of the application domain.
 */
using System;

public partial class DelegateFactory
{
	/// <summary>
	/// The explicit null initializers equal the default for a static reference field, so every slot
	/// stays null until something assigns it. Code that reads a slot must allow for null before
	/// invoking it.
	/// </summary>
	private static Action action = null;

	private static UnityEngine.Events.UnityAction unityAction = null;

	/// <summary>
	/// Predicate, Comparison and Func closed over int are distinct types from one another and from
	/// Action&lt;int&gt;, so each closed generic form needs its own field.
	/// </summary>
	private static Predicate<int> predicateInt = null;

	private static Action<int> actionInt = null;

	private static Comparison<int> comparisonInt = null;

	private static Func<int, int> funcIntInt = null;

	/// <summary>
	/// DOTween getter and setter types come in pairs, one pair per value type from float through
	/// RectOffset, so each listed type has one getter slot and one setter slot.
	/// </summary>
	private static DG.Tweening.Core.DOGetter<float> floatGetter = null;

	private static DG.Tweening.Core.DOSetter<float> floatSetter = null;

	private static DG.Tweening.Core.DOGetter<double> doubleGetter = null;

	private static DG.Tweening.Core.DOSetter<double> doubleSetter = null;

	private static DG.Tweening.Core.DOGetter<int> intGetter = null;

	private static DG.Tweening.Core.DOSetter<int> intSetter = null;

	private static DG.Tweening.Core.DOGetter<uint> uintGetter = null;

	private static DG.Tweening.Core.DOSetter<uint> uintSetter = null;

	private static DG.Tweening.Core.DOGetter<long> longGetter = null;

	private static DG.Tweening.Core.DOSetter<long> longSetter = null;

	private static DG.Tweening.Core.DOGetter<ulong> ulongGetter = null;

	private static DG.Tweening.Core.DOSetter<ulong> ulongSetter = null;

	private static DG.Tweening.Core.DOGetter<string> stringGetter = null;

	private static DG.Tweening.Core.DOSetter<string> stringSetter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Vector2> vector2Getter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Vector2> vector2Setter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Vector3> vector3Getter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Vector3> vector3Setter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Vector4> vector4Getter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Vector4> vector4Setter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> quaternionGetter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> quaternionSetter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Color> colorGetter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Color> colorSetter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.Rect> rectGetter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.Rect> rectSetter = null;

	private static DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> rectOffsetGetter = null;

	private static DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> rectOffsetSetter = null;

	private static DG.Tweening.TweenCallback tweenCallback = null;

	private static DG.Tweening.TweenCallback<int> tweenCallbackInt = null;

	private static UnityEngine.RectTransform.ReapplyDrivenProperties reapplyDrivenProperties = null;

	private static UnityEngine.Camera.CameraCallback cameraCallback = null;

	/// <summary>
	/// MemberFilter and TypeFilter are the callback types that System.Reflection takes in
	/// Type.FindMembers and Type.FindInterfaces.
	/// </summary>
	private static System.Reflection.MemberFilter memberFilter = null;

	private static System.Reflection.TypeFilter typeFilter = null;

	private static UnityEngine.Application.LowMemoryCallback lowMemoryCallback = null;

	private static UnityEngine.Application.AdvertisingIdentifierCallback advertisingIdentifierCallback = null;

	private static UnityEngine.Application.LogCallback logCallback = null;

	private static UnityEngine.AudioClip.PCMReaderCallback pcmReaderCallback = null;

	private static UnityEngine.AudioClip.PCMSetPositionCallback pcmSetPositionCallback = null;

	private static Action<UnityEngine.AsyncOperation> asyncOperationAction = null;

	/// <summary>
	/// The UnityAction forms taking Scene plus LoadSceneMode, one Scene, and two Scenes are three
	/// different closed generic types. They cannot share a field.
	/// </summary>
	private static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> sceneLoadedAction = null;

	private static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene> sceneAction = null;

	private static UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene> activeSceneChangedAction = null;

	/// <summary>
	/// The three PlayDeleagte variants and ClearDelegate are separate nested types of PlotTimeline.
	/// A delegate of one type cannot be stored in another's field without conversion, even when the
	/// signatures match, so each type gets its own slot.
	/// </summary>
	private static BraroRel.TLPlot.PlotTimeline.PlayDeleagte plotPlayDelegate = null;

	private static BraroRel.TLPlot.PlotTimeline.PlayDeleagte2 plotPlayDelegate2 = null;

	private static BraroRel.TLPlot.PlotTimeline.PlayDeleagte3 plotPlayDelegate3 = null;

	private static BraroRel.TLPlot.PlotTimeline.ClearDelegate plotClearDelegate = null;

	private static BraroRel.Equip.EquipmentTimeLine.TimeLineEventDeleagte equipmentTimeLineEvent = null;

	private static UnityEngine.Canvas.WillRenderCanvases willRenderCanvases = null;

	private static UnityEngine.UI.InputField.OnValidateInput validateInput = null;

	private static UnityEngine.Events.UnityAction<string> unityActionString = null;

	/// <summary>
	/// Each UITableView and UIScroller delegate is a nested type of its own, so each has a
	/// dedicated field.
	/// </summary>
	private static F.UITableView.OnCellEvent cellEvent = null;

	private static F.UITableView.OnCellTouchEvent cellTouchEvent = null;

	private static F.UITableView.OnDataEvent dataEvent = null;

	private static F.UITableView.OnSelectionChanged selectionChanged = null;

	private static F.UITableView.OnSnapCompleted snapCompleted = null;

	private static F.UIScroller.OnValueChanged scrollerValueChanged = null;

	private static BraroRel.BuildingsAnimEventListener.ObjectDelegate buildingsAnimObjectDelegate = null;

	private static Action<UnityEngine.Networking.DownloadHandler> downloadHandlerAction = null;

	private static Action<NotiData> notiDataAction = null;

	private static Action<string> stringAction = null;

	private static F.events.EventManager.ManyParamsAction manyParamsAction = null;

	private static Action<byte[]> bytesAction = null;

	private static Action<UnityEngine.Object[]> objectsAction = null;

	private static F.events.EventTriggerListener.VoidDelegate voidDelegate = null;

	private static F.events.EventTriggerListener.PointerEventDelegate pointerEventDelegate = null;

	private static F.events.EventTriggerListener.BaseEventDelegate baseEventDelegate = null;

	private static Action<UnityEngine.Object> objectAction = null;

	private static Action<UnityEngine.AssetBundle> assetBundleAction = null;

	private static Action<int, int> actionIntInt = null;

	/// <summary>
	/// This PlayDeleagte has the same simple name as the PlotTimeline one above but lives under
	/// PlotEvent, so it is a distinct type with its own slot.
	/// </summary>
	private static BraroRel.Plot.PlotEvent.PlayDeleagte plotEventPlay = null;

	/// <summary>
	/// Init does nothing but make the single Register call. Any ordering or repeat-call behaviour
	/// comes entirely from Register, which runs again each time Init is called.
	/// </summary>
	public static void Init()
	{
		Register();
	}
}
