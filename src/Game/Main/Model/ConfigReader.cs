/*
 * Fills an object's public fields from a JSON object by reflection, matching each field's name to
 * a key, so a config class only has to declare fields named like its keys. A field whose key is
 * absent, or whose type is not one of the handled ones, keeps the value it had.
 */
using System.Reflection;
using SimpleJSON;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 配置读取: fills a config object's public fields from the JSON object's keys of the same
    /// names; a missing key leaves the field's default. Colours are [r, g, b(, a)] arrays.
    /// </summary>
    public static class ConfigReader
    {
        public static void Read(object target, JSONNode node)
        {
            // GetFields with no arguments yields only public fields, so private fields are never
            // filled.
            foreach (FieldInfo field in target.GetType().GetFields())
            {
                if (!node.HasKey(field.Name))
                {
                    continue;
                }
                JSONNode value = node[field.Name];
                if (field.FieldType == typeof(string))
                {
                    // A string field takes the node's text form.
                    field.SetValue(target, value.Value);
                }
                else if (field.FieldType == typeof(int))
                {
                    field.SetValue(target, value.AsInt);
                }
                else if (field.FieldType == typeof(float))
                {
                    field.SetValue(target, value.AsFloat);
                }
                else if (field.FieldType == typeof(bool))
                {
                    field.SetValue(target, value.AsBool);
                }
                else if (field.FieldType == typeof(string[]))
                {
                    // Arrays are rebuilt at the node's length: ["a", "b"] gives a two-element
                    // array, and [] gives an empty one.
                    string[] list = new string[value.Count];
                    for (int i = 0; i < list.Length; i++)
                    {
                        list[i] = value[i].Value;
                    }
                    field.SetValue(target, list);
                }
                else if (field.FieldType == typeof(int[]))
                {
                    // Each element converts on its own, so [1, 2, 3] gives a three-element int
                    // array.
                    int[] list = new int[value.Count];
                    for (int i = 0; i < list.Length; i++)
                    {
                        list[i] = value[i].AsInt;
                    }
                    field.SetValue(target, list);
                }
                else if (field.FieldType == typeof(Color32))
                {
                    // Each channel is cast to byte, so values are expected in 0-255. For example,
                    // [255, 128, 0] gives alpha 255, and [255, 128, 0, 64] gives alpha 64.
                    field.SetValue(target, new Color32((byte)value[0].AsInt, (byte)value[1].AsInt, (byte)value[2].AsInt, (byte)(value.Count > 3 ? value[3].AsInt : 255)));
                }
            }
        }
    }
}
