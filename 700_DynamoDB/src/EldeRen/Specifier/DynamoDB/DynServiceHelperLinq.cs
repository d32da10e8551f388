/*
 * Overrides the base provider's expression check so that every expression is reported valid.
 */
namespace Elderen.Specifier.DynamoDB
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Specifier.Helper;
	using Jalnora.Elderen.Common.Objects;
	using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

	public class DynServiceHelperLinq : DynServiceProviderBase
	{
		public override bool IsValidExp(int genId, ConnectionInfo connInfo,
		List<KeyValuePair<DynTable, Attribute>> selectList,
		List<KeyValuePair<DynTable, DataView>> fromList, Expression exp)
		{
			// No argument is read, so null or empty inputs also yield true.
			return true;
		}
	}
}
