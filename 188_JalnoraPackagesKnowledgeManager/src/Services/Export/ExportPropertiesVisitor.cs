/*
 * Property serializer visitor that drops any property whose spec carries a FlagExport flag equal
 * to "false", ignoring case, and passes all other properties to the base SerializerVisitor.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.Common.Collections.Extended;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.Expressions;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.KnowledgeManager.Services.Export
{
    public class ExportPropertiesVisitor : SerializerVisitor
	{
		public ExportPropertiesVisitor() : base(null)
		{
		}
		public override void Visit(TypeDescriptorContext context, PropertyDescriptor pd, IPropertyBag bag, Type typeProperty)
		{
			PropertySpecDescriptor p = pd as PropertySpecDescriptor;
			string flagExportValue;
			// Properties that are not a PropertySpecDescriptor, that have no FlagExport flag, or
			// that have any other value (for example "false " with a trailing space) are still
			// serialized.
			if (p != null && p.HasFlag("FlagExport", out flagExportValue) &&
					string.Compare(flagExportValue, "false", true, CultureInfo.InvariantCulture) == 0)
			{
				return;
			}
			base.Visit(context, pd, bag, typeProperty);
		}
	}
}
