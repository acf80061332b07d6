using System.IO;
using UnityEngine;

namespace BasicScript
{
    /// <summary>
    /// 平台类型
    /// </summary>
    public enum PlatformType
    {
        Pc,
        Mac,
        Android,
        Ios
    }

    /// <summary>
    /// Build-wide settings: the platform, whether Trace prints, and where asset bundles lie.
    /// </summary>
    public static class ClientConfig
    {
        public static bool showLog = true;
        public static PlatformType PLATFORM = GetPlatform(Application.platform);

        static PlatformType GetPlatform(RuntimePlatform platform)
        {
            switch (platform)
            {
                case RuntimePlatform.Android:
                    return PlatformType.Android;
                case RuntimePlatform.IPhonePlayer:
                    return PlatformType.Ios;
                case RuntimePlatform.OSXPlayer:
                    return PlatformType.Mac;
                default:
                    return PlatformType.Pc;
            }
        }

        /// <summary>
        /// The file of a bundle, by its manifest name (lowercase, for example "assets/prefab/ui/mainview").
        /// </summary>
        public static string GetPath(string path)
        {
            return Path.Combine(Application.streamingAssetsPath, path);
        }
    }
}
