/*
 * Unity component that holds a Lua state and two Lua function references.
 */
namespace BraroRel
{
	using UnityEngine; //Unity SDK


	using LuaInterface;

	public class BraroRelMain : MonoBehaviour {
		LuaState slua;

		LuaFunction OnDestroy_lua;
		LuaFunction Init_lua;


		void Awake () {
        }

		void OnLuaInit () {
            
		}
	}
}
