using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 音频播放器: an item's own AudioSource, for its looping or longer sounds.
    /// </summary>
    public class AudioPlayer
    {
        public AudioSource source;

        public AudioPlayer(AudioSource source)
        {
            this.source = source;
        }
    }
}
