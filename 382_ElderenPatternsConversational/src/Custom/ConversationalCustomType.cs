/*
 * Holds the three custom type ids and lists the data type names for the entity combo box.
 * GetDataTypes asks the current model's provider for variable types, then for variable domains,
 * and appends each name once in first-seen order.
 */
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms.Design;

namespace Elderen.Patterns.Conversational.Custom
{
	public static class ConversationalCustomType
	{
		public const string ConversationalMessages = "ConversationalMessages";
		public const string ConversationalFlow = "ConversationalFlow";
		public const string ConversationalEntity = "ConversationalEntity";

		public static List<String> GetDataTypes()
		{
			List<string> values = new List<string>();

			var dataGenexus = DataTypeProvider.GetProvider(UIServices.KB.CurrentModel).GetTypes(UIServices.KB.CurrentModel, typeof(Variable));
			foreach (var gx in dataGenexus)
			{
				if (!values.Contains(gx.Name))
				{
					values.Add(gx.Name);
				}
			}
			var domainsGenexus = DataTypeProvider.GetProvider(UIServices.KB.CurrentModel).GetDomainsTypes(UIServices.KB.CurrentModel, typeof(Variable));
			// A domain whose name matches an earlier type name is skipped, so the list holds names
			// only and never tells a type from a domain.
			foreach (Domain domain in domainsGenexus)
			{
				if (!values.Contains(domain.Name))
				{
					values.Add(domain.Name);
				}
			}

			return values;
		}
	}
}
