using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 上衣: the sprites of a top on the body, its back, and the four sleeve pieces.
    /// </summary>
    public class TopsData
    {
        public string name;
        public string topsSprite;
        public float topsX;
        public float topsY;
        public string topsBackSprite;
        public float topsBackX;
        public float topsBackY;
        public string leftUpperSprite;
        public float leftUpperX;
        public float leftUpperY;
        public string rightUpperSprite;
        public float rightUpperX;
        public float rightUpperY;
        public string leftLowerSprite;
        public float leftLowerX;
        public float leftLowerY;
        public string rightLowerSprite;
        public float rightLowerX;
        public float rightLowerY;

        public TopsData(JSONNode node)
        {
            ConfigReader.Read(this, node);
        }
    }
}
