/*
 * The trunk version of a knowledge base, which cannot be renamed, reparented, frozen, saved or
 * given another model. Its name is always the knowledge base name. Its model is the first design
 * model in the knowledge base, and its Guid is that model's Guid.
 */
namespace Jalnora.Architecture.Common.Objects
{
	using System.Diagnostics.CodeAnalysis;

	using Jalnora.Common.Diagnostics;
	using Jalnora.Architecture.Common.Packages;
	using Jalnora.Common.Framework.Commands;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.IO;
	using Jalnora.Common.Helpers.Reflection;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Common.Properties;
	using Jalnora.Udm.Framework;
	using Jalnora.Common;

	internal sealed class TrunkKBVersion : KBVersion
	{
		private KBModel m_Model ;

		public TrunkKBVersion( KnowledgeBase kb ):base( kb)
		{
			// Name reads KB.Name, so this copies the knowledge base name into the stored "Name"
			// property without calling the overridden setter, which throws.
			SilentSetPropertyValue("Name", Name);
		}

		public override KBModel Model
		{
			get
			{
				// Resolved lazily: the first model of type Design in KB.Models is cached, and if
				// none exists the field stays null and the search runs again on the next read.
				if (m_Model == null)
				{
					foreach( KBModel mod in KB.Models )
					{
						if (mod.Type == ModelType.Design )
						{
							m_Model = mod ;
							break ;
						}
					}
				}

				return m_Model ;
			}
			internal set
			{
				throw new GxException("Cannot set model version to trunk");
			}
		}

		public override string Name
		{
			get
			{
				return KB.Name ;
			}
			set
			{
				throw new GxException("Cannot rename trunk") ;
			}
		}
	
		public override System.Guid Guid
		{
		    get
		    {
			    return Model.Guid;
		    }
		}
		
		protected override EntityKey ParentKey
		{
			get
			{
				// A null key means the trunk has no parent version.
				return null ;
			}
			set
			{
				throw new GxException("Cannot set parent to trunk") ;
			}
		}

		public override bool IsFrozen
		{
			get
			{
				return false ;
			}
			internal set
			{
				throw new GxException("Cannot freeze trunk") ;
			}
		}
		
		public override bool IsTrunk 
		{ 
			get
			{
				return true ;
			}
		}

		public override void Save()
		{
			throw new GxException("Cannot save a TrunkKBVersion");
		}


	}
}
