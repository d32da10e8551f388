/*
 * Converts between the general KB object wrapper and the procedure wrapper; KBObjectToProcedure
 * returns null when the object is not a GxProcedure, while the reverse is a plain upcast.
 */
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class Types
	{
		public GxProcedure KBObjectToProcedure(GxKBObject obj)
		{
			return obj as GxProcedure;
		}

		public GxKBObject ProcedureToKBObject(GxProcedure procedure)
		{
			return procedure;
		}
	}
}
