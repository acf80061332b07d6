/*
 * A tap turns the sprinkler on or off. The first time it opens, it box-casts above itself once to
 * collect nearby mound items. While it is open, LateUpdate asks those mounds in list order to
 * grow, once every 3 to 4 seconds. The mound that grows is moved to the end of the list, so the
 * next tick tries the others first and growth rotates among them. The mound list is gathered only
 * once and is kept across later open and close cycles.
 */
using System;
using System.Collections.Generic;
using Game.Component;
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;

namespace Game.Component
{
    public class SprinklerItem : BaseItem
    {
        private enum State { Close, Open }

        private State state = State.Close;

        /// <summary>
        /// Filled on the first open only and null until then, which is why LateUpdate checks it
        /// before use.
        /// </summary>
        private List<MoundItem> mounds;

        /// <summary>
        /// timer counts seconds since the last growth attempt; waitTimer is the random interval it
        /// has to reach.
        /// </summary>
        private float timer;
        private float waitTimer = 0f;

        public SprinklerItem() : base()
        {
        }
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }
        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (state == State.Open)
            {
                timer += Time.deltaTime;
                if (timer >= waitTimer)
                {
                    timer = 0;
                    ResetWaitTimer();
                    
                    if (mounds != null)
                    {
                        int index = -1;
                        for (int i = 0; i < mounds.Count; i++)
                        {
                            // A GrowUp that returns true stops the scan, so at most one mound
                            // grows per tick.
                            if (mounds[i].GrowUp())
                            {
                                index = i;
                                break;
                            }
                        }
                        // Example: with mounds [A, B, C], if B grows the list becomes [A, C, B],
                        // so A and C are tried ahead of B on the next tick.
                        if (index >= 0)
                        {
                            MoundItem item = mounds[index];
                            mounds.RemoveAt(index);
                            mounds.Add(item);
                        }
                    }
                }
            }
        }

        private void ResetWaitTimer()
        {
            // Float Range may return either bound, so each interval is between 3 and 4 seconds
            // inclusive.
            waitTimer = UnityEngine.Random.Range(3f, 4f);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            // The button sound plays on every tap, whether opening or closing.
            AudioManager.Instance.PlaySound("sound_btn_1");
            if (state == State.Close)
            {
                state = State.Open;
                // Restarting the timer on open makes the first growth attempt come 3 to 4 seconds
                // after the tap.
                timer = 0;
                ResetWaitTimer();
                if (mounds == null)
                {
                    mounds = new List<MoundItem>();
                    // Box of 7.22 by 1.86 centred one unit above the sprinkler; with a zero
                    // direction only overlaps at the start count. Only items' colliders are hit.
                    RaycastHit2D[] hits = Physics2D.BoxCastAll(
                        transform.position + new Vector3(0, 1), 
                        new Vector2(7.22f, 1.86f), 
                        0, 
                        Vector2.zero, 
                        15,
                        1 << ITEM_LAYER);
                    if (hits.Length > 0)
                    {
                        for (int i = 0; i < hits.Length; i++)
                        {
                            RaycastHit2D hit = hits[i];
                            if (hit.collider != null && hit.collider.transform != null && hit.collider.transform.parent != null)
                            {
                                BaseItem item = hit.collider.transform.parent.GetComponent<BaseItem>();
                                // Only items of script type 146 are taken as mounds and cast to
                                // MoundItem.
                                if (item != null && item.itemData.scriptType == 146)
                                {
                                    mounds.Add((MoundItem)item);
                                }
                            }
                        }
                    }
                }
                PlayDragEffect(-ZAxisConst.ITEM_INSIDE_EFC);
            }
            else
            {
                state = State.Close;
                StopDragEffect();
            }
        }


    }
}
