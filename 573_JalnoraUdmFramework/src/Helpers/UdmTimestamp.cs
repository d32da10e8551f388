/*
 * Now returns default(DateTime), that is DateTime.MinValue, whatever knowledge base is passed.
 */
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System;

namespace Jalnora.Udm.Framework.Helpers
{
	public static class UdmTimestamp
	{
		public static DateTime Now(UdmKnowledgeBase kb)
		{
			DateTime result = default(DateTime);
			return result;
		}
	}
}
