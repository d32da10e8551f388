using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Define a member KBObject in a Deployment Unit definition
	/// </summary>
	public class DefinitionMember
	{
		/// <summary>
		/// Weak reference so a member does not keep its definition part alive; Definition may
		/// return null once it is collected.
		/// </summary>
		private readonly WeakReference<DeploymentUnitDefinitionPart> m_Part;

		public DefinitionMember(DeploymentUnitDefinitionPart part)
		{
			this.m_Part = new WeakReference<DeploymentUnitDefinitionPart>(part);
		}

		/// <summary>
		/// Definition part
		/// </summary>
		public DeploymentUnitDefinitionPart Definition
		{
			get { return m_Part.GetTarget(); }
		}

		/// <summary>
		/// KBObject reference
		/// </summary>
		public KBObject Object
		{
			get;
			set;
		}

		/// <summary>
		/// To be used by the UI when there is no Object instance in the Definition struct.
		/// </summary>
		public EntityKey ObjectKey
		{
			get
			{
				// Null when no object is set.
				return this.Object?.Key;
			}
		}
	}
}
