using Jalnora.ReverseEngineering.Core.GX;
using Jalnora.ReverseEngineering.Config.Logger;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	/// <summary>
	/// Summary description for AddSubtypeAttributeAction.
	/// </summary>
	public class AddSubtypeAttributeAction : AddAttributeAction
	{
		private string subtypeGroupName;
		private string supertypeTableName;
		private string supertypeName;

		public AddSubtypeAttributeAction()
		{}

		public string SubtypeGroupName
		{
			get{return subtypeGroupName;}
			set{subtypeGroupName = value;}
		}
		
		public string SupertypeTableName
		{
			get{return supertypeTableName;}
			set{supertypeTableName = value;}
		}

		public string SupertypeName
		{
			get{return supertypeName;}
			set{supertypeName = value;}
		}

		/// <summary>
		/// Cancels the source action so the attribute is added once, through this one; only the
		/// listed fields are copied, the rest keep defaults.
		/// </summary>
		public void InstanciateFrom(AddAttributeAction addAction)
		{
			addAction.Canceled = true;
			this.AttributeDecimals = addAction.AttributeDecimals;
			this.AttributeLength = addAction.AttributeLength;
			this.AttributeName = addAction.AttributeName;
			this.AttributePosition = addAction.AttributePosition;
			this.AttributeType = addAction.AttributeType;
			this.ExternalName = addAction.ExternalName;
			this.IsForeignKey = addAction.IsForeignKey;
			this.IsPrimaryKey = addAction.IsPrimaryKey;
			this.ObjectName = addAction.ObjectName;
		}

		public override void ParticularExecute()
		{
			//Add subtype to the subtype group
			GXSubTypeGroup stGroup = GetSubTypeGroup(this.subtypeGroupName);
			GXSubTypeAttribute stAttribute = new GXSubTypeAttribute();
			stAttribute.Name = this.AttributeName;
			stAttribute.SuperType = this.supertypeName;

			//Each subtype group may have at least three subtypes: Supertype, Subtype, and Redundant
			//But the REDUNDANT is added for each ALTER SUBTYPE sentence individually
			//So we need to verify if exists the Supertype/Redundant of the subtype group here:
			bool exists = false;
			// A member is a duplicate only when both name and supertype match, so the same name
			// under another supertype is still added.
			foreach(GXSubTypeAttribute item in stGroup.Attributes)
			{
				if (item.Name.Equals(stAttribute.Name) && item.SuperType.Equals(stAttribute.SuperType))
					exists = true;
			}
			if (exists)
			{
				Log.Debug("Subtype group already exists " + stAttribute.Name + " . " + stAttribute.SuperType);
				return;
			}
			stGroup.Attributes.Add(stAttribute);
		}
	}
}
