/*
 * Minimal ITypeDescriptorContext that carries a descriptor and an instance and collects warnings
 * and errors into an OutputMessages list. It has no container and provides no services, and its
 * change notifications do nothing.
 */
using System;
using System.ComponentModel;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
namespace Jalnora.Common.Properties
{
	public class TypeDescriptorContext : ITypeDescriptorContext, IServiceProvider, IOutputNotification
	{
		private PropertyDescriptor m_descriptor;
		private object m_instance;
		public OutputMessages Messages { get; private set; }
		public TypeDescriptorContext(PropertyDescriptor descriptor, object instance)
		{
			this.m_descriptor = descriptor;
			this.m_instance = instance;
			this.Messages = new OutputMessages();
		}
		public void OnComponentChanged()
		{
		}
		public IContainer Container
		{
			get
			{
				return null;
			}
		}
		public bool OnComponentChanging()
		{
			// Returning false signals to callers that the component may not be changed.
			return false;
		}
		public object Instance
		{
			get
			{
				return this.m_instance;
			}
		}
		public PropertyDescriptor PropertyDescriptor
		{
			get
			{
				return this.m_descriptor;
			}
			// Settable, so one context can be reused for successive descriptors on the same
			// instance.
			set
			{
				this.m_descriptor = value;
			}
		}
		public object GetService(Type serviceType)
		{
			// Returns null for every service type, so any editor that asks for a service gets
			// nothing.
			return null;
		}
		public void AddMessage(BaseMessage message)
		{
			this.Messages.Add(message);
		}
		public void AddWarning(string message)
		{
			this.Messages.Add(new OutputError(message, MessageLevel.Warning));
		}
		public void AddWarning(string message, params IPosition[] position)
		{
			this.Messages.Add(new OutputError(message, MessageLevel.Warning, position));
		}
		public void AddError(string message)
		{
			// Uses the one-argument OutputError constructor, unlike the overload below, which
			// passes MessageLevel.Error explicitly.
			this.Messages.Add(new OutputError(message));
		}
		public void AddError(string message, params IPosition[] position)
		{
			this.Messages.Add(new OutputError(message, MessageLevel.Error, position));
		}
	}
}
