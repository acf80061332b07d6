using UnityEngine;

namespace Game.Core
{
	public class BaseEvent 
	{
		/// <summary>
		/// Set by EventObject.Fire to the firing object, overwriting any value set before.
		/// </summary>
		public object sender;
		protected string eventName;
		protected object parameters;

		public BaseEvent(string eventName) : this(eventName, null)
		{
		}
		
		public BaseEvent(string eventName,object parameters) 
		{	
			this.eventName = eventName;
			this.parameters = parameters;
		}

		/// <summary>
		/// Three or more arguments: Parameters is the object[] of all the values after the name.
		/// </summary>
		public BaseEvent(string eventName, params object[] parameters) : this(eventName, (object)parameters)
		{
		}

		public string EventName {
			get { return eventName; }
		}

		public object Parameters {
			get { return parameters; }
		}
	}
}
