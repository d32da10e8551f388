/*
 * Holds a list of entity value items and serializes it to JSON, XML/SOAP and REST. SdtEntityValues
 * owns a collection of SdtEntityValues_valuesItem that is created on first read.
 * SdtEntityValues_RESTInterface wraps one instance and exposes the same list as REST item
 * wrappers, reading and writing through the wrapped object rather than keeping its own copy.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="EntityValues")]
	[XmlType(TypeName="EntityValues" , Namespace="Chatbot" )]
	[Serializable]
	public class SdtEntityValues : GxUserType
	{
		public SdtEntityValues( )
		{
		}

		public SdtEntityValues( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Nothing in this class adds entries to mapper, so every lookup returns null; the static
		/// table is created on the first call and shared by all instances.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The backing field is passed rather than gxTpr_Values, so a list that was never read
			// or assigned is passed as null instead of being created empty.
			AddObjectProperty("values", gxTv_SdtEntityValues_Values, false);
			return;
		}
		#endregion

		[SoapElement(ElementName="values" )]
		[XmlArray(ElementName="values"  )]
		[XmlArrayItem(ElementName="valuesItem" , IsNullable=false )]
		public GXBaseCollection<SdtEntityValues_valuesItem> gxTpr_Values
		{
			// A read creates an empty collection when the field is null, so the getter returns a
			// collection even after gxTv_SdtEntityValues_Values_SetNull; assignments are recorded
			// with SetDirty.
			get {
				if ( gxTv_SdtEntityValues_Values == null )
				{
					gxTv_SdtEntityValues_Values = new GXBaseCollection<SdtEntityValues_valuesItem>( context, "EntityValues.valuesItem", "");
				}
				return gxTv_SdtEntityValues_Values ;
			}
			set {
				if ( gxTv_SdtEntityValues_Values == null )
				{
					gxTv_SdtEntityValues_Values = new GXBaseCollection<SdtEntityValues_valuesItem>( context, "EntityValues.valuesItem", "");
				}
				gxTv_SdtEntityValues_Values = value;
				SetDirty("Values");
			}
		}
		public void gxTv_SdtEntityValues_Values_SetNull()
		{
			gxTv_SdtEntityValues_Values = null;
		}
		public bool gxTv_SdtEntityValues_Values_IsNull()
		{
			if ( gxTv_SdtEntityValues_Values == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize( )
		{
		}

		#region Declaration
		protected GXBaseCollection<SdtEntityValues_valuesItem> gxTv_SdtEntityValues_Values=null ;
		#endregion
	}

	[DataContract(Name = @"EntityValues", Namespace = "Chatbot")]
	public class SdtEntityValues_RESTInterface : GxGenericCollectionItem<SdtEntityValues>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEntityValues_RESTInterface( ) : base()
		{	
		}

		public SdtEntityValues_RESTInterface( SdtEntityValues psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="values", Order=0)]
		public GxGenericCollection<SdtEntityValues_valuesItem_RESTInterface> gxTpr_Values
		{
			// Each read builds a new wrapper over the wrapped object's list, and the setter copies
			// incoming items into that list through LoadCollection instead of replacing it.
			get {
				return new GxGenericCollection<SdtEntityValues_valuesItem_RESTInterface>(sdt.gxTpr_Values) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Values);
			}
		}


		#endregion

		public SdtEntityValues sdt
		{
			get { 
				return (SdtEntityValues)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEntityValues() ;
			}
		}
	}
}
