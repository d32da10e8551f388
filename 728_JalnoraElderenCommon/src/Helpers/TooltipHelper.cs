/*
 * Builds tooltip text that shows a typed object's data type and the domain that type finally rests
 * on.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Helpers
{
	public class TooltipHelper
	{
		public static string GetTooltipText(ITypedObject typedObj)
		{
			string typeName = new DataType(typedObj).ToString();

			IAttributeTypedObject att = typedObj as IAttributeTypedObject;
			Domain domain = null;
			
			// For an attribute-based object whose base attribute has a domain, the base
			// attribute's type is appended first.
			if (att != null && att.AttributeBasedOn != null)
			{
				if ((domain = att.AttributeBasedOn.DomainBasedOn) != null)
					typeName = string.Format("{0} ({1})", typeName, new DataType(att.AttributeBasedOn));
			}
			else
			{
				IDomainTypedObject dom = typedObj as IDomainTypedObject;
				if (dom != null)
				{
					if (dom.DomainBasedOn != null)
						domain = dom.DomainBasedOn;
				}
			}

			// Follows domains that are based on other domains down to the last one. Type T based
			// on attribute A, whose domain D1 is based on D2, yields "T (A) (D2)". A lookup that
			// returns null ends the walk with nothing appended.
			while (domain != null)
			{
				BasedOnReference basedOn = domain.GetPropertyValue<BasedOnReference>("idBasedOn");
				if (basedOn == null || basedOn.BasedOn != BasedOnType.Domain)
					break;

				domain = Domain.Get(domain.Model, basedOn.Key.Id);
			}

			if (domain != null)
				typeName = string.Format("{0} ({1})", typeName, new DataType(domain));

			return typeName;
		}
	}
}
