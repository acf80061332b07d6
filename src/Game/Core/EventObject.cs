/*
 * Gives any subclass named events through a Hashtable that maps each event name to a synchronized
 * ArrayList of handlers. Bind adds a handler once per name and UnBind removes it. Fire calls a
 * name's handlers in the order they were bound, after setting the event's sender to this object.
 * Destroy drops the table; after that Fire returns false, but Bind, UnBind and HasEvent throw, so
 * an object must not be used once destroyed.
 */
using System;
using System.Linq;
using System.Collections;

namespace Game.Core
{
    public delegate void EventObjectHandler(BaseEvent evt);	

    public class EventObject : IEventObject, IObject
    {	
        Hashtable events;
        string name;	

        public EventObject() : this("EventObject")
        {
        }
        public EventObject(string name) 
        {
            this.name = name;	
            events = new Hashtable();
        }	

        public virtual bool Bind(string eventName, EventObjectHandler handler) 
        {
            if (!events.ContainsKey(eventName))
            {
                events.Add(eventName, ArrayList.Synchronized(new ArrayList()));	
            }			

            ArrayList eventlist = events[eventName] as ArrayList;	

            // Delegates compare by target and method, so binding the same method of the same
            // object twice returns false, and the method still runs once per Fire.
            if(!eventlist.Contains(handler))
            {
                eventlist.Add(handler);
                return true;
            }

            return false;
        }
        
        public virtual bool UnBind(string eventName, EventObjectHandler handler) 
        {
            if (events.ContainsKey(eventName)) 
            {
                ArrayList eventlist = events[eventName] as ArrayList;
                int index = eventlist.IndexOf(handler);
                if (index > -1)
                {
                    eventlist.RemoveAt(index);
                    return true;
                }
            }

            return false;
        }

        public virtual bool Fire(BaseEvent evt) 
        {
            EventObjectHandler  handler;
            string eventName = evt.EventName;

            if (events == null || !events.ContainsKey(eventName)) 
            {
                return false;
            }

            // Dispatches from a copy taken here, so handlers that bind or unbind during Fire, as
            // Client's startup handlers do, affect only later Fires. A handler that throws stops
            // the rest.
            ArrayList eventlist = (events[eventName] as ArrayList).Clone() as ArrayList;

            int handlercount = eventlist.Count;

            evt.sender = this;

            for (int i=0;i < handlercount; i++) 
            {
                handler = eventlist[i] as EventObjectHandler;
                
                handler(evt);
            }
            handler = null;
            return true;
        }

        public virtual bool HasEvent(string eventName) 
        {
            return events.ContainsKey(eventName);
        }	

        public virtual string Name 
        { 
            get { return name; } 
        }	

        public virtual void Init() 
        { 
        }
        
        public virtual void Destroy() 
        {
            events.Clear(); 
            events = null;
            name = null;
        }
    }
}
