/*
 * Serialises a RuleDefinition's parameters into a Prolog-style list held in a SpecString. Each
 * parameter becomes a bracketed tuple, and SpecStringEx output appends one more element. The
 * public ParmCount field is reset on each conversion with a rule and is left holding the number of
 * parameters written.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Globalization;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Converters
{
	public class ParmRuleConverter : TypeConverter
	{
		public int ParmCount;

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) || destinationType == typeof(SpecString));
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			object result = null;
			RuleDefinition rule = value as RuleDefinition;
			if (destinationType == typeof(SpecString) || destinationType == typeof(SpecStringEx))
			{
				bool specStringEx = destinationType == typeof(SpecStringEx);
				StringBuilder sb = new StringBuilder();
				if (rule != null)
				{
					KBModel model = PropertyContextHelper.GetModel(context);
					ParmCount = 0;
					foreach (RuleDefinition.ParameterDefinition parm in rule.GetParameters())
					{
						if (ParmCount > 0)
							sb.Append(", ");
						// The tuple holds the quoted name, the access mode (PARM_IN gives in,
						// PARM_OUT gives out, anything else gives inout), the type text from the
						// model's type provider and the based-on domain. For SpecStringEx it also
						// holds 0 for variables or the object key id otherwise. Two parameters
						// give "[[...], [...]]" with entries joined by ", ".
						sb.Append(String.Format("['{0}', {1}, {2}, {3}{4}]",
							parm.Name,
							(parm.AccessType == RuleDefinition.ParameterAccess.PARM_IN) ? "in" : ((parm.AccessType == RuleDefinition.ParameterAccess.PARM_OUT) ? "out" : "inout"),
                            DataTypeProvider.GetProvider(model).GetTypeToProlog(
                                model, parm.Type, parm.Length, parm.Decimals, parm.Signed, parm.Rows, parm.Cols, 
                                parm.IsCollection, parm?.GenericTypes?.Cast<IElderenType>()),
							parm.BasedOnDomain,
							specStringEx ? String.Format(", {0}", parm.IsVar ? 0 : parm.ObjectKey.Id) : ""));
						ParmCount++;
					}
				}
				// A null rule or one with no parameters gives "[]"; any destination other than
				// SpecString or SpecStringEx leaves the result null.
				result = new SpecString(String.Format("[{0}]", sb));
			}
			return result;
		}
	}
}
