/*
 * Timeline behaviour that plays a sound effect when its clip starts and stops it on pause. The
 * clip is loaded from Resources under "Sound/" plus soundname. With nvsound set, it is instead a
 * variant suffixed according to the name of the first PlayerRole found under the director. Nothing
 * plays when the sound-effect preference is off or no clip loads. With goname set, a new
 * GameObject carrying a soundeff component plays the clip and is told to remove it on pause;
 * otherwise the clip plays once at the origin through PlayClipAtPoint.
 */
using BraroRel.Equip;
using UnityEngine;
using UnityEngine.Playables;

namespace BraroRel.TLPlot
{
    public class SoundPoint : PTLBehaviourBase
    {

        [SerializeField]
        string soundname;
        [SerializeField]
        string goname;
        [SerializeField]
        bool type;
        [SerializeField]
        float Value = 1;
        [SerializeField]
        bool nvsound;
        bool _isIn = false;
        GameObject soundeff;
        /// <summary>
        /// 判断声效开关
        /// </summary>
        /// <returns></returns>
        public bool CanPlaySoundEffect()
        {
            const string Key = "LuaFramework_SoundEffect";

            // A missing key counts as 1, so sound effects are on by default; any other stored
            // value turns them off.
            var val = PlayerPrefs.GetInt(Key, 1);
            return val == 1;
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            AudioClip au = null;
            if (nvsound == false)
            {
                au = Resources.Load("Sound/" + soundname) as AudioClip;
            }
            else
            {
                if (_playDir == null)
                    return;
                Transform plot = _playDir.transform;
                PlayerRole targer = Getplayer(plot);
                if (targer == null)
                    return;
                string su = targer.GetName();
                // Any name other than these four leaves au null, so nothing plays.
                if (su == "hank" || su == "ben")
                {
                    au = Resources.Load("Sound/" + soundname + "_gou") as AudioClip;
                }
                else if (su == "tom")
                {
                    au = Resources.Load("Sound/" + soundname + "_mao_nan") as AudioClip;
                }
                else if (su == "angela")
                {
                    au = Resources.Load("Sound/" + soundname + "_mao_nv") as AudioClip;
                }
            }
            if (!CanPlaySoundEffect() || au == null)
                return;
            if (goname != null && goname != string.Empty)
            {
                soundeff = new GameObject("Soundeff");
                // The origin position is passed on, and SetAudio receives goname, type and Value.
                soundeff.transform.position = Vector3.zero;
                var jet = soundeff.AddComponent<soundeff>();
                jet.SetAudio(au, goname, type, Value);

            }
            else
            {
                AudioSource.PlayClipAtPoint(au, Vector3.zero);
            }
            // _isIn is set only once a sound has started, so a pause with no started sound does
            // nothing.
            _isIn = true;
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            if (_isIn == false)
            {
                return;
            }
            _isIn = false;
            if (soundeff != null)
                soundeff.GetComponent<soundeff>().RemoveSound();

        }
        /// <summary>
        /// Depth-first search: checks ptl itself, then each child subtree in order, and returns the
        /// first PlayerRole found, or null.
        /// </summary>
        PlayerRole Getplayer(Transform ptl)
        {
            PlayerRole targer = ptl.GetComponent<PlayerRole>();
            if (targer != null)
                return targer;
            for (int i = 0; i < ptl.childCount; i++)
            {
                if (Getplayer(ptl.GetChild(i)) != null)
                {
                    targer = Getplayer(ptl.GetChild(i));
                    break;
                }
            }
            return targer;
        }
    }
}
