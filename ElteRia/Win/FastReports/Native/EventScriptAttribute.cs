/*
 * Gives the signature an event script must match: the Invoke method of the named event's delegate
 * type.
 */
namespace ElteRia.Win.FastReports.Native
{
    using System;
    using System.Reflection;

    public sealed class EventScriptAttribute : MethodScriptAttribute
    {
        public EventScriptAttribute(Type type, string eventName) : base(type, eventName)
        {
        }

        protected override MethodInfo GetMethodInfo(Type type)
        {
            EventInfo info = type.GetEvent(this.Name);
            // If the event name is unknown, GetEvent returns null and this line throws.
            return info.EventHandlerType.GetMethod("Invoke");
        }
    }
}
