/*
 * Base for plot listeners: trigger passes a name up the executor chain until an override such as
 * PlotConfig's broadcasts it to every registered receive.
 */
using UnityEngine;

namespace BraroRel.Plot
{
    public abstract class PlotEvent : MonoBehaviour
    {

        public delegate void PlayDeleagte(string name, bool isTween = false);

        protected PlotEvent _executor;

        public PlotEvent executor
        {
            get
            {
                return _executor;
            }
            set
            {
                _executor = value;
            }
        }

        public virtual void trigger(string name)
        {
            if (executor != null) executor.trigger(name);
        }

        public abstract void receive(string name, bool isTween = false);
    }
}
