using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Engine;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("763F0D8B-D8AC-4db4-8DD4-DE8979F2B5B9")]
    [KBObjectPartDescriptor("Conditions", "Jalnora.Genexus.Common.Resources.Images, ConditionsPart")]
	public class ConditionsPart : SourcePart, IHasVariableReferences
	{
		#region KBObjectPart overriden's
		
		public override bool ValidateData(OutputMessages output)
		{
			bool  ret = base.ValidateData (output);
			// An empty source is valid as is; only non-empty text is parsed and checked.
			if (! string.IsNullOrEmpty(Source)) 
			{
				// A fresh engine is built for every validation, replacing any cached one.
				Engine = CalroRaServices.Language.CreateEngine();
				// Validation runs before && so its messages are produced even when base validation
				// already failed.
				ret = SourceHelper.Validate(Engine, this, output) && ret; 
			}
			return ret;
		}

		protected override void InternalSetModeModified(Udm.Framework.Entity.Modification modification, object data)
		{
			base.InternalSetModeModified (modification, data);
			// Any edit invalidates the cached engine, so references are computed again from the
			// new source.
			Engine = null;
		}

		protected internal override void AfterSaveKBObject()
		{
			base.AfterSaveKBObject ();
			// The engine is dropped after a save so later reads do not reuse state built before
			// the save.
			Engine = null;
		}
		
		public override IEnumerable<EntityReference> GetPartReferences()
		{
			if (!string.IsNullOrEmpty(Source)) 
			{
				// The engine is created lazily and reused until a modification or a save clears
				// it.
				if (Engine == null)
				{
					Engine = CalroRaServices.Language.CreateEngine();
				}
				return SourceHelper.GetReferences(Engine, this); 
			}
			else 				
				return new List<EntityReference>();
		}

		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			foreach (string varName in SourceHelper.GetVariablesNames(this))
				yield return new VariableReference(varName.TrimStart('&'));
		}

		#endregion

		#region Constructors

		public ConditionsPart(KBObject kbObject)
			: this(typeof(ConditionsPart).GUID, kbObject)
		{
		}

		protected ConditionsPart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}
		#endregion
	}
}
