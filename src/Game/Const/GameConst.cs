using System.Collections.Generic;

namespace Game.Const
{
    /// <summary>
    /// 游戏常量: which tops and pants (by id) leave no room for pants, shoes, or the right leg.
    /// </summary>
    public static class GameConst
    {
        /// <summary>
        /// Tops that cover the whole body: pants and shoes come off.
        /// </summary>
        public static List<int> NULL_PANTS_SHOES_TOPS = new List<int> { 5 };
        /// <summary>
        /// Tops that cover the legs: pants come off.
        /// </summary>
        public static List<int> NULL_PANTS_TOPS = new List<int> { 4 };
        /// <summary>
        /// Pants that cover the feet: shoes come off.
        /// </summary>
        public static List<int> NULL_SHOES_PANTS = new List<int> { 3 };
        /// <summary>
        /// Pants that hide the right lower leg (a cast, a mermaid tail).
        /// </summary>
        public static List<int> HIDE_RIGHT_LEG_PANTS = new List<int> { 4 };
    }
}
