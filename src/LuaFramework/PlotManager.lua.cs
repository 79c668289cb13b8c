/*
 * Owns at most one PlotController, each on a new GameObject; creating a plot first destroys the
 * previous controller's GameObject and then attaches a fresh one.
 */
using UnityEngine;
using LuaFramework;
using Random = UnityEngine.Random;

namespace LuaFramework
{
    public class PlotManager : Manager
    {

        PlotController plotController;
        Animation animation;

        public PlotController PlotController
        {
            get { return plotController; }
            set { plotController = value; }
        }

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        /// <summary>
        /// plotName does not affect the result; the new controller replaces the field only after
        /// the old one is released.
        /// </summary>
        private void CreatePlot(string plotName)
        {
            if (this.PlotController != null)
            {
                ReleasePlot();
            }
            GameObject gameObject = new GameObject();
            plotController = gameObject.AddComponent<PlotController>();
        }

        private void ReleasePlot()
        {
            // Destroys the whole GameObject, not just the component, and then clears the reference
            // so the next CreatePlot does not release it again.
            GameObject.Destroy(this.PlotController.gameObject);
            this.PlotController = null;

        }

        public void Play()
        {

        }

        public void Pause()
        {

        }

        public void Resume()
        {

        }
    }

}
