/*
 * Wraps an external GxSDTMember part so GeneXus code can inspect one member of a structured data
 * type: its name, key, properties, data type, collection settings and description. Every accessor
 * first creates an empty underlying member if none is held. Only Iscollection and Description have
 * setters, which write through and then call SetDirty; the other values are read-only here.
 * Properties and Key come back as fresh SdtPrireNorObject and SdtGxEntityKey wrappers around
 * whatever the underlying member returns, built with this instance's context.
 */
namespace Jalnora.NormeTra
{
	using System;

	using GeneXus.Application;
	using GeneXus.Utils;
	using System;
	using System.Xml.Serialization;

	using Jalnora.Elderen.WebIdeProxy.Parts;
	using Jalnora.Elderen.WebIdeProxy;

	[Serializable]
	public class SdtGxSDTMember : GxUserType , GeneXus.Utils.IGxExternalObject
	{

		/// <summary>
		/// Never populated here, so JsonMap below returns null for any non-null name.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		public SdtGxSDTMember()
		{
		}

		public SdtGxSDTMember(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		public override  string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		/// <summary>
		/// Read-only: with no setter, a name can only come from a member assigned through
		/// ExternalInstance.
		/// </summary>
		public string gxTpr_Name
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				return GxSDTMember_externalReference.Name;
			}

		}
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				// A new wrapper is created on every read, so a caller holding an earlier one keeps
				// a separate wrapper object.
				SdtPrireNorObject gxTp_properties = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParmOut = GxSDTMember_externalReference.Properties;
				gxTp_properties.ExternalInstance = externalParmOut;
				return gxTp_properties;
			}

		}
		public SdtGxEntityKey gxTpr_Key
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				// Wraps the member's key in the same way, sharing this object's context.
				SdtGxEntityKey gxTp_key = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParmOut = GxSDTMember_externalReference.Key;
				gxTp_key.ExternalInstance = externalParmOut;
				return gxTp_key;
			}

		}
		public bool gxTpr_Iscollection
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				return GxSDTMember_externalReference.IsCollection;
			}

			// The value is stored on the member before SetDirty marks the field, the same order
			// the other setters use.
			set {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				GxSDTMember_externalReference.IsCollection = value;
				SetDirty("Iscollection");
			}

		}
		public string gxTpr_Description
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				return GxSDTMember_externalReference.Description;
			}

			set {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				GxSDTMember_externalReference.Description = value;
				SetDirty("Description");
			}

		}
		/// <summary>
		/// Like Name and Datatypestring, this is exposed without a setter.
		/// </summary>
		public string gxTpr_Collectionitemname
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				return GxSDTMember_externalReference.CollectionItemName;
			}

		}
		public string gxTpr_Datatypestring
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				return GxSDTMember_externalReference.DataTypeString;
			}

		}

		public Object ExternalInstance
		{
			get {
				if (GxSDTMember_externalReference == null)
				{
					GxSDTMember_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember();
				}
				return GxSDTMember_externalReference;
			}

			// Casts without checking: a value that is not a GxSDTMember throws
			// InvalidCastException, and null is accepted and replaced by a new empty member on the
			// next access.
			set {
				GxSDTMember_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember)(value);
			}


		}

		public  void initialize( )
		{
		}

		protected Jalnora.Elderen.WebIdeProxy.Parts.GxSDTMember GxSDTMember_externalReference=null;
	}

}
