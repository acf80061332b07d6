using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 身体部件: one sprite of a character's body, face or hair, and where it sits.
    /// </summary>
    public class BodyData
    {
        public string sprite;
        public float spriteX;
        public float spriteY;

        public BodyData(JSONNode node)
        {
            ConfigReader.Read(this, node);
        }
    }
}
