using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 鞋子: the left and right shoe sprites of a pair, by id.
    /// </summary>
    public class ShoesData
    {
        public string leftSprite;
        public float leftX;
        public float leftY;
        public string rightSprite;
        public float rightX;
        public float rightY;

        public ShoesData(JSONNode node)
        {
            ConfigReader.Read(this, node);
        }
    }
}
