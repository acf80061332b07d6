/*
 * Renders a movable camera into a RenderTexture and shares that texture with its own plane and
 * with every monitor registered through AddDisplayer. Init reads the movement range, texture size
 * and plane half-width from scriptParams and restores the saved x. A tap toggles open and closed
 * and a drag moves the item along x within the range. LateUpdate keeps the camera object active
 * only while its own open plane is in view or a registered monitor reports through NeedCamera that
 * it needs the image.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using SimpleJSON;

namespace Game.Component
{
    //摄像机实体
    public class VidiconItem : BaseItem
    {
        private State state;
        private RenderTexture texture;
        /// <summary>
        /// Camera under the model's "Camera" child; its target texture is the one handed to every
        /// displayer.
        /// </summary>
        private Camera myCamera;

        private Transform plane;

        private bool canMove;
        private float minX;
        private float maxX;
        private float lastTouchX;
        private bool isInCamera;
        private float planeHalfWidth;

        private float cameraX;

        private bool needCamera;

        /// <summary>
        /// Monitors currently fed by this camera; AddDisplayer keeps duplicates out.
        /// </summary>
        private List<VidiconDisplayerItem> displayers = new List<VidiconDisplayerItem>();

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            myCamera = model.Find("Camera").GetComponent<Camera>();
            UpdateCameraZ();

            int width = Screen.width;
            int height = Screen.height;

            //scriptParams: 移动范围（x）,图片宽高和（逗号形式切割）
            if (!string.IsNullOrEmpty(itemData.scriptParams))
            {
                canMove = true;
                string[] strs = itemData.scriptParams.Split(',');
                minX = float.Parse(strs[0], CultureInfo.InvariantCulture);
                maxX = float.Parse(strs[1], CultureInfo.InvariantCulture);
                width = int.Parse(strs[2]);
                height = int.Parse(strs[3]);
                planeHalfWidth = float.Parse(strs[4], CultureInfo.InvariantCulture);
                // The saved x in floatParam1 is clamped, so a stored position outside the range
                // still lands inside it.
                SetPositionX(Mathf.Clamp(data.floatParam1, minX, maxX));
            }

            texture = new RenderTexture(width, height, 0);
            myCamera.targetTexture = texture;
            plane = model.Find("Plane");
            plane.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", texture);

            // Open is the first enum member, so a saved 0 means open.
            state = (State)data.state;
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

             if (plane == null)
            {
                return;
            }

            //判断是否在镜头范围内
            cameraX = Singleton<CameraManager>.Instance.GetPosition().x;
            // Same edge test as the monitors use: the item counts as in view unless its plane lies
            // wholly beyond the main camera's extent on either side.
            if (cameraX > plane.position.x)
            {
                if (cameraX - Singleton<CameraManager>.Instance.wSize > plane.position.x + planeHalfWidth)
                {
                    isInCamera = false;
                }
                else
                {
                    isInCamera = true;
                }
            }
            else
            {
                if (cameraX + Singleton<CameraManager>.Instance.wSize < plane.position.x - planeHalfWidth)
                {
                    isInCamera = false;
                }
                else
                {
                    isInCamera = true;
                }
            }

            if (isInCamera && state == State.Open)
            {
                XHTransform.SetObjectActive(plane, true);
            }
            else
            {
                XHTransform.SetObjectActive(plane, false);
            }

            //这里会有延迟激活，第一帧有黑屏
            if (!NeedCamera())
            {
                // When this item does not need the image itself, the first displayer that does
                // keeps the camera on; if none does, the camera object is deactivated.
                needCamera = false;
                for (int i = 0; i < displayers.Count; i++)
                {
                    if (displayers[i] != null && displayers[i].NeedCamera())
                    {
                        needCamera = true;
                        break;
                    }
                }
            }
            else
            {
                needCamera = true;
            }

            if (needCamera)
            {
                XHTransform.SetObjectActive(myCamera.transform, true);
            }
            else
            {
                XHTransform.SetObjectActive(myCamera.transform, false);
            }
        }

        public bool NeedCamera()
        {
            if (state == State.Open && isInCamera)
            {
                return true;
            }

            return false;
        }

        public void UpdateCameraZ()
        {
            XHTransform.SetZ(myCamera.transform, -0.8f);

        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown(touchEventData);
            lastTouchX = touchEventData.curPos.x;
        }

        public override void TouchMove(TouchEventData touchEventData)
        {
            base.TouchMove(touchEventData);
            if (canMove)
            {
                // Moves by the finger's x change since the last event: with x at 2, last touch at
                // 5 and current touch at 5.5, the target is 2.5 before clamping.
                float newX = transform.position.x + (touchEventData.curPos.x - lastTouchX);
                SetPositionX(Mathf.Clamp(newX, minX, maxX));
                lastTouchX = touchEventData.curPos.x;
            }
        }

        //添加显示屏
        public void AddDisplayer(VidiconDisplayerItem displayer)
        {
            if (displayer != null && !displayers.Contains(displayer))
            {
                displayers.Add(displayer);
                displayer.SetTexture(texture);
            }
        }

        //移除显示屏
        public void RemoveDisplayer(VidiconDisplayerItem displayer)
        {
            // Clears the monitor's texture even if it was not in the list.
            if (displayer != null)
            {
                displayers.Remove(displayer);
                displayer.SetTexture(null);
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
            if (state == State.Close)
            {
                SetState(State.Open);
            }
            else
            {
                SetState(State.Close);
            }
        }

        public override void UpdateFrontDepth()
        {
            base.UpdateFrontDepth();
            // Re-applies the fixed camera z of -0.8 after the base depth update.
            UpdateCameraZ();
        }

        private void SetState(State val)
        {
            state = val;

            // Only the local plane follows state here; the camera object is switched in
            // LateUpdate.
            XHTransform.SetObjectActive(plane, state == State.Open);
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = (int)state;
            obj["62"] = transform.position.x;
        }

        private enum State
        {
            Open,//开启状态
            Close,//关闭状态
        }
    }
}
