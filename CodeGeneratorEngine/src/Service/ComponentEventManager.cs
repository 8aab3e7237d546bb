using System.Collections.Generic;

using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// This component is used to remove the event stop of the Component.
    /// </summary>
    public class ComponentEventManager
    {
        private class NoEventComponet : Component
        {
            /// <summary>
            /// This component never raises events, so while it stands in as the parent, lookups
            /// through the event list raise nothing.
            /// </summary>
            protected override bool CanRaiseEvents
            {
                get
                {
                    return false;
                }
            }
        }

        static private NoEventComponet noEventComponet = new NoEventComponet();
        static private IDictionary<object, Component> eventStoparent = new Dictionary<object, Component>();
        /// <summary>
        /// Removes all events.
        /// </summary>
        /// <param name="component">The component.</param>
        static public  void RemoveAllEvents(Component component)
        {
            // This reads the component's non-public Events list by reflection.
            object events = ReflectNoPublic.GetNonPublicProperty(component, "Events");
            if (events != null)
            {
                // Add throws if this event list is already recorded. Each component must be
                // recovered before it is removed again, and recovering clears the entry.
                eventStoparent.Add(events, component);
                // The event list's private parent field is pointed at the no-event component, so
                // the handlers stay attached but are not raised.
                ReflectNoPublic.SetPrivateFiled(events, "parent", events.GetType(), noEventComponet);
            }
        }
        /// <summary>
        /// Recovers all events.
        /// </summary>
        /// <param name="component">The component</param>
        static public void RecoverAllEvents(Component component)
        {
            object events = ReflectNoPublic.GetNonPublicProperty(component, "Events");
            if (events != null && eventStoparent.ContainsKey(events))
            {              
                // Events on a component that was never removed are left as they are.
                ReflectNoPublic.SetPrivateFiled(events, "parent", events.GetType(), eventStoparent[events]);
                eventStoparent.Remove(events);
            }
        }
    }
}
