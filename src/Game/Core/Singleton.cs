/*
 * Lazily creates the single shared T on the first Instance read, locking on a static object and
 * checking again so that concurrent first reads create only one.
 */
using UnityEngine;

namespace Game.Core
{
	public class Singleton<T>  : EventObject where T :new() 
	{
		private static T m_Instance;
		private static readonly object m_Lock;

		static Singleton()
		{
			m_Lock = new object();
		}
		
		public static T Instance 
		{ 
			get 
			{ 
				if(m_Instance == null)
				{
					lock(m_Lock)
					{
						if (m_Instance == null)
						{
							m_Instance = new T();
						}
					}
				}
				return m_Instance; 
			}
		}
		
	}
}
