/*
 * Base for character parts: it keeps the part's root transform, its "Sprite" child and that
 * child's SpriteRenderer, and gives subclasses helpers to recolour or swap sprites. The
 * template-copying ChangeSprite overloads funnel into the renderer-to-renderer form, which copies
 * a template renderer's sprite and local position. Other overloads set a sprite and XY offset
 * directly.
 */
using Game.XH;
using UnityEngine;

namespace Game.Component.Character
{

    public class CharacterComponent
    {

        public Transform transform;
        public Transform spriteTrans;
        public SpriteRenderer spriteRenderer;

        /// <summary>
        /// When the root has no "Sprite" child, spriteTrans and spriteRenderer stay null. The
        /// helpers that act on the component's own renderer check for that.
        /// </summary>
        public CharacterComponent(Transform trans)
        {
            transform = trans;
            spriteTrans = trans.Find("Sprite");
            if (spriteTrans != null)
            {
                spriteRenderer = spriteTrans.GetComponent<SpriteRenderer>();
            }
        }

        /// <summary>
        /// The given transform must be non-null and have a "Sprite" child, or the chained lookup
        /// throws.
        /// </summary>
        protected void ChangeSpriteColor(Transform trans, Color32 color)
        {
            ChangeSpriteColor(trans.Find("Sprite").GetComponent<SpriteRenderer>(), color);
        }

        protected void ChangeSpriteColor(SpriteRenderer spriteRenderer, Color32 color)
        {
            if (spriteRenderer != null)
            {
                spriteRenderer.color = color;
            }
        }

        /// <summary>
        /// Applies the template to this component's own renderer. Nothing happens when the part has
        /// no renderer.
        /// </summary>
        protected void ChangeSprite(Transform copy)
        {
            if (spriteRenderer != null)
            {
                ChangeSprite(spriteRenderer, copy);
            }
        }

        protected void ChangeSprite(Sprite sprite, float x, float y)
        {
            if (spriteRenderer != null)
            {
                spriteRenderer.sprite = sprite;
                spriteRenderer.transform.SetLocalXY(x, y);
            }
        }

        protected void ChangeSprite(SpriteRenderer spriteRender, Sprite sprite, float x, float y)
        {
            if (spriteRender != null)
            {
                spriteRender.sprite = sprite;
                spriteRender.transform.SetLocalXY(x, y);
            }
        }

        /// <summary>
        /// A null target transform is ignored, but a target without a "Sprite" child is not
        /// guarded.
        /// </summary>
        protected void ChangeSprite(Transform trans, Transform copy)
        {
            if (trans != null)
            {
                ChangeSprite(trans.Find("Sprite").GetComponent<SpriteRenderer>(), copy);
            }
        }

        protected void ChangeSprite(Transform trans, SpriteRenderer copySpriteRenderer)
        {
            if (trans != null)
            {
                ChangeSprite(trans.Find("Sprite").GetComponent<SpriteRenderer>(), copySpriteRenderer);
            }
        }

        /// <summary>
        /// A null template clears the target's sprite, and the target renderer itself must be
        /// non-null.
        /// </summary>
        protected void ChangeSprite(SpriteRenderer spriteRenderer, Transform copy)
        {
            if (copy != null)
            {
                SpriteRenderer copySpriteRenderer = copy.GetComponent<SpriteRenderer>();
                ChangeSprite(spriteRenderer, copySpriteRenderer);
            }
            else
            {
                spriteRenderer.sprite = null;
            }
        }

        /// <summary>
        /// Copies only the sprite and the local position. Colour and scale are left untouched. A
        /// null template clears the sprite but keeps the current position.
        /// </summary>
        protected void ChangeSprite(SpriteRenderer spriteRenderer, SpriteRenderer copySpriteRenderer)
        {
            if (copySpriteRenderer != null)
            {
                spriteRenderer.sprite = copySpriteRenderer.sprite;
                spriteRenderer.transform.SetLocalXY(copySpriteRenderer.transform.localPosition);
            }
            else
            {
                spriteRenderer.sprite = null;
            }
        }

    }

}
