using UnityEngine;

namespace BraroRel
{
	/// <summary>
	/// The callback kind of building animation events, bound for Lua.
	/// </summary>
	public class BuildingsAnimEventListener : MonoBehaviour
	{
		public delegate void ObjectDelegate(object obj);
	}
}
