// Stand-in for the engine (Unity): UnityEvent, the UI event triggers and the UI text.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }

    public enum EventTriggerType
    {
        PointerClick
    }

    /// <summary>Holds a UI object's event entries; the host's clicks reach them through Execute. Show lists it as a button.</summary>
    public class EventTrigger : MonoBehaviour, IShown
    {
        public class TriggerEvent : Events.UnityEvent<BaseEventData>
        {
        }

        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        public List<Entry> triggers { get; set; } = new List<Entry>();

        /// <summary>Runs every entry of that event type, as the UI does when the object is pressed.</summary>
        public void Execute(EventTriggerType id, BaseEventData data)
        {
            foreach (Entry e in triggers.ToArray())
            {
                if (e.eventID == id) e.callback.Invoke(data);
            }
        }

        string IShown.Describe()
        {
            return triggers.Count > 0 ? "button" : null;
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>A UI text; Show lists it with its words.</summary>
    public class Text : Behaviour, IShown
    {
        public string text { get; set; } = "";

        string IShown.Describe()
        {
            return enabled ? "text \"" + text + "\"" : null;
        }
    }
}
