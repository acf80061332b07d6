using System;
using Game.Const;
using Game.Core;
using Game.Main.Controller;
using Game.Manager;

namespace Game.Main.View
{
    /// <summary>
    /// 验证界面: the age check before buying (type 0) or restoring (type 1). The player enters a birth
    /// year with the digit buttons; a year that makes them 18 or older asks the store, any other entry
    /// is refused and cleared. The year is never stored.
    /// </summary>
    public class ValidationView : BaseView
    {
        public const int ADULT_AGE = 18;
        public const int FIRST_YEAR = 1900;

        public int validationType;
        private string year = "";

        public ValidationView(SceneController controller) : base(controller, "ValidationView")
        {
        }

        protected override void OnCreate()
        {
            SetText("txt_title", TextConst.TEXT_3);
            SetText("txt_note", TextConst.TEXT_4);
            for (int i = 0; i <= 9; i++)
            {
                string digit = i.ToString();
                AddButton("btn_" + digit, data => Enter(digit));
            }
            AddButton("btn_ok", data => Check());
            AddButton("btn_cancel", data => controller.OCValidationView(false));
        }

        protected override void OnOpen()
        {
            year = "";
            SetText("txt_year", year);
            base.OnOpen();
        }

        private void Enter(string digit)
        {
            if (year.Length < 4)
            {
                year += digit;
                SetText("txt_year", year);
            }
        }

        private void Check()
        {
            int birthYear;
            if (!int.TryParse(year, out birthYear) || birthYear < FIRST_YEAR || DateTime.Now.Year - birthYear < ADULT_AGE)
            {
                year = "";
                SetText("txt_year", year);
                return;
            }
            if (validationType == 0)
            {
                Singleton<PurchasingManager>.Instance.Buy();
            }
            else
            {
                Singleton<PurchasingManager>.Instance.Restore();
            }
            controller.OCValidationView(false);
        }
    }
}
