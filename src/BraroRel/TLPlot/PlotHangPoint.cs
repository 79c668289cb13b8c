/*
 * Holds a set of hang-point transforms, takes a snapshot of their local position and rotation in
 * Start, and lets ResetState put them back. GetParent finds a point by name, and the two-name
 * overload tries temp first and then name.
 */
using UnityEngine;

namespace BraroRel.TLPlot
{
	public class PlotHangPoint : MonoBehaviour
	{
		[SerializeField]
		private Transform[] _hangPoint;
		private Vector3[] _positionTemp;
		private Quaternion[] _rotationTemp;
		private bool _isInit = false;

		private void Awake()
		{
			if(_hangPoint == null)
			{
				return;
			}
			// These arrays line up with _hangPoint by index, so Start and ResetState can pair each
			// transform with its snapshot.
			_positionTemp = new Vector3[_hangPoint.Length];
			_rotationTemp = new Quaternion[_hangPoint.Length];
		}

		void Start()
	    {
			if (_hangPoint == null)
			{
				return;
			}
			Transform obj = null;
			for (int i = 0; i < _hangPoint.Length; i++)
			{
				obj = _hangPoint[i];
				if(obj == null)
				{
					continue;
				}
				_positionTemp[i] = obj.localPosition;
				_rotationTemp[i] = obj.localRotation;
			}
			// ResetState does nothing until this flag is set, so calls made before Start leave the
			// transforms alone.
			_isInit = true;
		}

		public void ResetState()
		{
			if(_hangPoint == null || !_isInit)
			{
				return;
			}
			Transform obj = null;
			for(int i = 0; i < _hangPoint.Length; i++)
			{
				obj = _hangPoint[i];
				if(obj == null)
				{
					continue;
				}
				obj.localPosition = _positionTemp[i];
				obj.localRotation = _rotationTemp[i];
			}
		}

		public Transform GetParent(string name)
		{
			if(_hangPoint == null)
			{
				return null;
			}
			foreach(var e in _hangPoint)
			{
				if(e != null && e.name == name)
				{
					return e;
				}
			}
			return null;
		}

		public Transform GetParent(string name, string temp)
		{
			if (_hangPoint == null)
			{
				return null;
			}
			Transform p = GetParent(temp);
			if(p != null)
			{
				return p;
			}
			return GetParent(name);
		}

		internal Transform[] hangPoint {
			get {
				return _hangPoint;
			}
		}
	}
}
