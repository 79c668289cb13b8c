/*
 * Component with plot hooks for events, dialogs and sounds; only PlayMusic acts, passing the name
 * and true to SoundManager.PlayBacksound.
 */
using UnityEngine;
using LuaFramework;
using UnityEngine.Events;


namespace LuaFramework {
    public class PlotController : Base
    {
        public PlotController() { 
        }
        
        public void SetEvent(string eventId)
        {

        }

        public void SetDialog(string dialogId)
        {

        }

        public void PlaySound(string soundName)
        {
            
        }

        public void PlayMusic(string musicName)
        {
            SoundManager.PlayBacksound(musicName, true);
        }

    }
}
