/// <summary>
/// String constants used as notification names, so that senders and listeners match exactly. They
/// cover start-up and message dispatch, network messages, the update steps for message, extraction,
/// download and progress, and localization change. A touch group covers taps, long taps, drags,
/// swipes and two-finger pinch and twist gestures, with their start and end phases. Because they
/// are const, their values are copied into every assembly that compiles against them.
/// </summary>
public class NotiConst {
	public const string START_UP = "StartUp";
	public const string DISPATCH_MESSAGE = "DispatchMessage";
	public const string NET_MESSAGE_EVENT = "NET_MESSAGE";//消息通知Network

	public const string UPDATE_MESSAGE = "UpdateMessage";
	public const string UPDATE_EXTRACT = "UpdateExtract";
	public const string UPDATE_DOWNLOAD = "UpdateDownload";
	public const string UPDATE_PROGRESS = "UpdateProgress";
	public const string LOCAlIZATION_CHANGE = "LocalizationChange";//本地化语言

    //Touch Event
    public const string TOUCH_START = "TouchStart";
    public const string TOUCH_UP = "TouchUp";
    public const string TOUCH_SWIPE = "TouchSwipe";
    public const string TOUCH_CLICK = "TouchSimpleTap";
    public const string TOUCH_DOUBLE_CLICK = "TouchDoubleTap";
    public const string TOUCH_LONG_TAP_START = "TouchLongTapStart";
    public const string TOUCH_LONG_TAP = "TouchLongTap";
    public const string TOUCH_LONG_TAP_END = "TouchLongTapEnd";
    public const string TOUCH_DRAG_START = "TouchDragStart";
    public const string TOUCH_DRAG = "TouchDrag";
    public const string TOUCH_DRAG_END = "TouchDragEnd";
    public const string TOUCH_START_2_FINGERS = "TouchStart2Fingers";
    public const string TOUCH_PINCH_IN = "TouchPinchIn";
    public const string TOUCH_PINCH_OUT = "TouchPinchOut"; 
    public const string TOUCH_PINCH_END = "TouchPinchEnd";
    public const string TOUCH_TWIST = "TouchTwist";
    public const string TOUCH_TWIST_END = "TouchTwistEnd";
    public const string TOUCH_CANCEL_2_FINGERS = "TouchCancel2Fingers"; 

}
