using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 裤子: the sprites of pants on the body, their back, and the four leg pieces.
    /// </summary>
    public class PantsData
    {
        public string name;
        public string pantsSprite;
        public float pantsX;
        public float pantsY;
        public string pantsBackSprite;
        public float pantsBackX;
        public float pantsBackY;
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

        public PantsData(JSONNode node)
        {
            ConfigReader.Read(this, node);
        }
    }
}
