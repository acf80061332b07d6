/*
 * Attaches an EventTrigger subclass to a GameObject and registers callbacks per event type. Get
 * finds or adds the component, AddEventListener appends an entry to its triggers list, and
 * ClearEvents empties that list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.Core
{
    public class UIEventSystem : UnityEngine.EventSystems.EventTrigger
    {
        public delegate void VoidDelegate(GameObject go);

        static public UIEventSystem Get(GameObject go)
        {
            UIEventSystem listener = go.GetComponent<UIEventSystem>();
            if (listener == null)
            {
                // Get reuses an existing component rather than adding a second one on repeated
                // calls.
                listener = go.AddComponent<UIEventSystem>();
            }
            return listener;
        }

        static public void ClearEvents(GameObject go)
        {
            UIEventSystem listener = go.GetComponent<UIEventSystem>();
            if (listener != null)
            {
                listener.triggers.Clear();
            }
        }

        public void AddEventListener(EventTriggerType evtType, UnityEngine.Events.UnityAction<BaseEventData> callBack)
        {
            UnityEngine.EventSystems.EventTrigger.Entry e = new EventTrigger.Entry();
            e.eventID = evtType;
            e.callback.AddListener(callBack);
            if (triggers == null)
            {
                triggers = new List<EventTrigger.Entry>();
            }
            // Entries are appended without a duplicate check, so registering the same event twice
            // runs the callback twice.
            triggers.Add(e);
        }
    }
}
