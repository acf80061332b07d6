namespace Game.Main.Model
{
    /// <summary>
    /// 四肢服装: the four limb pieces (upper and lower, left and right) of a top or of pants.
    /// </summary>
    public class LimbClothingData
    {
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
    }
}
