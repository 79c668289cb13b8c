/*
 * Button click target that calls playAd on the Lua2CSCallPlatform instance.
 */
using UnityEngine;
using UnityEngine.UI;
namespace BraroRel.view {
	[RequireComponent(typeof(Button))]
	public class ADButton: MonoBehaviour
	{
		public void onADButtonOfClick()
		{
			Lua2CSCallPlatform.GetInstance().playAd();
		}
	}
}
