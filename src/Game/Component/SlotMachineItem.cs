/*
 * A three-reel slot machine played by a tap. QuicklyTouch decides the outcome up front: the three
 * target icons and, on a win, the id of the item to create. It then resets every reel variable and
 * starts the Roll animation. LateUpdate spins reel 1, starts reels 2 and 3 in turn, and lands each
 * reel on its target through UpdateLine and ChangeIcon. When reel 3's timer reaches ROLL_TIME, all
 * reels are snapped back. A loss stops at once with the failure sound; a win waits half a second
 * in Success and then spawns the prize through CreateGashapon.
 */
using System.Collections.Generic;
using UnityEngine;
using BasicScript.Component;
using Game.Main.Model;
using Game.Main.View;
using Game.Core;
using Game.XH;
using Game.Const;
using Game.Manager;

namespace Game.Component
{
    public class SlotMachineItem : BaseItem
    {
        public enum Anim
        {
            Static,
            Roll,
            Success
        }

        /// <summary>
        /// Reel speed is in timer units per second. One timer unit scrolls a reel by 0.5, which is
        /// one icon step. ROLL_TIME is the timer value at which a reel ends.
        /// </summary>
        private const float MIN_SPEED = 2f;
        private const float MAX_SPEED = 7.8f;
        private const float ROLL_TIME = 39f;
        private const float LINE_Y = 2.47f;

        private Anim anim;

        private Transform line1;
        private SpriteRenderer[] line1Sprites;
        private int line1NewIcon;
        private float line1Y;
        private float line1Timer;
        private float line1Speed;
        private bool line1SpeedUp;
        /// <summary>
        /// Counts the icons already recycled on this reel; starting at −1 makes the first recycle
        /// happen at timer 0.4.
        /// </summary>
        private int line1Counter;

        private Transform line2;
        private SpriteRenderer[] line2Sprites;
        private int line2NewIcon;
        private float line2Y;
        private float line2Timer;
        private float line2Speed;
        private bool line2SpeedUp;
        private int line2Counter;

        private Transform line3;
        private SpriteRenderer[] line3Sprites;
        private int line3NewIcon;
        private float line3Y;
        private float line3Timer;
        private float line3Speed;
        private bool line3SpeedUp;
        private int line3Counter;

        /// <summary>
        /// Filled once, lazily, by InitParams from the children of "Items". Each icon's transform
        /// name is the id of the item a win creates.
        /// </summary>
        private SpriteRenderer[] itemIcons;
        private string createItemId;

        private FrameAnimation leftLight;
        private FrameAnimation rightLight;
        private FrameAnimation[] topLights;
        private Transform lightTrans;
        private float lightTimer;
        private int topLightIndex;

        private bool isShake;
        private int shakeStage;
        private float shakeTimer;

        public SlotMachineItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            Transform mask = model.Find("Mask");
            XHTransform.SetLocalZ(mask, -0.00002f);

            lightTrans = model.Find("Light");
            XHTransform.SetLocalZ(lightTrans, -0.00003f);

            leftLight = lightTrans.Find("LightLeft").GetComponent<FrameAnimation>();
            rightLight = lightTrans.Find("LightRight").GetComponent<FrameAnimation>();

            Transform backMask1 = model.Find("BackMask1");
            XHTransform.SetLocalZ(backMask1, -ZAxisConst.ITEM_INSIDE_GAP);
            Transform backMask2 = model.Find("BackMask2");
            XHTransform.SetLocalZ(backMask2, ZAxisConst.ITEM_INSIDE_GAP);

            line1 = model.Find("Line1");
            line2 = model.Find("Line2");
            line3 = model.Find("Line3");
        }

        protected override void LateUpdate()
        {
            // A static machine skips everything in this method, including the lights.
            if(anim == Anim.Static)
            {
                return;
            }
            
            if(isShake)
            {
                // The squash lasts 1/6 s: x grows to 1.05 and y shrinks to 0.95. shakeStage then
                // becomes 1, so the scale resets to 1 and the colliders come back on.
                shakeTimer += Time.deltaTime * 6f;
                if(shakeTimer >= 1f)
                {
                    shakeTimer = 1f;
                }
                if(shakeStage == 0)
                {
                    XHTransform.SetLocalScaleXY(model, 1f + 0.05f * shakeTimer / 1f, 1f - 0.05f * shakeTimer / 1f);
                }
                else
                {
                    XHTransform.SetLocalScaleXY(model, 1.05f - 0.1f * shakeTimer / 1f, 0.95f + 0.05f * shakeTimer / 1f);
                }
                if(shakeTimer >= 1f)
                {
                    shakeStage++;
                    if(shakeStage > 0)
                    {
                        isShake = false;
                        SetAllCollidersEnabled(true);
                        XHTransform.SetLocalScaleXY(model, 1f, 1f);
                    }
                }
            }

            if(anim == Anim.Roll)
            {
                AddSpeed(ref line1Speed, ref line1SpeedUp);
                AddTimer(ref line1Timer, line1Speed);
                UpdateLine(line1, line1Sprites, line1NewIcon, line1Y, line1Timer, ref line1Counter);
                // Staggered start: reel 2 moves only once reel 1's timer passes 3.5, and reel 3
                // only once reel 2's does. Reels 1 and 2 stay capped at ROLL_TIME, so the roll
                // ends when reel 3 gets there.
                if(line1Timer > 3.5f)
                {
                    AddSpeed(ref line2Speed, ref line2SpeedUp);
                    AddTimer(ref line2Timer, line2Speed);
                    UpdateLine(line2, line2Sprites, line2NewIcon, line2Y, line2Timer, ref line2Counter);
                    if(line2Timer > 3.5f)
                    {
                        AddSpeed(ref line3Speed, ref line3SpeedUp);
                        AddTimer(ref line3Timer, line3Speed);
                        UpdateLine(line3, line3Sprites, line3NewIcon, line3Y, line3Timer, ref line3Counter);
                        if(line3Timer >= ROLL_TIME)
                        {
                            ResetLine(line1);
                            ResetLine(line2);
                            ResetLine(line3);

                            // An empty createItemId marks a losing roll decided in QuicklyTouch.
                            if(string.IsNullOrEmpty(createItemId))
                            {
                                StopAnim();
                                Singleton<AudioManager>.Instance.PlaySound("sound_slot_machine_failure");
                            }
                            else
                            {
                                anim = Anim.Success;
                                // line1Timer is reused to time the half-second delay before the
                                // prize appears.
                                line1Timer = 0f;
                            }
                        }
                    }
                }
            }
            else if(anim == Anim.Success)
            {
                line1Timer += Time.deltaTime;
                if(line1Timer > 0.5f)
                {
                    // Clearing createItemId after spawning makes the prize appear only once.
                    if(!string.IsNullOrEmpty(createItemId))
                    {
                        Singleton<AudioManager>.Instance.PlaySound("sound_slot_machine_success");
                        CreateGashapon();
                        createItemId = string.Empty;
                        StopAnim();
                    }
                }
            }

            // The top lights are restarted one after another every 0.2 s, in a loop.
            lightTimer += Time.deltaTime;
            if(lightTimer >= 0.2f)
            {
                lightTimer = 0f;
                topLightIndex++;
                if(topLightIndex >= topLights.Length)
                {
                    topLightIndex = 0;
                }
                topLights[topLightIndex].Play(false);
            }
        }

        /// <summary>
        /// Returns the machine to Static, which also stops LateUpdate's work. Rewinds the side
        /// lights and removes the audio player that carries the looping roll sound.
        /// </summary>
        private void StopAnim()
        {
            anim = Anim.Static;
            leftLight.Stop();
            leftLight.GotoFirstFrame();
            rightLight.Stop();
            rightLight.GotoFirstFrame();
            RemoveAudioPlayer();
        }

        private void ResetLine(Transform line)
        {
            // Puts the reel back at LINE_Y and its first three children at 0.5, 0 and −0.5 by
            // child order, so whatever icon is child 1 ends in the middle row.
            int itemCount = line.childCount;
            XHTransform.SetLocalY(line, LINE_Y);
            for(int i = 0; i < itemCount; ++i)
            {
                Transform item = line.GetChild(i);
                if(i == 0)
                {
                    XHTransform.SetLocalY(item, 0.5f);
                }
                else if(i == 1)
                {
                    XHTransform.SetLocalY(item, 0f);
                }
                else if(i == 2)
                {
                    XHTransform.SetLocalY(item, -0.5f);
                }
            }
        }

        /// <summary>
        /// Speeds up at 6 per second to MAX_SPEED, then switches to slowing down at 1 per second
        /// until MIN_SPEED, where it stays. Example: starting from 0, the peak is reached after 1.3
        /// s.
        /// </summary>
        private void AddSpeed(ref float speed, ref bool isSpeedUp)
        {
            if(isSpeedUp)
            {
                if(speed < MAX_SPEED)
                {
                    speed += Time.deltaTime * 6f;
                    if(speed >= MAX_SPEED)
                    {
                        speed = MAX_SPEED;
                        isSpeedUp = false;
                    }
                }
            }
            else
            {
                if(speed > MIN_SPEED)
                {
                    speed -= Time.deltaTime;
                    if(speed <= MIN_SPEED)
                    {
                        speed = MIN_SPEED;
                    }
                }
            }
        }

        private void AddTimer(ref float timer, float speed)
        {
            if(timer < ROLL_TIME)
            {
                timer += Time.deltaTime * speed;
                if(timer >= ROLL_TIME)
                {
                    timer = ROLL_TIME;
                }
            }
        }

        /// <summary>
        /// The reel scrolls down half a unit per timer unit. Once per whole timer value, when the
        /// fraction reaches 0.4, the bottom icon (child 2) moves to 0.5 above the top icon and
        /// becomes child 0. This turns three renderers into an endless strip.
        /// </summary>
        private void UpdateLine(Transform line, SpriteRenderer[] sprites, int newIcon, float y, float timer, ref int counter)
        {
            y = -timer / 2f;
            XHTransform.SetLocalY(line, y + LINE_Y);

            // Example: counter −1 at timer 0.4 recycles and sets counter to 0; the next recycle
            // waits until timer 1.4.
            if(timer % 1f >= 0.4f && counter < (int)timer)
            {
                Transform lastItem = line.GetChild(0);
                Transform lastLastItem = line.GetChild(2);
                lastLastItem.localPosition = new Vector3(0f, lastItem.localPosition.y + 0.5f, 0f);
                lastLastItem.SetSiblingIndex(0);
                ChangeIcon(lastLastItem, sprites, timer, newIcon);

                counter++;
            }
        }

        private void ChangeIcon(Transform item, SpriteRenderer[] sprites, float timer, int newIcon)
        {
            // The icon recycled at timer 37 gets the target sprite. After the recycle at 38 it
            // becomes child 1, which ResetLine puts in the middle row when the roll ends. Icons
            // recycled at 35 and 36 get a random icon not currently on this reel, matched by
            // sprite name. Every other recycle keeps its sprite.
            if((int)timer == 37)
            {
                item.GetComponent<SpriteRenderer>().sprite = itemIcons[newIcon].sprite;
            }
            else if((int)timer == 36 || (int)timer == 35)
            {
                List<SpriteRenderer> deleteItems = new List<SpriteRenderer>();
                for(int i = 0; i < itemIcons.Length; ++i)
                {
                    bool isFind = false;
                    for(int j = 0; j < sprites.Length; ++j)
                    {
                        if(itemIcons[i].sprite.name.Equals(sprites[j].sprite.name))
                        {
                            isFind = true;
                            break;
                        }
                    }

                    if(isFind == false)
                    {
                        deleteItems.Add(itemIcons[i]);
                    }
                }
                
                item.GetComponent<SpriteRenderer>().sprite = deleteItems[Random.Range(0, deleteItems.Count)].sprite;
            }
        }
        
        private void CreateGashapon()
        {
            // Spawns only on a win, only when createIds is set, and only while the count of
            // created items is below createAmount. Otherwise the win ends with just the success
            // sound.
            if(!string.IsNullOrEmpty(createItemId) && itemData.createIds != null && archiveData.createIndexs.Count < itemData.createAmount)
            {
                BaseItem item = Singleton<Scene>.Instance.CreateItem(createItemId, transform.position + new Vector3(-0.03f, 0.61f), 0);
                // Attached in front of the machine without moving it, after which the depth order
                // is re-sorted and the item is passed to AddCreateItem.
                AttachItem(item, DepthType.Ahead, AttachType.Place, false);
                item.depthSystem.SortBaseNode();

                AddCreateItem(item);
                
                Singleton<AudioManager>.Instance.PlaySound("sound_explode");
                Singleton<EffectManager>.Instance.ShowEffect(Const.PathConst.EFFECT + "efc_explode_1", item.transform.position + new Vector3(0f, 0.8f, -ZAxisConst.ITEM_INSIDE_EFC), 1f);
                Singleton<EffectManager>.Instance.ShowEffect(Const.PathConst.EFFECT + "efc_blink_1", item.transform.position + new Vector3(0f, 0.6f, -ZAxisConst.ITEM_INSIDE_EFC), 3f);
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // Taps while rolling are ignored. Colliders are also turned off until the squash ends.
            if(anim != Anim.Static)
            {
                return;
            }
            SetAllCollidersEnabled(false);
            model.Find("Rocker").GetComponent<FrameAnimation>().Play(false);
            Singleton<AudioManager>.Instance.PlaySound("sound_slot_machine_1");
            // The looping roll sound is bound to this item's audio player; StopAnim ends it by
            // removing that player.
            Singleton<AudioManager>.Instance.PlayAudio("sound_slot_machine_2", true, GetAudioPlayer(true));
            InitParams();
            anim = Anim.Roll;
            line1Timer = 0f;
            line2Timer = 0f;
            line3Timer = 0f;
            line1Counter = -1;
            line2Counter = -1;
            line3Counter = -1;
            line1Y = 0f;
            line2Y = 0f;
            line3Y = 0f;
            line1Speed = 0f;
            line2Speed = 0f;
            line3Speed = 0f;
            line1SpeedUp = true;
            line2SpeedUp = true;
            line3SpeedUp = true;

            isShake = true;
            shakeTimer = 0f;
            shakeStage = 0;

            leftLight.Play(false);
            rightLight.Play(false);
            lightTimer = 0f;
            // The top light animations are looked up by name on every roll.
            topLights = new FrameAnimation[3];
            topLightIndex = 0;
            for(int i = 0; i < 3; ++i)
            {
                topLights[i] = lightTrans.Find("LightTop" + (i+1)).GetComponent<FrameAnimation>();
            }
            topLights[0].Play(false);

            bool isSame = false;
            // 38% chance of a win, with the same random icon on all three reels.
            if(Random.Range(0, 100) < 38)
            {
                isSame = true;
            }

            createItemId = string.Empty;
            if(isSame)
            {
                line1NewIcon = Random.Range(0, itemIcons.Length);
                line2NewIcon = line1NewIcon;
                line3NewIcon = line1NewIcon;

                createItemId = itemIcons[line1NewIcon].transform.name;
            }
            else
            {
                line1NewIcon = Random.Range(0, itemIcons.Length);
                // On a loss, reel 1 is random, and either reel 2 or reel 3 (50/50) is forced to
                // differ from it, so three equal icons never appear. The remaining reel is free.
                if(Random.Range(0, 100) < 50)
                {
                    line2NewIcon = GetRandomIndex(0, itemIcons.Length, line1NewIcon);
                    line3NewIcon = Random.Range(0, itemIcons.Length);
                }
                else
                {
                    line2NewIcon = Random.Range(0, itemIcons.Length);
                    line3NewIcon = GetRandomIndex(0, itemIcons.Length, line1NewIcon);
                }
            }
        }

        /// <summary>
        /// Redraws until the value differs from except; the range must hold at least two values for
        /// this to end.
        /// </summary>
        private int GetRandomIndex(int min, int max, int except)
        {
            int val = Random.Range(min, max);
            if(val == except)
            {
                return GetRandomIndex(min, max, except);
            }
            
            return val;
        }

        private void InitParams()
        {
            // Runs once. The reel renderer arrays keep the same components even as UpdateLine
            // reorders the children, and ChangeIcon reads them to see what is already on each
            // reel.
            if(itemIcons == null)
            {
                Transform items = model.Find("Items");
                int itemCount = items.childCount;
                itemIcons = new SpriteRenderer[itemCount];
                for(int i = 0; i < itemCount; ++i)
                {
                    itemIcons[i] = items.GetChild(i).GetComponent<SpriteRenderer>();
                }

                InitLine(line1, out line1Sprites);
                InitLine(line2, out line2Sprites);
                InitLine(line3, out line3Sprites);
            }
        }

        private void InitLine(Transform line, out SpriteRenderer[] lineSprites)
        {
            int itemCount = line.childCount;
            lineSprites = new SpriteRenderer[itemCount];
            for(int i = 0; i < itemCount; ++i)
            {
                lineSprites[i] = line.GetChild(i).GetComponent<SpriteRenderer>();
            }
        }
    }
}
