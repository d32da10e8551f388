/*
 * Sets the KB property IsolationLevelCompatibilityFlag to "CompatibleValue" and saves the KB
 * properties. An exception is logged and reported, and the result becomes false.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class KBIsolationLevelCompatibilityFlag : BaseConversion
    {
		public override string Id { get { return "KBIsolationLevelCompatibilityFlag"; } }

		public override bool Execute(KnowledgeBase kb)
		{
			bool ok = true;
			try
			{
				kb.Properties.SetPropertyValue("IsolationLevelCompatibilityFlag", "CompatibleValue");
				kb.Properties.Save();
			}
			catch (Exception t)
			{
				Common.Exceptions.ExceptionManager.LogException(t);
				CommonServices.Output.AddErrorLine(t);
				ok = false;
			}
			return ok;
		}
	}
}
