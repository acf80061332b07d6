/*
 * Names the numbered archive keys that ItemArchiveData reads and Scene writes.
 */
namespace Game.Const
{
    /// <summary>
    /// 存档键: the JSON keys of the archive. Each ID_n is "n", the same key that items write as a literal.
    /// </summary>
    public static class EncodeConst
    {
        /// <summary>
        /// ID_13 to ID_23 hold a character's part ids. ID_24, ID_27 and ID_30 each start a run of
        /// three keys for red, green and blue. ID_55 and ID_59 hold featureId and intParam1, ID_64
        /// and ID_65 the map position, and ID_66 to ID_68 the reset flag and the place.
        /// </summary>
        public const string ID_13 = "13";
        public const string ID_14 = "14";
        public const string ID_15 = "15";
        public const string ID_16 = "16";
        public const string ID_17 = "17";
        public const string ID_18 = "18";
        public const string ID_19 = "19";
        public const string ID_20 = "20";
        public const string ID_21 = "21";
        public const string ID_22 = "22";
        public const string ID_23 = "23";
        public const string ID_24 = "24";
        public const string ID_25 = "25";
        public const string ID_26 = "26";
        public const string ID_27 = "27";
        public const string ID_28 = "28";
        public const string ID_29 = "29";
        public const string ID_30 = "30";
        public const string ID_31 = "31";
        public const string ID_32 = "32";
        public const string ID_55 = "55";
        public const string ID_59 = "59";
        public const string ID_64 = "64";
        public const string ID_65 = "65";
        public const string ID_66 = "66";
        public const string ID_67 = "67";
        public const string ID_68 = "68";
    }
}
