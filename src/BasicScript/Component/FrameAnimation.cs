/*
 * Plays a list of sprites on the object's SpriteRenderer, stepping through them on a timer inside
 * Update. Play, PlayReversed and Continue set the direction and loop flags and turn on isPlaying.
 * Update adds frame time to timer and moves one frame each time timer passes 1/frameRate.
 * ShowFrame clamps the index and writes the sprite, so Awake must run first or no sprite is shown.
 * At the default rate of 12, a step comes about every 0.083 s.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BasicScript.Component
{
    /// <summary>
    /// 帧动画: shows its frames one after another on the SpriteRenderer of its object, forward or
    /// backward, once or looping.
    /// </summary>
    public class FrameAnimation : MonoBehaviour
    {
        public List<Sprite> frames = new List<Sprite>();
        /// <summary>
        /// Frames per second; Update waits 1/frameRate seconds between steps.
        /// </summary>
        public float frameRate = 12f;
        public bool isPlaying;
        private bool loop;
        private bool reversed;
        private int frame;
        private float timer;
        private SpriteRenderer spriteRenderer;

        void Awake()
        {
            spriteRenderer = GetComponent<SpriteRenderer>();
        }

        public void Play(bool loop)
        {
            this.loop = loop;
            reversed = false;
            ShowFrame(0);
            timer = 0;
            // An empty or single-frame list never starts playing, because there is no other frame
            // to step to.
            isPlaying = frames.Count > 1;
        }

        public void PlayReversed()
        {
            loop = false;
            reversed = true;
            ShowFrame(frames.Count - 1);
            timer = 0;
            isPlaying = frames.Count > 1;
        }

        public void Stop()
        {
            isPlaying = false;
        }

        /// <summary>
        /// Goes on playing forward, looping, from the frame it stopped at.
        /// </summary>
        public void Continue()
        {
            loop = true;
            reversed = false;
            isPlaying = frames.Count > 1;
        }

        public void GotoFirstFrame()
        {
            isPlaying = false;
            ShowFrame(0);
        }

        public void GotoLastFrame()
        {
            isPlaying = false;
            ShowFrame(frames.Count - 1);
        }

        private void ShowFrame(int index)
        {
            // A negative index, such as the -1 GotoLastFrame passes for an empty list, is clamped
            // to 0, and the bounds check then skips the write.
            frame = Mathf.Max(0, index);
            if (spriteRenderer != null && frame < frames.Count)
            {
                spriteRenderer.sprite = frames[frame];
            }
        }

        void Update()
        {
            if (!isPlaying)
            {
                return;
            }
            timer += Time.deltaTime;
            if (timer < 1f / frameRate)
            {
                return;
            }
            // Subtracting instead of resetting keeps the leftover time for the next step, but only
            // one frame advances per Update even if timer covers several intervals.
            timer -= 1f / frameRate;
            int next = reversed ? frame - 1 : frame + 1;
            if (next < 0 || next >= frames.Count)
            {
                if (!loop)
                {
                    isPlaying = false;
                    return;
                }
                // Looping wraps to the opposite end: going forward from index 3 of 4 frames gives
                // 4, which wraps to 0.
                next = reversed ? frames.Count - 1 : 0;
            }
            ShowFrame(next);
        }
    }
}
