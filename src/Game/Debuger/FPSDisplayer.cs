/*
 * Measures frame rate in Update and draws it in a corner button from OnGUI; the two methods share
 * the fps field.
 */
using Game.Debuger;
using UnityEngine;

namespace Game.Debuger
{
    public class FPSDisplayer : MonoBehaviour
    {
        private double lastTime;
        private int frames = 0;
        private float fps;
        public float updateInterval = 0.5f;
        // Use this for initialization
        void Start()
        {
            lastTime = Time.realtimeSinceStartup;
            frames = 0;
        }
        void OnGUI()
        {
            GUI.backgroundColor = Color.black;
            // 自定义标签控件，大家可以看下API使用，这个形式手机上也适合
            GUI.Button(new Rect(-2, -2, 100, 30), "FPS：" + fps.ToString("f2"));
        }
        void Update()
        {
            ++frames;
            float timeNow = Time.realtimeSinceStartup;
            if (timeNow > lastTime + updateInterval)
            {
                // This divides the frames counted since lastTime by the elapsed seconds, e.g. 30
                // frames over 0.52 s gives about 57.69. Until the first interval passes, fps stays
                // 0.
                fps = (float)(frames / (timeNow - lastTime));
                frames = 0;
                lastTime = timeNow;
            }
        }
    }
}
