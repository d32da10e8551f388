/*
 * Holds an error record with a short numeric code, a description, an error id and an error text,
 * and exposes it to XML, SOAP, JSON and REST/DataContract serialization. SdtClassifiedImages_error
 * stores the values and marks each property dirty when it is set. ToJSON writes the four members
 * in a fixed order. SdtClassifiedImages_error_RESTInterface wraps one instance and forwards each
 * DataMember property to it, so both views read and write the same fields.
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
	/// <summary>
	/// XML element names come from the attributes on each property, while JSON member names are the
	/// literal strings passed in ToJSON, so renaming a member in one place does not rename it in
	/// the other.
	/// </summary>
	[XmlType(TypeName ="ClassifiedImages.error", Namespace ="DravaDor")]
   [XmlRoot(ElementName ="ClassifiedImages.error")]
   [Serializable]
   	[XmlSerializerFormat]
	public class SdtClassifiedImages_error : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created lazily on the first JsonMap call; nothing in this
      /// class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static, so one GXTypeInfo is shared by every instance, and assigning TypeInfo through any
      /// instance changes it for all of them.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      static GXTypeInfo _typeProps;
      protected short gxTv_SdtClassifiedImages_error_Code;
      protected string gxTv_SdtClassifiedImages_error_Description;
      protected string gxTv_SdtClassifiedImages_error_Error_id;
      protected string gxTv_SdtClassifiedImages_error_Error;

      /// <summary>
      /// Used by XmlSerializer and by the REST wrapper's checkSdt: the strings start as "" rather
      /// than null, Code keeps its default 0, and no context is set.
      /// </summary>
      public SdtClassifiedImages_error( )
      {
         gxTv_SdtClassifiedImages_error_Description = "";
         gxTv_SdtClassifiedImages_error_Error_id = "";
         gxTv_SdtClassifiedImages_error_Error = "";
      }

      /// <summary>
      /// The context is stored before initialize runs; initialize sets the same string defaults as
      /// the parameterless constructor.
      /// </summary>
      public SdtClassifiedImages_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The Hashtable indexer returns null for a missing key, and mapper gets no entries here, so
      /// every lookup returns null; for example, JsonMap("code") yields null.
      /// </summary>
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
         // The overload never reads includeState, so both forms of ToJSON produce the same output.
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Members are written in the order code, description, error_id, error, which matches
         // DataMember Order 0 to 3 on the REST wrapper.
         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("description", gxTpr_Description, false);

         AddObjectProperty("error_id", gxTpr_Error_id, false);

         AddObjectProperty("error", gxTpr_Error, false);
         return  ;
      }



      [XmlElement(ElementName="code")]
      [SoapElement(ElementName="code")]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtClassifiedImages_error_Code ;
         }

         set {
            gxTv_SdtClassifiedImages_error_Code = (short)(value);
            // SetDirty takes the property name without the gxTpr_ prefix; each setter in this
            // class follows that pattern.
            SetDirty("Code");
         }

      }

      [XmlElement(ElementName="description")]
      [SoapElement(ElementName="description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtClassifiedImages_error_Description ;
         }

         set {
            gxTv_SdtClassifiedImages_error_Description = (string)(value);
            SetDirty("Description");
         }

      }

      [XmlElement(ElementName="error_id")]
      [SoapElement(ElementName="error_id")]
      public string gxTpr_Error_id
      {
         get {
            return gxTv_SdtClassifiedImages_error_Error_id ;
         }

         set {
            gxTv_SdtClassifiedImages_error_Error_id = (string)(value);
            SetDirty("Error_id");
         }

      }

      [XmlElement(ElementName="error")]
      [SoapElement(ElementName="error")]
      public string gxTpr_Error
      {
         get {
            return gxTv_SdtClassifiedImages_error_Error ;
         }

         set {
            gxTv_SdtClassifiedImages_error_Error = (string)(value);
            SetDirty("Error");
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

         gxTv_SdtClassifiedImages_error_Description = "";

         gxTv_SdtClassifiedImages_error_Error_id = "";

         gxTv_SdtClassifiedImages_error_Error = "";

         return  ;
      }

      #endregion
   }
	/// <summary>
	/// Wraps one SdtClassifiedImages_error held by the base item. Each property reads and writes
	/// through the data class's own properties, so a value set through the wrapper also marks that
	/// property dirty.
	/// </summary>
	[DataContract(Name = @"ClassifiedImages.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtClassifiedImages_error_RESTInterface : GxGenericCollectionItem<SdtClassifiedImages_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtClassifiedImages_error_RESTInterface(): base()
		{
		}

		public SdtClassifiedImages_error_RESTInterface( SdtClassifiedImages_error psdt ): base(psdt)
		{
		}


		#region Rest Properties

      [DataMember(Name="code", Order=0)]

		public short gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;

			}
			set { 
				 sdt.gxTpr_Code = value;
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

      [DataMember(Name="error", Order=3)]

		public  string gxTpr_Error
		{
			get { 
				return sdt.gxTpr_Error;

			}
			set { 
				 sdt.gxTpr_Error = value;
			}
		}


      #endregion

		/// <summary>
		/// Typed view over the base Sdt slot, used by every REST property of this wrapper.
		/// </summary>
		public SdtClassifiedImages_error sdt
		{
			get { 
				return (SdtClassifiedImages_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so an empty
		/// SdtClassifiedImages_error is created here before any member is set; without it the
		/// property setters would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtClassifiedImages_error() ;
			}
		}
	}
}
