/*
 * Holds a per-image error with a decimal code, a description and an error id, and exposes it to
 * XML, SOAP, JSON and REST/DataContract serialization. SdtClassifiedImages_imgItem_error stores
 * the values and marks properties dirty when they are set; ToJSON writes code, description and
 * error_id in that order. The code has two string forms: XML and SOAP carry it as an
 * invariant-culture string, and the REST wrapper as a fixed five-decimal string, while ToJSON and
 * program code use the decimal. SdtClassifiedImages_imgItem_error_RESTInterface forwards each
 * DataMember to one wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Reflection;
using System.Xml;
using GeneXus.Data.ADO;
using GeneXus.Search;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general
{
	[XmlType(TypeName ="ClassifiedImages.imgItem.error", Namespace ="DravaDor")]
   [XmlRoot(ElementName ="ClassifiedImages.imgItem.error")]
   [Serializable]
   	[XmlSerializerFormat]
	public class SdtClassifiedImages_imgItem_error : GxUserType
   {
      /// <summary>
      /// Created lazily and never filled here, so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so one GXTypeInfo is shared by every instance.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// A decimal that defaults to 0 and is set by neither constructor.
      /// </summary>
      protected decimal gxTv_SdtClassifiedImages_imgItem_error_Code;
      protected string gxTv_SdtClassifiedImages_imgItem_error_Description;
      protected string gxTv_SdtClassifiedImages_imgItem_error_Error_id;
      public SdtClassifiedImages_imgItem_error( )
      {
         gxTv_SdtClassifiedImages_imgItem_error_Description = "";
         gxTv_SdtClassifiedImages_imgItem_error_Error_id = "";
      }

      public SdtClassifiedImages_imgItem_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // The order code, description, error_id matches DataMember Order 0 to 2 on the REST
         // wrapper.
         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("description", gxTpr_Description, false);

         AddObjectProperty("error_id", gxTpr_Error_id, false);
         return  ;
      }



      /// <summary>
      /// XML and SOAP form of Code; for example, 404m is written as "404". The setter parses with
      /// NumberUtil.Val and sets the field without calling SetDirty.
      /// </summary>
      [XmlElement(ElementName="code")]
      [SoapElement(ElementName="code")]
      public string gxTpr_Code_double
      {

         get {
            return Convert.ToString(gxTv_SdtClassifiedImages_imgItem_error_Code, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_error_Code = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP, so the code element is written only through gxTpr_Code_double.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Code
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_error_Code ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_error_Code = value;
            SetDirty("Code");
         }

      }

      [XmlElement(ElementName="description")]
      [SoapElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_error_Description ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_error_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [XmlElement(ElementName="error_id")]
      [SoapElement(ElementName="error_id")]
      public string gxTpr_Error_id
      {
         get {
            return gxTv_SdtClassifiedImages_imgItem_error_Error_id ;
         }

         set {
            gxTv_SdtClassifiedImages_imgItem_error_Error_id = (string)(value);
            SetDirty("Error_id");
         }

      }



      public override bool ShouldSerializeSdtJson()

      {
         return true;
      }



      #region Private




      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }

      }
      public void initialize( )
      {

         gxTv_SdtClassifiedImages_imgItem_error_Description = "";

         gxTv_SdtClassifiedImages_imgItem_error_Error_id = "";

         return  ;
      }

      #endregion
   }
	/// <summary>
	/// REST/DataContract view over one wrapped SdtClassifiedImages_imgItem_error.
	/// </summary>
	[DataContract(Name = @"ClassifiedImages.imgItem.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtClassifiedImages_imgItem_error_RESTInterface : GxGenericCollectionItem<SdtClassifiedImages_imgItem_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtClassifiedImages_imgItem_error_RESTInterface(): base()
		{
		}

		public SdtClassifiedImages_imgItem_error_RESTInterface( SdtClassifiedImages_imgItem_error psdt ): base(psdt)
		{
		}


		#region Rest Properties

      [DataMember(Name="code", Order=0)]

		public  string gxTpr_Code
		{
			get { 
				// Formats to a length of 10 with 5 decimals, then trims the leading padding, so a
				// code of 404 is sent as "404.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5));

			}
			set { 
				 // Parses with "." as the separator, so "404.00000" reads back as 404.
				 sdt.gxTpr_Code = NumberUtil.Val( value, ".");
			}
		}

      [DataMember(Name="description", Order=1)]

		public  string gxTpr_Description
		{
			get { 
				return sdt.gxTpr_Description;

			}
			set { 
				 sdt.gxTpr_Description = value;
			}
		}

      [DataMember(Name="error_id", Order=2)]

		public  string gxTpr_Error_id
		{
			get { 
				return sdt.gxTpr_Error_id;

			}
			set { 
				 sdt.gxTpr_Error_id = value;
			}
		}


      #endregion

		public SdtClassifiedImages_imgItem_error sdt
		{
			get { 
				return (SdtClassifiedImages_imgItem_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not call constructors, so the data object is created
		/// here before the member setters use it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtClassifiedImages_imgItem_error() ;
			}
		}
	}
}
