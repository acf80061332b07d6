/*
 * Holds one item's saved fields and the keys they are stored under. A new item starts from the
 * first constructor with only its id, index, map, layer and position. A saved item is read back
 * from its JSON object by the second constructor, which Scene.BuildMap calls for each entry of a
 * map's archive, and for each default item after writing the same keys. Positions are read through
 * ParseFloat and colours through ReadColor; every other field uses the JSON node's own conversion.
 */
using System.Collections.Generic;
using System.Globalization;
using Game.Const;
using SimpleJSON;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 道具存档: what an item saved of itself, read back from the JSON object that PackData wrote.
    /// BaseItem writes keys 1-12 and 64/65; the items write their own keys ("33" state and so on).
    /// </summary>
    public class ItemArchiveData
    {
        /// <summary>
        /// Keys 1 to 12, as strings. BuildMap writes ID, INDEX, MAP_ID and LAYER under them for
        /// default items, so saved and default items share one reader.
        /// </summary>
        public const string ID = "1";
        public const string INDEX = "2";
        public const string MAP_ID = "3";
        public const string LAYER = "4";
        public const string PARENT_INDEX = "5";
        public const string ATTACH_TYPE = "6";
        public const string DEPTH_TYPE = "7";
        public const string ANGLE = "8";
        public const string FLIP = "9";
        public const string LOCAL_X = "10";
        public const string LOCAL_Y = "11";
        public const string CREATE_INDEXS = "12";

        public string id;
        /// <summary>
        /// Identifies the item within the scene. Scene treats index 0 as no item, and parentIndex
        /// and createIndexs refer to other items by this number.
        /// </summary>
        public uint index;
        public int mapId;
        public int layer;
        /// <summary>
        /// The index of the item this one is attached to; 0 when it lies on its layer.
        /// </summary>
        public uint parentIndex;
        public int attachType;
        public int depthType;
        public float angle;
        public bool flip;
        public float mapX;
        public float mapY;
        /// <summary>
        /// An attached item's place on the part that holds it.
        /// </summary>
        public float localX;
        public float localY;
        /// <summary>
        /// Read from key 66 as 1 for true; placeX and placeY come from keys 67 and 68.
        /// </summary>
        public bool resetPlace;
        public float placeX;
        public float placeY;
        public int state;
        public Color32 color;
        public Color32 bodyColor;
        public Color32 hairColor;
        public int headId;
        public int hairId;
        public int bodyId;
        public int topsId;
        public int topsIconId;
        public int pantsId;
        public int shoesId;
        public int browId;
        public int eyeId;
        public int noseId;
        public int mouthId;
        public int featureId;
        public int intParam1;
        public string pixels;
        public float floatParam1;
        public string stringParam;
        /// <summary>
        /// Indexes of the items this one created. Scene.Forget searches these lists to tell the
        /// creator when such an item goes.
        /// </summary>
        public List<uint> createIndexs = new List<uint>();

        /// <summary>
        /// A new item, not yet saved.
        /// </summary>
        public ItemArchiveData(string id, uint index, int mapId, int layer, Vector3 position)
        {
            // All other fields keep their defaults: parentIndex 0 leaves the item on its layer,
            // and createIndexs starts empty.
            this.id = id;
            this.index = index;
            this.mapId = mapId;
            this.layer = layer;
            mapX = position.x;
            mapY = position.y;
        }

        public ItemArchiveData(JSONNode obj)
        {
            id = obj[ID].Value;
            index = obj[INDEX].AsUInt;
            mapId = obj[MAP_ID].AsInt;
            layer = obj[LAYER].AsInt;
            parentIndex = obj[PARENT_INDEX].AsUInt;
            attachType = obj[ATTACH_TYPE].AsInt;
            depthType = obj[DEPTH_TYPE].AsInt;
            angle = obj[ANGLE].AsFloat;
            // The flag is stored as 1 for true; any other number reads as false.
            flip = obj[FLIP].AsInt == 1;
            // Each child of the key-12 array adds one index, in saved order.
            foreach (JSONNode created in obj[CREATE_INDEXS].Children)
            {
                createIndexs.Add(created.AsUInt);
            }
            // Map positions go through ParseFloat because default items write x and y as text; an
            // unparsable value becomes 0.
            mapX = ParseFloat(obj[EncodeConst.ID_64]);
            mapY = ParseFloat(obj[EncodeConst.ID_65]);
            localX = ParseFloat(obj[LOCAL_X]);
            localY = ParseFloat(obj[LOCAL_Y]);
            resetPlace = obj[EncodeConst.ID_66].AsInt == 1;
            placeX = obj[EncodeConst.ID_67].AsFloat;
            placeY = obj[EncodeConst.ID_68].AsFloat;
            // State and keys 61, 62 and 73 are read under literal keys that the items write
            // themselves.
            state = obj["33"].AsInt;
            headId = obj[EncodeConst.ID_13].AsInt;
            hairId = obj[EncodeConst.ID_14].AsInt;
            bodyId = obj[EncodeConst.ID_15].AsInt;
            topsId = obj[EncodeConst.ID_16].AsInt;
            topsIconId = obj[EncodeConst.ID_17].AsInt;
            pantsId = obj[EncodeConst.ID_18].AsInt;
            shoesId = obj[EncodeConst.ID_19].AsInt;
            browId = obj[EncodeConst.ID_20].AsInt;
            eyeId = obj[EncodeConst.ID_21].AsInt;
            noseId = obj[EncodeConst.ID_22].AsInt;
            mouthId = obj[EncodeConst.ID_23].AsInt;
            hairColor = ReadColor(obj, EncodeConst.ID_24);
            bodyColor = ReadColor(obj, EncodeConst.ID_27);
            color = ReadColor(obj, EncodeConst.ID_30);
            featureId = obj[EncodeConst.ID_55].AsInt;
            intParam1 = obj[EncodeConst.ID_59].AsInt;
            pixels = obj["61"].Value;
            floatParam1 = obj["62"].AsFloat;
            stringParam = obj["73"].Value;
        }

        private static float ParseFloat(JSONNode node)
        {
            float value;
            // The invariant culture reads "1.5" as 1.5 whatever the device's locale;
            // NumberStyles.Float also accepts a sign and an exponent.
            return float.TryParse(node.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
        }

        /// <summary>
        /// Three keys in a row hold r, g and b; a colour never saved reads as all zero.
        /// </summary>
        private static Color32 ReadColor(JSONNode obj, string firstKey)
        {
            // For example, firstKey "27" reads the body colour from keys 27, 28 and 29.
            int key = int.Parse(firstKey);
            if (!obj.HasKey(firstKey))
            {
                return new Color32(0, 0, 0, 0);
            }
            // A colour that was saved always comes back opaque, with alpha 255.
            return new Color32((byte)obj[firstKey].AsInt, (byte)obj[(key + 1).ToString()].AsInt, (byte)obj[(key + 2).ToString()].AsInt, 255);
        }
    }
}
