/*
 * Represents the trunk version as a fixed, always-frozen version with the trunk name and guid, no
 * model and no parent. Its name, parent and frozen setters throw NotSupportedException, the model
 * setter is ignored, and Save does nothing.
 */
using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	internal sealed class TrunkKBVersion : KBVersion
	{
		public override KBModel Model
		{
			get { return null; }
			internal set { }
		}
		public override string Name
		{
			get
			{
				return KBVersion.TrunkName;
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		public override Guid Guid
		{
			get 
			{ 
				return KBVersion.TrunkGuid; 
			}
		}
		protected override EntityKey ParentKey
		{
			get
			{
				return null;
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		public override bool IsFrozen
		{
			get { return true; }
			internal set { throw new NotSupportedException(); }
		}
		public override bool IsTrunk
		{
			get
			{
				return true;
			}
		}
		public override void Save()
		{
		}
	}
}
