/*
 * Refreshes a pattern instance's layouts with stencils that changed after its owner object was
 * last updated. Only current versions are handled. References are kept when their target type
 * matches the Stencil GUID, and each target is loaded from the model. Every "//layout" element
 * then gets RefreshStencils once for each newer stencil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Objects
{
	public class StencilsUpdateProcess : IPatternUpdateProcess
	{
		#region IPatternUpdateProcess Members

		public void UpdateObject(PatternBase instance)
		{
			if (instance.OwnerObject.IsCurrentVersion)
			{
				Guid stencilType = typeof(Jalnora.Elderen.Common.Objects.Stencil).GUID;

				var stencilReferences = instance.OwnerObject
					.GetReferences()
					.Select<EntityReference, EntityKey>(r => r.To)
					.Where<EntityKey>(r => r.Type.Equals(stencilType));

				KBModel m = instance.OwnerObject.Model;
				DateTime lastUpdateStencil = instance.OwnerObject.LastUpdate;

				var stencilsToUpdate = new List<Stencil>();
				foreach (EntityKey sReference in stencilReferences)
				{
					Stencil s = m.Objects.Get(sReference) as Stencil;
					// The comparison is strict, so a stencil updated at exactly the owner's
					// LastUpdate is not refreshed.
					if (s.LastUpdate > lastUpdateStencil)
						stencilsToUpdate.Add(s);
				}


				if (stencilsToUpdate.Count > 0)
				{
					// Go through each layout element
					var layouts = instance.PatternPart.RootElement.SelectElements("//layout");
					foreach (PatternInstanceElement layout in layouts)
					{
						// Ordering by LastUpdate applies older stencil changes before newer ones
						// within each layout.
						foreach (var stencil in stencilsToUpdate.OrderBy(s => s.LastUpdate)) {
							GxmlSerializer.RefreshStencils(layout, stencil.Name);
						}
					}
				}
			}
		}

		#endregion
	}
}
