/*
 * Stands in for the absence of a module. It reports no parent module, no parent key, an empty
 * fully qualified name and a null QualifiedName, and answers true to IsNone. Save and Delete do
 * nothing, so it is never persisted or removed, and its setters only assert in debug builds.
 */
using System;
using System.Diagnostics;

using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Architecture.Common.Objects
{
	internal sealed class ModuleNone : Module
	{
		public override Module Module
		{
			get
			{
				return null;
			}
			set
			{
				Debug.Assert(false);
			}
		}
		public override EntityKey ParentKey
		{
			get
			{
				return null;
			}
			set
			{
				Debug.Assert(false);
			}
		}

		internal override string GetFullyQualifiedName(KBObject obj)
		{
			return String.Empty;
		}

		internal override bool IsNone
		{
			get
			{
				return true;
			}
		}

		public override void Save()
		{			
		}
		public override void Delete()
		{	
		}
		public override QualifiedName QualifiedName
		{
			get
			{
				return null;
			}
		}
	}
}
