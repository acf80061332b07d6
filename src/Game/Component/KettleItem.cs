/*
 * Pours from a dragged kettle into the nearest cup on its left. Trigger enter and exit maintain
 * targetItems, the touching cups that could take liquid when they entered, and the first one added
 * starts a looping pour sound. While the kettle is dragged, LateUpdate asks GetTargetItem for the
 * closest qualifying cup, which also sets restAngle to 45 or 0. It then fills that cup with the
 * kettle's body color and drops it once it is full. The static-rotation branch eases tiltAngle
 * toward restAngle, and releasing the touch clears the list and the sound.
 */
using System.Collections.Generic;
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Manager;

namespace Game.Component
{
    public class KettleItem : BaseItem
    {
        private float tempDif;
        private CupItem targetItem;
        /// <summary>
        /// Holds no duplicates; a cup is removed on trigger exit or when it fills, and the whole
        /// list is cleared on touch up.
        /// </summary>
        private List<CupItem> targetItems = new List<CupItem>();
        private int selectIndex;
        private float minDis;
        private float tempDis;

        public KettleItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            // Eases tiltAngle toward restAngle; the difference is wrapped, so 359 vs 1 counts as 2
            // degrees, and it snaps once under 0.4 degrees.
            if (rotateAnimType == RotateAnimType.Static && tiltAngle != restAngle)
            {
                tempDif = Mathf.Abs(tiltAngle - restAngle);
                // Example: tiltAngle 350, restAngle 0 gives tempDif 350, wrapped to 10, so it keeps
                // lerping.
                if ((tempDif > 180 ? Mathf.Abs(tempDif - 360) : tempDif) < 0.4f)
                {
                    tiltAngle = restAngle;
                    rotateAnimType = RotateAnimType.Static;
                }
                else
                {
                    // LerpAngle takes the short way round with factor deltaTime·10. At 60 fps that
                    // is about 0.17, so the first frame from 0 toward 45 reaches roughly 7.5
                    // degrees, and later steps shrink as the gap closes.
                    tiltAngle = Mathf.LerpAngle(tiltAngle, restAngle, Time.deltaTime * 10f);
                }
                SetLocalRotation(new Vector3(0, 0, tiltAngle));
            }

            if (isDrag)
            {
                // A target is chosen and filled only while dragging; GetTargetItem also sets
                // restAngle, which drives the tilt above.
                targetItem = GetTargetItem();
                if (targetItem != null)
                {
                    targetItem.AddFill(Time.deltaTime / 2f);
                    targetItem.UpdateMixColor(itemData.bodyColor);
                    // A full cup is dropped at once so later frames pick the next one; dropping
                    // the last target resets restAngle and stops the sound.
                    if (targetItem.fillAmount >= 1)
                        RemoveTarget(targetItem);
                }
            }
        }

        protected override void OnItemTriggerEnter(ColliderData collData)
        {
            base.OnItemTriggerEnter(collData);

            // Only cups that report CanAdd at the moment they enter are tracked; a cup that could
            // not take liquid then is not added until it enters again.
            if (collData.item is CupItem && (collData.item as CupItem).CanAdd() && !targetItems.Contains(collData.item as CupItem))
            {
                targetItems.Add(collData.item as CupItem);
                // The loop sound starts only when the list goes from empty to one cup, so later
                // cups do not restart it.
                if (targetItems.Count == 1)
                {
                    AudioManager.Instance.PlayAudio("sound_fruit_machine", true, GetAudioPlayer(true));
                }
            }
        }
        protected override void OnItemTriggerExit(ColliderData collData)
        {
            base.OnItemTriggerExit(collData);
            RemoveTarget(collData.item);
        }

        public override void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);
            // Releasing the kettle forgets every target and stops the pour sound.
            targetItems.Clear();
            RemoveAudioPlayer();
        }

        /// <summary>
        /// Non-cup items are ignored. Removing a cup that is not listed still runs the empty check,
        /// which resets restAngle and the sound when nothing is left.
        /// </summary>
        void RemoveTarget(BaseItem item)
        {
            if (item is CupItem)
            {
                targetItems.Remove(item as CupItem);
                if (targetItems.Count <= 0)
                {
                    restAngle = 0;
                    RemoveAudioPlayer();
                }
            }
        }

        CupItem GetTargetItem()
        {
            if (targetItems.Count > 0)
            {
                selectIndex = -1;
                minDis = float.MaxValue;
                // Cups that are null or full, or whose x is right of the kettle, are skipped; the
                // nearest of the rest wins. Example: with the kettle at x 0 and cups at x −1 and
                // −3 on the same y, the distances are 1 and 3, so the first cup is chosen.
                for (int i = 0; i < targetItems.Count; i++)
                {
                    var e = targetItems[i];
                    if (e == null || e.isFull())
                    {
                        continue;
                    }
                    if (e.transform.position.x > transform.position.x)
                    {
                        continue;
                    }
                    tempDis = Vector2.Distance(transform.position, e.transform.position);
                    if (tempDis < minDis)
                    {
                        minDis = tempDis;
                        selectIndex = i;
                    }
                }
                if (selectIndex != -1)
                {
                    // Setting restAngle also drives the tilt animation in LateUpdate: 45 while pouring,
                    // 0 when no cup qualifies.
                    restAngle = 45;
                    return targetItems[selectIndex];
                }
            }
            // An empty list, or no cup passing the filters, levels the kettle back to 0.
            restAngle = 0;
            return null;
        }
    }
}
