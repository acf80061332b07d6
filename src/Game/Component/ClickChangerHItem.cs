/*
 * Shows one child of the model at a time and advances to the next on each tap, wrapping to the
 * first. The index is restored from the archive state and saved under "33".
 */
using Game.Main.Model;
using BasicScript.Component;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerHItem : BaseItem
    {
        private int index;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            SetIndex(data.state);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // SetIndex wraps the next index to 0 at childCount.
            SetIndex(index + 1);
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }

        public void SetIndex(int val)
        {
            index = val;
            // Only the upper end wraps. A negative index matches no child, so all children are
            // hidden.
            if (index >= model.childCount)
            {
                index = 0;
            }

            // With 3 children, a tap at index 2 gives 3, which wraps to 0, so only child 0 stays
            // active.
            for (int i = 0; i < model.childCount; i++)
            {
                if (i == index)
                {
                    model.GetChild(i).SetObjectActive(true);
                }
                else
                {
                    model.GetChild(i).SetObjectActive(false);
                }
            }
        }

        protected override void PlayDragSound() { }

        protected override void StopDragSound() { }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = index;
        }
    }
}
