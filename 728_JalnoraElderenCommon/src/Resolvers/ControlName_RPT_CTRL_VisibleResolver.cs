/*
 * Ties visibility only to whether the knowledge manager is available and ignores the property bag.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ControlName_RPT_CTRL_VisibleResolver : IVisibleResolver
	{
		/// <summary>
		/// Virtual, so derived resolvers may override the availability check.
		/// </summary>
		public virtual bool IsVisible(IPropertyBag properties)
		{
			return BLServices.IsKnowledgeManagerAvailable;
		}

		/// <summary>
		/// Declares no dependencies, returning null.
		/// </summary>
		public String[] GetDependencies()
		{
			return null;
		}
	}
}
