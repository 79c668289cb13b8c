/*
 * Stores values in PlayerPrefs under caller-chosen keys. Objects are stored as JsonUtility JSON
 * strings, and booleans as the ints 0 and 1. Only SaveObject writes to disk at once. The other
 * setters rely on the Save call in OnDestroy.
 */
using UnityEngine;

namespace LuaFramework {
    public class DataManager : Manager 
	{

		/* 保存本地数据. */
		public void SaveObject<T>(string key, T obj) {
			PlayerPrefs.SetString (key, JsonUtility.ToJson (obj));
			PlayerPrefs.Save ();
		}
		
		public T GetDataObject<T>(string key) {
			// The null default lets a missing key be told apart from a stored string, and a
			// missing key returns default(T).
			string na = PlayerPrefs.GetString (key, null);
			if (na == null) {
				return default (T);
			}
			return JsonUtility.FromJson<T> (na);
		}
		
		
		public void SaveInt(string key, int value) {
			PlayerPrefs.SetInt (key, value);
		}
		
		public int LoadInt(string key) {
			// A missing key reads as 0, the same as a stored 0.
			return PlayerPrefs.GetInt (key, 0);
		}

		public void SaveFloat(string key, float value) {
			PlayerPrefs.SetFloat (key, value);
		}
		
		public float LoadFloat(string key) {
			return PlayerPrefs.GetFloat (key, 0);
		}

		public void SaveString(string key, string value) {
			PlayerPrefs.SetString (key, value);
		}
		
		public string LoadString(string key) {
			return PlayerPrefs.GetString (key, null);
		}

		public void SaveBoolean(string key, bool value) {
			PlayerPrefs.SetInt (key, value == false ? 0 : 1);
		}
		
		public bool LoadBoolean(string key) {
			// Only a stored 1 reads as true, so a missing key or any other int reads as false.
			return PlayerPrefs.GetInt (key, 0) == 1 ? true : false;
		}
		
		public void DeleteAll() {
			PlayerPrefs.DeleteAll ();
		}
		
		public void DeleteKey(string key) {
			PlayerPrefs.DeleteKey (key);
		}

		/// <summary>
		/// Writes the values changed by the setters that do not save on their own.
		/// </summary>
		void OnDestroy() {
			PlayerPrefs.Save ();
		}
	}
}
