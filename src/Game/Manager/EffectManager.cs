/*
 * Plays a pooled particle effect at a world position and, after the given seconds, stops it and
 * hands it back to GamePoolManager. The wait runs as a coroutine started on Client.Instance, so
 * every call schedules its own return.
 */
using System.Collections;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 特效管理器: shows an effect prefab at a point for some seconds.
    /// </summary>
    public class EffectManager : Singleton<EffectManager>
    {
        public void ShowEffect(string path, Vector3 position, float time)
        {
            Transform effect = Singleton<GamePoolManager>.Instance.Spawn(path);
            // Spawn gives null when the prefab cannot be loaded, and then nothing plays and
            // nothing is scheduled.
            if (effect == null)
            {
                return;
            }
            effect.position = position;
            effect.GetComponent<ParticleSystem>().Play();
            Client.Instance.StartCoroutine(Despawn(effect, time));
        }

        private IEnumerator Despawn(Transform effect, float time)
        {
            yield return new WaitForSeconds(time);
            effect.GetComponent<ParticleSystem>().Stop();
            Singleton<GamePoolManager>.Instance.Despawn(effect);
        }
    }
}
