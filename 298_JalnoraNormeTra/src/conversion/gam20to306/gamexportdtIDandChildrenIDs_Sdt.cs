/*
 * Holds one integer Id and an optional list of integer child Ids, and exposes them three ways:
 * JSON through ToJSON, XML/SOAP through the attributed properties, and a DataContract REST wrapper
 * that turns the numbers into strings. Getters create the child list on demand. A separate _N flag
 * records whether the list was explicitly set to null. The REST wrapper asks
 * ShouldSerializegxTpr_Children_GxSimpleCollection_Json so that a missing or empty list is left
 * out of its output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Net.Security;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.NormeTra.conversion.gam20to306
{
	[XmlRoot(ElementName="IDandChildrenIDs")]
	[XmlType(TypeName="IDandChildrenIDs" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtIDandChildrenIDs : GxUserType
	{
		public SdtIDandChildrenIDs( )
		{
		}

		/// <summary>
		/// Only this constructor runs initialize, so an instance built with the parameterless one
		/// starts with the Children null flag false instead of true.
		/// </summary>
		public SdtIDandChildrenIDs( IGxContext context )
		{
			this.context = context;	
			initialize();
		}
		static Hashtable mapper;
		/// <summary>
		/// The static map starts empty and nothing in this class adds entries, so every lookup here
		/// returns null.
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
			ToJSON( true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			// Children is written whenever a list object exists, so an existing but empty list is
			// still emitted, unlike in the REST wrapper.
			if ( gxTv_SdtIDandChildrenIDs_Children != null )
			{
				AddObjectProperty("Children", gxTv_SdtIDandChildrenIDs_Children, false);
			}
		}

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"  )]
		public int gxTpr_Id
		{
			get {
				return gxTv_SdtIDandChildrenIDs_Id; 
			}
			set {
				gxTv_SdtIDandChildrenIDs_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="Children" )]
		[XmlArray(ElementName="Children"  )]
		[XmlArrayItem(ElementName="Id" , IsNullable=false )]
		public GxSimpleCollection<int> gxTpr_Children_GxSimpleCollection
		{
			// This XML view creates the list on demand, but it neither clears the null flag on
			// read nor calls SetDirty on write, unlike gxTpr_Children below.
			get {
				if ( gxTv_SdtIDandChildrenIDs_Children == null )
				{
					gxTv_SdtIDandChildrenIDs_Children = new GxSimpleCollection<int>();
				}
				return gxTv_SdtIDandChildrenIDs_Children; 
			}
			set {
				gxTv_SdtIDandChildrenIDs_Children_N = false;
				gxTv_SdtIDandChildrenIDs_Children = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<int> gxTpr_Children
		{
			get {
				if ( gxTv_SdtIDandChildrenIDs_Children == null )
				{
					gxTv_SdtIDandChildrenIDs_Children = new GxSimpleCollection<int>();
				}
				gxTv_SdtIDandChildrenIDs_Children_N = false;
				return gxTv_SdtIDandChildrenIDs_Children; 
			}
			set {
				gxTv_SdtIDandChildrenIDs_Children_N = false;
				gxTv_SdtIDandChildrenIDs_Children = value;
				SetDirty("Children");
			}
		}

		public void gxTv_SdtIDandChildrenIDs_Children_SetNull()
		{
			gxTv_SdtIDandChildrenIDs_Children_N = true;
			gxTv_SdtIDandChildrenIDs_Children = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag, so once a getter has created an empty list this
		/// returns false even if SetNull was called before.
		/// </summary>
		public bool gxTv_SdtIDandChildrenIDs_Children_IsNull()
		{
			return gxTv_SdtIDandChildrenIDs_Children == null ;
		}
		public bool ShouldSerializegxTpr_Children_GxSimpleCollection_Json()
		{
			bool ret__;
			ret__ = (gxTv_SdtIDandChildrenIDs_Children != null);
			if (ret__)
			{
				ret__ = (gxTv_SdtIDandChildrenIDs_Children.Count > 0);
			}
			return ret__ ;
		}

		public override bool ShouldSerializeSdtJson()
		{ 
			 return true;
		}

		public void initialize( )
		{
			gxTv_SdtIDandChildrenIDs_Children_N = true;
		}



		protected int gxTv_SdtIDandChildrenIDs_Id;
		protected bool gxTv_SdtIDandChildrenIDs_Children_N;
		protected GxSimpleCollection<int> gxTv_SdtIDandChildrenIDs_Children=null ;
	}
	#region Rest interface

	[DataContract(Name=@"IDandChildrenIDs", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson()]
	public class SdtIDandChildrenIDs_RESTInterface : GxGenericCollectionItem<SdtIDandChildrenIDs>, IRequiresSessionState
	{
		public SdtIDandChildrenIDs_RESTInterface() : base()
		{	
		}

		public SdtIDandChildrenIDs_RESTInterface( SdtIDandChildrenIDs psdt ) : base(psdt)
		{	
		}

    
		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				// LTrim strips any leading padding that Str adds for width 9 with no decimals, so
				// 42 comes out as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 9, 0));
			}
			set { 
				 // Val parses with '.' as the decimal separator, and the cast to int drops any
				 // fraction, so "7.9" stores 7.
				 sdt.gxTpr_Id = (int)(NumberUtil.Val( value, "."));
			}
		}
        

		[DataMember(Name="Children", Order=1, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Children
		{
			get {
				// A missing or empty list is returned as null so that EmitDefaultValue=false omits
				// the member; reading sdt.gxTpr_Children here also clears the null flag.
				if ( sdt.ShouldSerializegxTpr_Children_GxSimpleCollection_Json() )
					return sdt.gxTpr_Children.ToStringCollection(10, 0);
				else
					return null;
			}
			set { 
				// Goes through the lazy getter, so the list is created if absent and the parsed
				// strings are loaded into that list object instead of a new one being assigned.
				sdt.gxTpr_Children.FromStringCollection(value);
			}
		}
        

		#region Sdt

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIDandChildrenIDs() ;
			}
		}

		public SdtIDandChildrenIDs sdt
		{
			get { 
				return (SdtIDandChildrenIDs)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		#endregion
	}
	#endregion
}
