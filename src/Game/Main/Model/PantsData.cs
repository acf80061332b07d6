using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 裤子: the sprites of pants on the body and their back (and their four leg pieces).
    /// </summary>
    public class PantsData : LimbClothingData
    {
        public string pantsSprite;
        public float pantsX;
        public float pantsY;
        public string pantsBackSprite;
        public float pantsBackX;
        public float pantsBackY;

        public PantsData(JSONNode node)
        {
            ConfigReader.Read(this, node);
        }
    }
}
