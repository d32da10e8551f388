/*
 * Wraps an external GxVariable so generated code can read and change its name, description and
 * collection flag, and read its data type string, properties and definition. Setters write
 * straight through to the external object and then call SetDirty with a property name, which
 * records the change in the GxUserType base. Every accessor creates a default external variable if
 * none is attached, so setting a property on an unattached wrapper edits a new blank object.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[System.Serializable]
	public  class SdtGxVariable : GxUserType , GeneXus.Utils.IGxExternalObject
	{
		public SdtGxVariable( )
		{
		}

		public SdtGxVariable( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The shared table is created empty and never filled here, so every lookup returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];;
		}

		public string gxTpr_Name
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				return GxVariable_externalReference.Name;
			}

			// The external object is written first and SetDirty is called afterwards, so if the
			// external assignment throws, the property is not flagged.
			set {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				GxVariable_externalReference.Name = value;
				SetDirty("Name");
			}
		}

		public string gxTpr_Description
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				return GxVariable_externalReference.Description;
			}

			set {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				GxVariable_externalReference.Description = value;
				SetDirty("Description");
			}
		}

		/// <summary>
		/// This property is read-only, so the data type cannot be changed through this wrapper.
		/// </summary>
		public string gxTpr_Datatypestring
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				return GxVariable_externalReference.DataTypeString;
			}
		}

		public bool gxTpr_Iscollection
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				return GxVariable_externalReference.IsCollection;
			}

			set {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				GxVariable_externalReference.IsCollection = value;
				// The dirty name is "Iscollection", spelled after the gxTpr_ suffix rather than
				// the external IsCollection.
				SetDirty("Iscollection");
			}
		}

		/// <summary>
		/// Each read returns a new SdtPrireNorObject around the object that the external Properties
		/// returns.
		/// </summary>
		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);				
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm = GxVariable_externalReference.Properties;
				intValue.ExternalInstance = externalParm;
				return intValue;
			}
		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);				
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm = GxVariable_externalReference.Definition;
				intValue.ExternalInstance = externalParm;
				return intValue;
			}
		}

		public System.Object ExternalInstance
		{
			get {
				if (GxVariable_externalReference == null)
				{
					GxVariable_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxVariable();
				}
				return GxVariable_externalReference;
			}

			// Any type other than GxVariable throws InvalidCastException; null makes the next
			// access create a blank variable.
			set { 
				GxVariable_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxVariable)(value);
			}
		}

		public  void initialize( )
		{
			return  ;
		}

		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxVariable GxVariable_externalReference=null;
	}

}
