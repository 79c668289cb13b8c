using UnityEngine;

namespace BraroRel
{
	/// <summary>
	/// Loads the story world's assets by path.
	/// </summary>
	public static class ResourcesUtil
	{
		public static T Load<T>(string path) where T : Object
		{
			return Resources.Load<T>(path);
		}
	}
}
