using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Common.Helpers.Types.Primitives;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.Language;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Factories;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.Gam.Objects.GamExplorer;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Elderen.Common.Data.Structures.Types;
using Jalnora.Elderen.Common.CDataTypes;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class Types
	{
		public GxProcedure KBObjectToProcedure(GxKBObject obj)
		{
			// Returns null when the object is not a procedure.
			return obj as GxProcedure;
		}

		public GxKBObject ProcedureToKBObject(GxProcedure procedure)
		{
			return procedure;
		}
	}
}
