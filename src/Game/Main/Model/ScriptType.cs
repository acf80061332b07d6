namespace Game.Main.Model
{
    /// <summary>
    /// 脚本类型: the itemData.scriptType numbers that items look each other up by.
    /// </summary>
    public static class ScriptType
    {
        public const int CHARACTER = 1;
        public const int SCANNER_DISPLAY = 130;
        public const int VIDICON = 131;
    }

    public static class SCRIPT_TYPE
    {
        public const int PERSON = 1;
        public const int CLOTHING = 3;
        public const int BANDAGE = 4;
        public const int HORSE = 5;
    }

    public static class ItemScriptType
    {
        public const int PaintBoard = 140;
        public const int Package = 141;
        public const int PetDryer = 142;
    }
}
