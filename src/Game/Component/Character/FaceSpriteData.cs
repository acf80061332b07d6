/*
 * Pairs a face sprite with the local X and Y offset at which Face places it.
 */
using UnityEngine;

namespace Game.Component.Character
{
    public class FaceSpriteData
    {

        public Sprite sprite;
        public float x;
        public float y;

        public FaceSpriteData(Sprite sprite,float x,float y)
        {
            this.sprite = sprite;
            this.x = x;
            this.y = y;
        }

    }

}
