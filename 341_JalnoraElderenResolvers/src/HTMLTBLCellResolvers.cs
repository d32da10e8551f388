/*
 * Supplies resolvers for a table cell element. A shared base hands out one ResourceManager over
 * the assembly's "Jalnora.Elderen.Resolvers.Resources" resources. Small sealed resolvers then fix
 * defaults, hide properties, make them read-only or limit them to runtime mode. Every resolver
 * here returns null from GetDependencies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using System.Resources;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolver base class

	[CLSCompliant (false)]
	internal class HTMLTBLCELLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one ResourceManager serves every subclass of this base whatever its concrete
		/// type.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		#region IResourceManagerResolver

		public ResourceManager GetResourceManager ()
		{
			// Created on the first call and reused on every later call. GetType().Assembly
			// resolves to the assembly of the concrete subclass that makes the first call.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager ("Jalnora.Elderen.Resolvers.Resources", this.GetType ().Assembly);

			return m_ResourceManager;
		}

		#endregion
	}

	#endregion

	#region Properties
	[CLSCompliant(false)]
	internal sealed class HTMLTBLCELLHelpKeywordResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver
		/// <summary>
		/// The default is the boxed Int32 value 60, and IsVisible below keeps the property hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = 60; return true; }
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) { return false; }
		#endregion

		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	[CLSCompliant(false)]
	internal sealed class HTMLTBLCELLIsAbstractLayoutControlResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver
		/// <summary>
		/// Defaults to false, and the property is both read-only and hidden, so it cannot be
		/// changed through the property grid.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = false; return true; }
		#endregion

		#region IReadOnlyResolver
		public bool IsReadOnly(IPropertyBag propertyBag) { return true; }
		#endregion

		#region IVisibleResolver
		public bool IsVisible(IPropertyBag propertyBag) { return false; }
		#endregion

		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	[CLSCompliant(false)]
	internal sealed class HTMLTBLCELLidResolver : HTMLTBLCELLResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicable only when the context's UserMode compares equal to Runtime, so in Design
			// mode the id property does not apply.
			if (TypedCompareFromContext(propertyBag, "UserMode", (int) UserModeEnum.Runtime) == 0)
				return true;

			return false;
		}
		#endregion

		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	[CLSCompliant(false)]
	internal sealed class HTMLTBLCELLtitleResolver : HTMLTBLCELLResourceResolverBase
	{
		public override string[] GetDependencies ()
		{
			return null;
		}
	}

	#endregion
}
