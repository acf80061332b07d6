/*
 * Runs a timed juicing sequence that fills a cup under the outlet with colored liquid. MakeJuice
 * starts it only while idle, storing the food's juicer color and starting the drag sound through
 * the base class. LateUpdate then jitters the model for two seconds. Next it shows the water
 * sprite with a looping water sound, and for six more seconds adds fill and color each frame to
 * whatever unfilled cup GetTargetItem finds under the outlet. The empty PlayDragSound and
 * StopDragSound overrides keep ordinary dragging silent, so the base versions called here are the
 * only source of that sound.
 */
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Manager;

namespace Game.Component
{
    public class JuicerItem : BaseItem
    {
        private enum AnimStage
        {
            Static,
            Shake,
            Outflow
        }

        private SpriteRenderer waterSprite;
        private BoxCollider2D waterOutlet;
        /// <summary>
        /// Cycles Static, then Shake, then Outflow, then back to Static; CanUse and MakeJuice
        /// accept new food only in Static.
        /// </summary>
        private AnimStage animStage = AnimStage.Static;
        private float animTimer = 0f;
        /// <summary>
        /// Rest position captured in Init; the shake offsets from it each frame instead of
        /// accumulating drift.
        /// </summary>
        private Vector2 originalPos;
        private CupItem targetItem;
        private Color juiceColor = Color.black;
        public JuicerItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            originalPos = model.localPosition;
            waterSprite = model.Find("Water").GetComponent<SpriteRenderer>();
            waterOutlet = model.Find("WaterOutlet").GetComponent<BoxCollider2D>();
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if (animStage == AnimStage.Shake)
            {
                animTimer += Time.deltaTime;
                // Each frame picks a fresh random offset of up to 0.02 units per axis around
                // originalPos.
                model.localPosition = originalPos + new Vector2(Random.Range(-0.02f, 0.02f), Random.Range(-0.02f, 0.02f));
                // animTimer is reset at every stage change, so the 2 second and 6 second limits
                // are measured per stage.
                if (animTimer >= 2f)
                {
                    animTimer = 0f;
                    animStage = AnimStage.Outflow;
                    waterSprite.gameObject.SetActive(true);
                    base.StopDragSound();
                    AudioManager.Instance.PlayAudio("sound_water_2", true, GetAudioPlayer(true));
                }
            }
            else if (animStage == AnimStage.Outflow)
            {
                animTimer += Time.deltaTime;
                // The cup is looked up again every frame, so moving a different cup under the
                // outlet redirects the flow.
                targetItem = GetTargetItem();
                if (targetItem != null)
                {
                    // Fill grows by deltaTime/2, half a unit per second, so taking a cup from 0 to
                    // 1 uses about 2 of the 6 outflow seconds.
                    targetItem.AddFill(Time.deltaTime / 2f);
                    targetItem.UpdateMixColor(juiceColor);
                }
                if (animTimer > 6f)
                {
                    animTimer = 0f;
                    animStage = AnimStage.Static;
                    waterSprite.gameObject.SetActive(false);
                    RemoveAudioPlayer();
                }
            }
        }

        CupItem GetTargetItem()
        {
            // Zero direction and distance make this an overlap test at the outlet box, against
            // items' colliders.
            RaycastHit2D[] hits = Physics2D.BoxCastAll(waterOutlet.transform.position, waterOutlet.size, 0f, Vector2.zero, 15f, 1 << ITEM_LAYER);

            if (hits.Length > 0)
            {
                #region 排序
                // Bubble sort by collider z, ascending, so hits with lower z are tried first; for
                // example, z values 3, 1, 2 end up as 1, 2, 3.
                for (int i = 0; i < hits.Length - 1; i++)
                {
                    for (int j = hits.Length - 1; j > i; j--)
                    {
                        if (hits[j - 1].collider.transform.position.z > hits[j].collider.transform.position.z)
                        {
                            RaycastHit2D temp = hits[j];
                            hits[j] = hits[j - 1];
                            hits[j - 1] = temp;
                        }
                    }
                }
                #endregion

                for (int i = 0; i < hits.Length; i++)
                {
                    RaycastHit2D hit = hits[i];
                    if (hit.collider != null && hit.collider.transform != null && hit.collider.transform.parent != null)
                    {
                        BaseItem item = hit.collider.transform.parent.GetComponent<BaseItem>();
                        // The first sorted hit whose parent is a cup below fillAmount 1 wins; full
                        // cups and other items are passed over.
                        if (typeof(CupItem).IsAssignableFrom(item.GetType()) && (item as CupItem).fillAmount < 1)
                        {
                            return (item as CupItem);
                        }
                    }
                }
            }

            return null;
        }

        public bool CanUse()
        {
            return animStage == AnimStage.Static;
        }

        protected override void PlayDragSound()
        {
        }
        protected override void StopDragSound()
        {
        }

        /// <summary>
        /// Ignored while a sequence runs, so food given during Shake or Outflow neither restarts it
        /// nor changes the color.
        /// </summary>
        public void MakeJuice(FoodItem food)
        {
            if (CanUse())
            {
                animTimer = 0f;
                animStage = AnimStage.Shake;
                juiceColor = food.GetJuicerColor();
                waterSprite.color = juiceColor;
                base.PlayDragSound();
            }
        }
    }
}
