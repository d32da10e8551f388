/*
 * Presents a GxRelevantData proxy to GeneXus code as a user type, passing name, data type text,
 * parameter flag, properties and definition through to it. Every accessor first creates a default
 * proxy if none has been set, so no accessor reads a null field; ExternalInstance lets the caller
 * inject an existing proxy instead. Setters write straight to the proxy and then record the
 * changed member by name.
 */
using System;
using System.Collections;
 
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra {
	[Serializable]
	public class SdtGxRelevantData : GxUserType, IGxExternalObject
	{
		public SdtGxRelevantData( )
		{
		}

		public SdtGxRelevantData( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing adds to the static mapper, so this returns null for every key; a null key makes
		/// the Hashtable indexer throw.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}
		#endregion
public String gxTpr_Name
		{
			get {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				return GxRelevantData_externalReference.Name;
			}

			set {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				GxRelevantData_externalReference.Name = value;
				// Marked only after the proxy accepts the value, so an exception from the proxy's
				// setter leaves the member unmarked; Isparameter below works the same way.
				SetDirty("Name");
			}
		}

		public String gxTpr_Datatypestring
		{
			get {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				// Read-only: with no setter, nothing ever marks this member dirty.
				return GxRelevantData_externalReference.DataTypeString;
			}
		}

		public bool gxTpr_Isparameter
		{
			get {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				return GxRelevantData_externalReference.IsParameter;
			}

			set {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				GxRelevantData_externalReference.IsParameter = value;
				SetDirty("Isparameter");
			}
		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				// A fresh wrapper is made on every read, so two reads give distinct
				// SdtPrireNorObject instances, each holding whatever the proxy's Properties
				// returned at that moment.
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject externalParm0 = GxRelevantData_externalReference.Properties;
				intValue.ExternalInstance = externalParm0;
				return intValue;
			}
		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition externalParm1 = GxRelevantData_externalReference.Definition;
				intValue.ExternalInstance = externalParm1;
				return intValue;
			}
		}

		public object ExternalInstance
		{
			get {
				if ( GxRelevantData_externalReference == null )
				{
					GxRelevantData_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData();
				}
				return GxRelevantData_externalReference;
			}
			set {
				// Swapping the proxy changes what every accessor above reads; a value that is not
				// a GxRelevantData throws InvalidCastException.
				GxRelevantData_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData)(value);
			}
		}

		public void initialize( )
		{
			return  ;
		}



		#region ExternalReferences

		protected Jalnora.Elderen.WebIdeProxy.Parts.GxRelevantData GxRelevantData_externalReference=null ;
		#endregion


	}

}
