/*
 * Holds an update URL, an integer index and a game version string, all set once by the
 * constructor.
 */
using UnityEngine;

namespace LuaFramework
{
    internal class UpdateData
    {
        public string Url;
        public int index;
        public string m_gameVersion;

        public UpdateData(string Url, int index, string gameVersion)
        {
            this.Url = Url;
            this.index = index;
            m_gameVersion = gameVersion;
        }
    }
}
