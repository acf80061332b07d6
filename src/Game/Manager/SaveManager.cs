/*
 * Keeps three saved values in memory and rewrites the whole save.json in persistentDataPath each
 * time any one of them is set. The constructor reads the file once, if it exists; otherwise the
 * values start empty and false. Because every setter saves, setting all three writes the file
 * three times.
 */
using System;
using System.IO;
using Game.Core;
using SimpleJSON;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 存档管理器: the game version, the unlock flag and the scenes' archive, kept in one file in
    /// Application.persistentDataPath. A write that fails fires "game.save_data_failed".
    /// </summary>
    public class SaveManager : Singleton<SaveManager>
    {
        public const string SAVE_FILE = "save.json";

        private string version = "";
        private bool isUnlock;
        private string archive = "";

        public SaveManager()
        {
            string path = Path.Combine(Application.persistentDataPath, SAVE_FILE);
            if (File.Exists(path))
            {
                JSONNode data = JSON.Parse(File.ReadAllText(path));
                // A key missing from the file reads as an empty value, so gameVersion and archive
                // become "" and isUnlock becomes false.
                version = data["gameVersion"].Value;
                isUnlock = data["isUnlock"].AsBool;
                archive = data["archive"].Value;
            }
        }

        public string gameVersion
        {
            get { return version; }
            set
            {
                version = value;
                Save();
            }
        }

        public bool IsUnlock
        {
            get { return isUnlock; }
            set
            {
                isUnlock = value;
                Save();
            }
        }

        /// <summary>
        /// The scenes' archive as SceneModel packs it.
        /// </summary>
        public string Archive
        {
            get { return archive; }
            set
            {
                archive = value;
                Save();
            }
        }

        private void Save()
        {
            JSONObject data = new JSONObject();
            data["gameVersion"] = version;
            // Stored as a JSON boolean, which the constructor reads back with AsBool.
            data["isUnlock"] = isUnlock;
            data["archive"] = archive;
            try
            {
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(Application.persistentDataPath);
                File.WriteAllText(Path.Combine(Application.persistentDataPath, SAVE_FILE), data.ToString());
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Only IO and access errors are caught. The new value stays in memory, and the
                // next successful Save writes it along with the others.
                Trace.LogWarning("save failed: " + e.Message);
                GlobalEventSystem.Fire(new BaseEvent("game.save_data_failed"));
            }
        }
    }
}
