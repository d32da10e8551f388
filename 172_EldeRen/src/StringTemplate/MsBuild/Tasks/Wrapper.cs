/*
 * Copies an MSBuild item's non-blank metadata into a hashtable for templates, then adds the
 * derived "Module" and "HasStub" entries.
 */
using EldeRen.Deploy.MSBuild.Tasks.Helpers;
using Microsoft.Build.Framework;
using System;
using System.Collections;

namespace Elderen.StringTemplate.MsBuild.Tasks
{
	public class Wrapper : Hashtable
	{
		public Wrapper(ITaskItem item)
		{
			foreach (string metadata in item.MetadataNames)
			{
				string val = item.GetMetadata(metadata);
				if (!string.IsNullOrWhiteSpace(val))
				{
					this[metadata] = val;
				}
			}
			// A dot after the first character makes Module the QualifiedName with the Identity
			// text removed: "Sales.Orders" with Identity "Orders" gives "Sales.".
			if (this.ContainsKey("QualifiedName") && ((string)this["QualifiedName"]).IndexOf(".") > 0)
			{
				this["Module"] = ((string)this["QualifiedName"]).Replace((string)this["Identity"], "");
			}
			else
			{
				this["Module"] = null;
			}
			this["HasStub"] = ITaskItemHelper.HasStub(item);
		}
	}
}
