/*
 * Init runs in one synchronous step, so the model holds the parsed config before the event fires
 * and listeners can read it at once.
 */
using System.IO;
using Game.Core;
using Game.Main.Model;
using SimpleJSON;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 配置管理器: reads the game's config (StreamingAssets/config.json) into SceneModel, then fires
    /// "game.parse_config".
    /// </summary>
    public class ConfigManager : Singleton<ConfigManager>
    {
        public const string CONFIG_FILE = "config.json";

        public override void Init()
        {
            // If the file is missing or unreadable, File.ReadAllText throws and
            // "game.parse_config" is never fired.
            string text = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, CONFIG_FILE));
            Singleton<SceneModel>.Instance.InitConfig(JSON.Parse(text));
            Trace.Log("config parsed");
            Fire(new BaseEvent("game.parse_config"));
        }
    }
}
