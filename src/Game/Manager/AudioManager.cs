using Game.Component;
using Game.Const;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 声音管理器: plays the sounds of the sound bundle, once on its own source or on an item's player.
    /// </summary>
    public class AudioManager : Singleton<AudioManager>
    {
        private AudioSource source;
        private AssetBundle bundle;

        public AudioManager()
        {
            source = new GameObject("AudioManager").AddComponent<AudioSource>();
        }

        private AudioClip GetClip(string name)
        {
            if (bundle == null)
            {
                bundle = AssetBundle.LoadFromFile(BasicScript.ClientConfig.GetPath(PathConst.SOUND));
            }
            AudioClip clip = bundle != null ? bundle.LoadAsset<AudioClip>(name) : null;
            if (clip == null)
            {
                Trace.LogWarning("sound not found: " + name);
            }
            return clip;
        }

        /// <summary>
        /// Plays a sound once. Every caller passes 0 for the second argument, whose meaning is not
        /// used here.
        /// </summary>
        public void PlaySound(string name, int delay = 0)
        {
            AudioClip clip = GetClip(name);
            if (clip != null)
            {
                source.PlayOneShot(clip);
            }
        }

        public void PlayAudio(string name, bool loop, AudioPlayer player)
        {
            player.source.clip = GetClip(name);
            player.source.loop = loop;
            player.source.Play();
        }
    }
}
