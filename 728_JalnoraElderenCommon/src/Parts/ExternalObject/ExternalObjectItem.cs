using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	/// <summary>
	/// An item (property, method, parameter, generic type) of an external object's structure. All
	/// its values are properties (EXOITEM definitions): its name, description, external type and
	/// the internal type it maps to.
	/// </summary>
	public abstract class ExternalObjectItem : PropertiesObject, IExternalObjectItem
	{
		public abstract EXOStructurePart Structure { get; }

		/// <summary>
		/// The property holding the item's internal type.
		/// </summary>
		protected virtual string InternalTypePropertyName
		{
			get { return "ExoItemType"; }
		}

		public KBModel Model
		{
			get { return Structure.Model; }
		}

		public string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set { SetPropertyValue("Name", value); }
		}

		public string Description
		{
			get { return GetPropertyValue<string>("ExoItemDesc"); }
			set { SetPropertyValue("ExoItemDesc", value); }
		}

		public string ExternalType
		{
			get { return GetPropertyValue<string>("ExoItemExtType"); }
			set { SetPropertyValue("ExoItemExtType", value); }
		}

		public ElderenType InternalType
		{
			get { return GetPropertyValue<ElderenType>(InternalTypePropertyName); }
			set { SetPropertyValue(InternalTypePropertyName, value); }
		}

		int ITypedObject.Id
		{
			get { return 0; }
		}

		public eDBType Type
		{
			get { return InternalType.DataType; }
			set { InternalType.DataType = value; }
		}

		public int Length
		{
			get { return GetPropertyValue<int>("ExoItemLength"); }
			set { SetPropertyValue("ExoItemLength", value); }
		}

		public int Decimals
		{
			get { return GetPropertyValue<int>("ExoItemDecimals"); }
			set { SetPropertyValue("ExoItemDecimals", value); }
		}

		public bool Signed
		{
			get { return GetPropertyValue<bool>("ExoItemSigned"); }
			set { SetPropertyValue("ExoItemSigned", value); }
		}

		public bool IsCollection
		{
			get { return GetPropertyValue<bool>("ExoItemIsCollection"); }
			set { SetPropertyValue("ExoItemIsCollection", value); }
		}

		public BasedOnReference BasedOn
		{
			get { return GetPropertyValue<BasedOnReference>("ExoItemBasedOn"); }
			set { SetPropertyValue("ExoItemBasedOn", value); }
		}

		/// <summary>
		/// The domain named by ExoItemBasedOn; null when the item is not based on one.
		/// </summary>
		public Domain DomainBasedOn
		{
			get
			{
				BasedOnReference basedOn = GetPropertyValue<BasedOnReference>("ExoItemBasedOn");
				return (basedOn != null && basedOn.Key != null) ? Domain.Get(Model, basedOn.Key.Id) : null;
			}
			set
			{
				SetPropertyValue("ExoItemBasedOn", (value == null) ? null : new BasedOnReference(value.Key, value.QualifiedName));
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
