/*
 * Builds a readable list of the expression kinds set in an ExpressionType flag value, for messages
 * about conflicting expressions. Each recognised flag adds one localized name, in a fixed order.
 * The Transaction flag picks between two names depending on the "Context_Resolve_Trn_Base" context
 * entry. The names are joined with the list separator, with the "and" text before the last one.
 * When no recognised flag is set, the result is null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Language.Parser.Objects;
using Jalnora.Common.Language.Resources;

namespace Jalnora.Common.Language.Parser.Resolvers
{
	internal class MessageResolver
	{
		public static string ConflictTypeNames(IParserData vData, ExpressionType exps)
		{
			List<string> listTypesNames = new List<string>();
			
			if (((long)exps & (long)ExpressionType.Attribute) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionAttribute);

			if (((long)exps & (long)ExpressionType.Domain) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionDomain);

			if (((long)exps & (long)ExpressionType.Control) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionControl);

			if (((long)exps & (long)ExpressionType.Variable) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionVariable);

			if (((long)exps & (long)ExpressionType.ReservedWord) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionReservedWord);

			if (((long)exps & (long)ExpressionType.ExceptionName) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionExceptionName);

			if (((long)exps & (long)ExpressionType.Transaction) != 0)
			{
			    object val;
			    // The TRN-level name is used only when the context exists and holds true under the
			    // key; a missing context or key falls back to the callable-object name.
			    if (vData.Context != null && vData.Context.TryGetValue("Context_Resolve_Trn_Base", out val) && ((bool)val))
			    {
				    listTypesNames.Add(Messages.ConflictingExpressionTRNLevel);
			    }
			    else
			    {
				    listTypesNames.Add(Messages.ConflictingExpressionCallableObject);
			    }
			}

			if (((long)exps & (long)ExpressionType.Collection) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionArray);

			if (((long)exps & (long)ExpressionType.Image) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionImage);
			
			if (((long)exps & (long)ExpressionType.Datatype) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionDatatype);
			
			if (((long)exps & (long)ExpressionType.ExternalObject) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionExternalObject);

			if (((long)exps & (long)ExpressionType.Module) != 0)
				listTypesNames.Add(Messages.ConflictingExpressionModule);

			string message = null;
			// All names but the last are joined with the separator, then the "and" text and the
			// last name are appended; for names A, B, C this gives "A" + separator + "B" +
			// and-text + "C", and a single name stands alone. Appending to a null string in C#
			// treats null as empty.
			for (int i = 0; i < listTypesNames.Count - 1; i++)
			{
				if (i > 0)
					message += Messages.ListItemSeparator;
				message += listTypesNames[i];
			}
			if (listTypesNames.Count > 0)
			{
				if (listTypesNames.Count > 1)
					message += Messages.ListItemAndExpression;
				message += listTypesNames[listTypesNames.Count - 1];
			}

			return message;
		}
	}
}
