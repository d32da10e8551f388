/*
 * Holds a data provider's source text and validates it and extracts entity references through
 * SourceHelper, without keeping any engine. It exposes the raw source for indexing as
 * entity-reference content with no custom analyzer. Variable references are the names found by
 * SourceHelper with leading '&' removed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Parts
{
	[Guid("1D8AEB5A-6E98-45a7-92D2-D8DE7384E432")]
	[KBObjectPartDescriptor("DataProviderSource", "Jalnora.Genexus.Common.Resources.Images, DataProviderSourcePart", Description = "Source")]
	public class DataProviderSourcePart : SourcePart, IHasVariableReferences, IIndexable
	{
		#region KBObjectPart overriden's
		public override bool ValidateData(OutputMessages output)
		{
			bool ret = base.ValidateData(output);

			// Unlike the conditions part, this runs on empty source too, and it still runs when
			// the base check failed, so every message is reported.
			ret = SourceHelper.Validate(this, output) && ret;

			return ret;
		}
		#endregion
		public IEnumerable<VariableReference> GetReferencedVariables()
		{
			foreach (string varName in SourceHelper.GetVariablesNames(this))
				yield return new VariableReference(varName.TrimStart('&'));
		}

		#region Constructors

		public DataProviderSourcePart(KBObject kbObject)
			: this(typeof(DataProviderSourcePart).GUID, kbObject)
		{
        }

		protected DataProviderSourcePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}

		public IndexableContent Content
		{
			// A new IndexableContent is built on each read from the current Source.
			get { return new IndexableContent(Source, ContentType.EntityReference); }
		}

		public IContentAnalyzer Analyzer
		{
			get { return null; }
		}
		#endregion

		public override IEnumerable<EntityReference> GetPartReferences()
		{
			return SourceHelper.GetReferences(this);
		}
	}
}
