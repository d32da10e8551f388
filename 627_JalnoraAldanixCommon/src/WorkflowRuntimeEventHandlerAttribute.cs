/*
 * Tags a class, more than once if needed, with a WorkflowRuntimeEventType and property name; the
 * empty constructor leaves both unset for named-argument use.
 */
using System;

namespace Jalnora.Aldanix.Common
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
	public class WorkflowRuntimeEventHandlerAttribute : System.Attribute
	{
		public WorkflowRuntimeEventHandlerAttribute()
		{
		}

        public WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType type, String propertyName)
        {
            Type = type;
            PropertyName = propertyName;
        }

        public WorkflowRuntimeEventType Type { get; set; }
	    public String PropertyName { get; set; }
	}
}
