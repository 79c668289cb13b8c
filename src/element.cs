/*
 * Component that tags a scene object with an element id, a skin-change flag and an optional
 * preview object, which SetPreviewObjActive shows or hides and getPreviewObj returns.
 */
using UnityEngine;

public class Element : MonoBehaviour {
	[SerializeField]
	private int _id;
	public int ElementId
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}
	[SerializeField]
	[Tooltip("预览显示的obj")]
	private GameObject _PreviewObj;

    [SerializeField]
    private bool _isCanChangeSkin = true;
    public bool IsCanChangeSkin
    {
        get { return _isCanChangeSkin; }
        set { _isCanChangeSkin = value; }
    }

    /// <summary>
    ///     预览时显示或隐藏部件
	/// 如果是各个天气主题下主城上物件就需要设置（因为天气主题有统一处理部件预览显示和隐藏）
	/// 如果是天气主题的风格 则不需要（红城的风格）  
	/// 【风格：innerUI隐藏然后再执行此方法】+【设置显示】
    /// </summary>
    /// <param name="bo"></param>
    public void SetPreviewObjActive(bool bo)
	{
		// Unity's null test makes this do nothing when no preview object is assigned or it has
		// been destroyed.
		if (_PreviewObj) _PreviewObj.SetActive(bo);
	}
	public GameObject getPreviewObj()
	{
		return _PreviewObj;
	}
}
