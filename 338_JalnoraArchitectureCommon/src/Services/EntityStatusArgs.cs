/*
 * Carries event data about one entity and its status, deriving from KBEventArgs and implementing
 * ICancelEventArgs so a handler can answer through Cancel. Name, Type, Key and Entity have
 * protected setters, so only this class or a subclass can assign them. Status, Cancel and Output
 * can be set by any handler, and TypeDescriptor is get-only. Every accessor and the private helper
 * carry NoInlining, so the JIT keeps each one as a separate call.
 */
using System;
using System.Security.Permissions;
#pragma warning disable 1591
namespace Jalnora.Architecture.Common.Services
{
	// Namespace: Jalnora.Architecture.Common.Services Begin

	public class EntityStatusArgs  : Jalnora.Architecture.Common.Events.KBEventArgs, Jalnora.Common.Events.ICancelEventArgs
	{
		private Jalnora.Common.Diagnostics.IOutputMessages m_Output;
		private Jalnora.Udm.Framework.Entity m_Entity;
		private Jalnora.Architecture.Common.Descriptors.KBComposableEntityDescriptor m_TypeDescriptor;
		private string m_Name;
		private System.Guid m_Type;
		private Jalnora.Udm.Framework.EntityKey m_Key;
		private EntityStatus m_Status;
		private bool m_Cancel;
		/// <summary>
		/// The getter returns null as written, whatever value a subclass passes to the protected
		/// setter.
		/// </summary>
		public string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected set
			{
			}
		}
		/// <summary>
		/// Guid resolves to System.Guid through the using directive; the getter returns
		/// default(Guid).
		/// </summary>
		public Guid Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(System.Guid);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected set
			{
			}
		}
		/// <summary>
		/// Private static helper that takes an Entity and yields a string; it returns null for
		/// every argument, null included.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetEntityName(Jalnora.Udm.Framework.Entity entity)
		{
			return default(string);
		}
		public Jalnora.Udm.Framework.EntityKey Key
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Udm.Framework.EntityKey);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected set
			{
			}
		}
		public Jalnora.Udm.Framework.Entity Entity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Udm.Framework.Entity);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			protected set
			{
			}
		}
		/// <summary>
		/// With no setter, TypeDescriptor cannot be assigned through the property by any code,
		/// subclasses included.
		/// </summary>
		public Jalnora.Architecture.Common.Descriptors.KBComposableEntityDescriptor TypeDescriptor
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Architecture.Common.Descriptors.KBComposableEntityDescriptor);
			}
		}
		/// <summary>
		/// The public setter lets event handlers change the status; the getter returns the zero
		/// value of EntityStatus.
		/// </summary>
		public EntityStatus Status
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(EntityStatus);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		/// <summary>
		/// The getter returns true on every read, independent of what the public setter receives.
		/// </summary>
		public bool Cancel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
		public Jalnora.Common.Diagnostics.IOutputMessages Output
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return default(Jalnora.Common.Diagnostics.IOutputMessages);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
			}
		}
	}

	// Namespace: Jalnora.Architecture.Common.Services End
}
