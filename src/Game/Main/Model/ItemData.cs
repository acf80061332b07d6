using SimpleJSON;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 道具配置: one item of the config, read from its JSON object. Keys are the field names; a
    /// missing key leaves the default.
    /// </summary>
    public class ItemData
    {
        public string id;
        /// <summary>
        /// The item class (in Game.Component) that the item's prefab gets; BaseItem when empty.
        /// </summary>
        public string script;
        /// <summary>
        /// The prefab, in bundle "assets/prefab/item/" + prefab (lowercase); the id when empty.
        /// </summary>
        public string prefab;
        /// <summary>
        /// Optional parts of the prefab that BaseItem looks for: FrontMask, BackMask, DragEfc.
        /// </summary>
        public string[] parts;
        /// <summary>
        /// How many platforms (Model/Platform, Model/Platform2, ...) carry other items.
        /// </summary>
        public int platformNum;
        public bool canDrag = true;
        public int type;
        public int state;
        public int scriptType;
        public string scriptParams = "";
        public string[] parmsKey;
        public string[] parmsVal;
        public string[] clickSound;
        public string[] quicklyClickSound;
        public string[] dragSound;
        public string effect;
        public string[] createIds;
        public int createAmount;
        public string[] changeIds;
        public string[] packIds;
        public int[] canPlaceTypes;
        public int placeType;
        public int placeSortType;
        public int placeAttachType;
        public Color32 color = new Color32(255, 255, 255, 255);
        public Color32 bodyColor = new Color32(255, 255, 255, 255);
        public int topsId;
        public int pantsId;
        public int shoesId;
        public int mouthId;
        public bool hideHair;
        public bool hideTops;
        public bool hidePants;
        public bool hideShoes;
        public float putHeadX;
        public float putHeadY;
        public float putHeadAngle;
        public float putFaceX;
        public float putFaceY;
        public float putFaceAngle;
        public float putBodyX;
        public float putBodyY;
        public float putHandX;
        public float putHandY;
        public bool putHandFlip;
        public float putLegX;
        public float putLegY;
        public float putLegAngle;
        public float holdX;
        public float holdY;
        public float holdAngle;
        public int holdFlip;
        public int holdType;
        public bool canHold;
        public bool canPutHand;
        /// <summary>
        /// The parts of a character (or a jewelry holder) that take the item, besides the hands.
        /// </summary>
        public bool canPutHead;
        public bool canPutFace;
        public bool canPutBody;
        public bool canPutLeg;
        public int sitType;
        public int lieType;
        public bool dontPutOtherScene;
        public bool isPoison;
        public bool canEat;
        /// <summary>
        /// Height above the item's origin, for the character's height with hats.
        /// </summary>
        public float height = 1f;

        public ItemData(JSONNode node)
        {
            ConfigReader.Read(this, node);
            if (string.IsNullOrEmpty(prefab))
            {
                prefab = id;
            }
        }

        public bool HasPart(string part)
        {
            return parts != null && System.Array.IndexOf(parts, part) >= 0;
        }
    }
}
