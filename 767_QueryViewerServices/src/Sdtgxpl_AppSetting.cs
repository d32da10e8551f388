/*
 * Carries one key and value pair of strings for the query viewer services. Sdtgxpl_AppSetting
 * stores both strings, marks each assignment through SetDirty, and writes them to JSON as "Key"
 * and "Value". Sdtgxpl_AppSetting_RESTInterface wraps one instance for data-contract serialization
 * and returns both strings with trailing blanks removed.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_AppSetting")]
   [XmlType(TypeName="gxpl_AppSetting", Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_AppSetting : GxUserType
	{
		

		/// <summary>
		/// Both strings start empty, so an unset pair reads as "" and "" rather than null.
		/// </summary>
		public Sdtgxpl_AppSetting( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_AppSetting_Key = "";

			gxTv_Sdtgxpl_AppSetting_Value = "";

		}

		public Sdtgxpl_AppSetting(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared across instances and never filled here, so JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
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

		/// <summary>
		/// Writes Key before Value, the same order as the data-contract Order values below.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Key", gxTpr_Key, false);


			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}
	
		#endregion

		#region Properties

		[SoapElement(ElementName="Key" )]
		[XmlElement(ElementName="Key"   )]
		public string gxTpr_Key
		{
			get { 
				return gxTv_Sdtgxpl_AppSetting_Key; 
			}
			// Storing and then calling SetDirty("Key") lets the base type know the key was
			// assigned; initialize skips this because it writes the fields directly.
			set { 
				gxTv_Sdtgxpl_AppSetting_Key = value;
				SetDirty("Key");
			}
		}



		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public string gxTpr_Value
		{
			get { 
				return gxTv_Sdtgxpl_AppSetting_Value; 
			}
			set { 
				gxTv_Sdtgxpl_AppSetting_Value = value;
				SetDirty("Value");
			}
		}



		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static and instance variables declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps;
		protected string gxTv_Sdtgxpl_AppSetting_Key;
		protected string gxTv_Sdtgxpl_AppSetting_Value;
		#pragma warning restore 169
		#endregion

		#region Initialization

		#pragma warning disable 219
		public void initialize( )
		{
			gxTv_Sdtgxpl_AppSetting_Key = "";
			gxTv_Sdtgxpl_AppSetting_Value = "";

			return  ;
		}
		#endregion


		#region GxUnknownTypeInfo Implementation

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get{ return _typeProps ;}
			set{ _typeProps = value;}
		}
		#endregion
	}

	[DataContract(Name = @"gxpl_AppSetting", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_AppSetting_RESTInterface : GxGenericCollectionItem<Sdtgxpl_AppSetting>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_AppSetting_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_AppSetting_RESTInterface( Sdtgxpl_AppSetting psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// Runs before members are read, when no constructor has run, so an empty
		/// Sdtgxpl_AppSetting is created for the setters to fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if (sdt == null ) 
			{
				sdt = new Sdtgxpl_AppSetting() ;
			}
		}


	#region Rest Properties
		[DataMember(Name="Key", Order=0)]
		public  string gxTpr_Key
		{
			get {
				// A key set as "theme " is returned as "theme", while the stored value keeps the
				// trailing blank.
				return StringUtil.RTrim( sdt.gxTpr_Key) ;
			}
		
			set { 
				sdt.gxTpr_Key = value;
			}
		
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Value) ;
			}
		
			set { 
				sdt.gxTpr_Value = value;
			}
		
		}

	#endregion

		/// <summary>
		/// Casts the base Sdt, which is set by the wrapping constructor or by checkSdt.
		/// </summary>
		public Sdtgxpl_AppSetting sdt
		{
			get { 
				return (Sdtgxpl_AppSetting)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	
	}
}
