/*
 * Maps a knowledge-base object to a typed definition for callable objects. Callable objects are
 * wrapped in a ProgramClassDefinition, and other objects fall back to the model's program
 * definition.
 */
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Language.Parser.Resolvers;

namespace Jalnora.Common.Language.Datatypes
{
	internal class CallableTypedObjectResolver : TypedObjectResolver
	{
		#region ITypedObjectResolver Members

		public override ITypedObjectInfo Get(ParserInfo info, Architecture.Common.Objects.KBObject obj)
		{
			// An object with the same key as the parser's current object is swapped for that
			// current instance, and isCurrent is passed on to the definition.
			bool isCurrent = (obj != null && info.CurrentObject != null && obj.Key == info.CurrentObject.Key);
			if (isCurrent)
				obj = info.CurrentObject as KBObject;
			// When this context key is present, only ICallableInfo objects resolve and every other
			// object gives null.
			if (((System.Collections.Generic.Dictionary<string, object>)info.Flags.Context).ContainsKey("Context_Only_Resolve_Method"))
			{
				if (obj is ICallableInfo)
					return new ProgramClassDefinition(DatatypesManager.GetManager(obj.Model), obj, null, isCurrent, true, false);
			}
			else if (obj is ICallableObject) return new ProgramClassDefinition(DatatypesManager.GetManager(obj.Model), obj, null, isCurrent, true, false);
			else if (!(obj is ICallableInfo))
			{
				// A null obj reaches here too, and then the parser's own model is used.
				var model = obj != null ? obj.Model : info.Model;
				if (model != null) return ProgramResolver.GetProgramDefinition(model, false);
			}
			// Reached for ICallableInfo objects that are not ICallableObject outside the context
			// mode, or when no model is available.
			return null;
		}
		#endregion
	}
}
