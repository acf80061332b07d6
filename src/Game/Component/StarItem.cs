/*
 * Scatters two kinds of twinkling stars across a layer and animates them. The owner calls
 * InitWidth with the layer width and then InitStars. InitStars splits the width into 5.12-unit
 * slices and places random stars in each, reusing pooled StarData entries before cloning the Star1
 * or Star2 template, then hides any pooled stars left over. Each LateUpdate, while visible, every
 * active star alternates between a random wait and a two-second fade, with StarData holding that
 * per-star state. SetStarVisible hides the whole model and pauses the animation.
 */
using System;
using System.Collections.Generic;
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;
using SimpleJSON;
using Game.Utils;

namespace Game.Component
{
    /*
     * 晚上出现的星星 
     */
    public class StarItem : BaseItem
    {
        /// <summary>
        /// Width of one slice along x; START_Y and END_Y bound the random local height given to
        /// each star.
        /// </summary>
        private const float EACH_WIDTH = 5.12f;
        private const float START_Y = 7f;
        private const float END_Y = 10f;

        private GameObject star1;
        private GameObject star2;
        /// <summary>
        /// Pools of created stars, reused by index on each InitStars call so repeated calls do not
        /// keep cloning.
        /// </summary>
        private List<StarData> star1s = new List<StarData>();
        private List<StarData> star2s = new List<StarData>();

        /// <summary>
        /// Stays 0 until InitWidth runs; with a width of 0 or less, InitStars places no stars and
        /// hides every pooled one.
        /// </summary>
        private float width;
        private bool isVisible = true;

        public StarItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            star1 = model.Find("Star1").gameObject;
            star2 = model.Find("Star2").gameObject;
        }

        protected override void LateUpdate()
        {
            // Stars animate only while isVisible is set, and inactive star objects are skipped in
            // the update.
            if (isVisible)
            {
                UpdateStarState(star1s);
                UpdateStarState(star2s);
            }
        }

        public void UpdateStarState(List<StarData> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                StarData star = list[i];
                if (star.gameObject.activeSelf)
                {
                    if (star.animTime > 0)
                    {
                        // Dividing deltaTime by 2 makes a fade from animTime 1 to 0 last two
                        // seconds.
                        star.animTime -= Time.deltaTime / 2;
                        if (star.animTime <= 0)
                        {
                            star.animTime = 0;
                        }

                        // While appear is true, alpha follows animTime and falls from 255 to 0;
                        // otherwise it follows 1 - animTime and rises back to 255. Example:
                        // animTime 0.25 gives alpha 63 when appear is true and 191 otherwise.
                        if (star.appear)
                        {
                            star.sprite.color = new Color32(255, 255, 255, (byte)(255 * star.animTime));
                        }
                        else
                        {
                            star.sprite.color = new Color32(255, 255, 255, (byte)(255 * (1f - star.animTime)));
                        }
                        if (star.animTime <= 0)
                        {
                            // At the end of a fade the direction flips, so the next fade runs the
                            // other way after a wait of 2 to 10 seconds.
                            star.appear = !star.appear;
                            star.ResetWaitTime();
                        }
                    }
                    else
                    {
                        star.waitTime -= Time.deltaTime;
                        if (star.waitTime <= 0)
                        {
                            star.ResetAnimTime();
                        }
                    }
                }
            }
        }

        public void InitWidth(float layerWidth)
        {
            width = layerWidth;
        }

        public void InitStars()
        {
            // startX begins one slice to the left so the first loop pass moves it to 0. Example
            // with width 12: the slices are 0 to 5.12, 5.12 to 10.24 and 10.24 to 12, the last end
            // clamped to the width; endX then equals width and the loop ends.
            float startX = -EACH_WIDTH;
            float endX = startX + EACH_WIDTH;
            int count1 = 0;
            int count2 = 0;
            while (endX < width)
            {
                startX += EACH_WIDTH;
                endX += EACH_WIDTH;
                if (endX >= width)
                {
                    endX = width;
                }

                // Integer Range excludes its upper bound, so each slice tries 0 to 2 Star1 copies
                // here and 2 to 5 Star2 copies below.
                int randCount = UnityEngine.Random.Range(0, 3);
                Transform star;
                float x = 0;
                for (int i = 0; i < randCount; i++)
                {
                    // x is drawn from a full slice width, so in the clamped last slice any
                    // position past endX is dropped rather than moved inside.
                    x = UnityEngine.Random.Range(startX, startX + EACH_WIDTH);
                    if (x <= endX)
                    {
                        // count1 indexes the pool: existing entries are reset and reused first,
                        // and a new clone is created only past the pool's end.
                        if (count1 < star1s.Count)
                        {
                            star = star1s[count1].transform;
                            star1s[count1].Init();
                        }
                        else
                        {
                            star = CreateStar(star1);
                            star1s.Add(new StarData(star));
                        }
                        star.transform.localPosition = new Vector3(x, UnityEngine.Random.Range(START_Y, END_Y), 0);

                        count1++;
                    }
                }

                randCount = UnityEngine.Random.Range(2, 6);
                for (int i = 0; i < randCount; i++)
                {
                    x = UnityEngine.Random.Range(startX, startX + EACH_WIDTH);
                    if (x <= endX)
                    {
                        if (count2 < star2s.Count)
                        {
                            star = star2s[count2].transform;
                            star2s[count2].Init();
                        }
                        else
                        {
                            star = CreateStar(star2);
                            star2s.Add(new StarData(star));
                        }
                        star.transform.localPosition = new Vector3(x, UnityEngine.Random.Range(START_Y, END_Y), 0);

                        count2++;
                    }
                }
            }

            // Pooled stars from index count1 onward are not used this time and are hidden.
            if (count1 < star1s.Count)
            {
                for (int i = count1; i < star1s.Count; i++)
                {
                    star1s[i].transform.gameObject.SetActive(false);
                }
            }

            if (count2 < star2s.Count)
            {
                for (int i = count2; i < star2s.Count; i++)
                {
                    star2s[i].transform.gameObject.SetActive(false);
                }
            }
        }

        public void SetStarVisible(bool val)
        {
            isVisible = val;
            model.gameObject.SetActive(val);
        }

        /// <summary>
        /// Clones the template, parents the clone under the model and activates it, whatever the
        /// template's own active state is.
        /// </summary>
        private Transform CreateStar(GameObject demo)
        {
            Transform trans = GameObject.Instantiate(demo).transform;
            trans.SetParent(model);
            trans.gameObject.SetActive(true);
            return trans;
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
        }

    }

    /// <summary>
    /// Per-star twinkle state: waitTime counts down while the star is idle, animTime runs from 1 to
    /// 0 during a fade, and appear chooses the fade direction.
    /// </summary>
    public class StarData
    {
        public Transform transform;
        public GameObject gameObject;
        public SpriteRenderer sprite;
        public bool appear;
        public float waitTime;
        public float animTime;

        public StarData(Transform trans)
        {
            transform = trans;
            gameObject = trans.gameObject;
            sprite = trans.GetComponent<SpriteRenderer>();
            Init();
        }

        /// <summary>
        /// Runs on creation and on reuse. The star starts opaque and fades out first, after a wait
        /// of 0 to 20 seconds so that stars start out of step.
        /// </summary>
        public void Init()
        {
            appear = true;
            sprite.color = new Color(1, 1, 1, 1);
            waitTime = UnityEngine.Random.Range(0f, 20f);
            animTime = 0;
        }

        public void ResetWaitTime()
        {
            waitTime = UnityEngine.Random.Range(2f, 10f);
            animTime = 0;
        }

        /// <summary>
        /// Starts a fade; a positive animTime is what LateUpdate uses to tell fading apart from
        /// waiting.
        /// </summary>
        public void ResetAnimTime()
        {
            waitTime = 0;
            animTime = 1;
        }
    }
}
