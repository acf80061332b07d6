using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 上衣: the sprites of a top on the body and its back (and its four sleeve pieces).
    /// </summary>
    public class TopsData : LimbClothingData
    {
        public string topsSprite;
        public float topsX;
        public float topsY;
        public string topsBackSprite;
        public float topsBackX;
        public float topsBackY;

        public TopsData(JSONNode node)
        {
            ConfigReader.Read(this, node);
        }
    }
}
