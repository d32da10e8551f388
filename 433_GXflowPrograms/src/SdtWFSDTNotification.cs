/*
 * Carries one notification setting and converts it to and from XML and JSON. The setting is a
 * string ObjectId, three short codes (ObjectType, Trigger, TemplateId) and a string TemplateName.
 * ToXml and FromXml round-trip the whole object through the .NET XmlSerializer. readxml and
 * writexml stream it one element at a time through the GeneXus reader and writer, and readxml
 * reports parse failures in the context. ToJSON lists the same five values, and the REST companion
 * class wraps an instance for data-contract serialization, exposing the short codes as nullable
 * members.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.IO;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Resources;
using System.ServiceModel;

namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTNotification")]
   [XmlType(TypeName="WFSDTNotification" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFSDTNotification : GxUserType
   {
      /// <summary>
      /// XmlSerializer and the REST class's checkSdt use this constructor. Both strings start
      /// empty, so missing elements deserialize to "" and missing numbers to 0.
      /// </summary>
      public SdtWFSDTNotification( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTNotification_Objectid = "";
         gxTv_SdtWFSDTNotification_Templatename = "";
      }

      /// <summary>
      /// Stores the context that readxml reports into and resets the strings via initialize. The
      /// short fields keep their default of 0.
      /// </summary>
      public SdtWFSDTNotification(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// The shared table is built on first use and never filled in this class, so any key maps to
      /// null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes into memory with sNameSpace as the unprefixed default namespace, rewinds the
      /// buffer so ReadToEnd starts at the beginning, and returns the text. The declaration appears
      /// only if includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
		 string aux;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(memoryStream, new XmlWriterSettings()
         {
            OmitXmlDeclaration = !includeHeader
         });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         
         aux = streamReader.ReadToEnd();
         memoryStream.Close();
         return aux;
      }

      /// <summary>
      /// Copies values from a freshly deserialized object onto this one rather than replacing it,
      /// so the context stays intact. Whitespace-only input changes nothing. The deserializer is
      /// built with GXflow as its default namespace, whatever namespace ToXml was given.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         SdtWFSDTNotification aux;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         aux = (SdtWFSDTNotification)serializer.Deserialize(sr);
         sr.Close();
		 SdtWFSDTNotification auxObject;
         auxObject= this;
         auxObject.gxTpr_Objectid = aux.gxTpr_Objectid;
         auxObject.gxTpr_Objecttype = aux.gxTpr_Objecttype;
         auxObject.gxTpr_Trigger = aux.gxTpr_Trigger;
         auxObject.gxTpr_Templateid = aux.gxTpr_Templateid;
         auxObject.gxTpr_Templatename = aux.gxTpr_Templatename;
      }

        /// <summary>
        /// Reads the ObjectId, ObjectType, Trigger, TemplateId and TemplateName children of the
        /// wrapper the reader sits on. Returns 1 on success, the last Read result if reading stops,
        /// or a negative pass count on an unexpected child.
        /// </summary>
        public override Int16  readxml(GeneXus.XML.GXXMLReader oReader, string sName)
        {
            Int16 OK=1;
            sTagName = oReader.Name;
            if (oReader.IsSimple == 0)
            {
				OK=oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && (OK > 0))
				{
					// readOk records whether this pass matched any child. Because the checks are
					// plain ifs, one pass can take several consecutive known children, each match
					// advancing the reader for the next test.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "ObjectId") )
					{
						gxTv_SdtWFSDTNotification_Objectid = oReader.Value;
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ObjectType") )
					{
						// Numeric children go through NumberUtil.Val with '.' as separator and are
						// cast to short, so "12" yields 12.
						gxTv_SdtWFSDTNotification_Objecttype = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Trigger") )
					{
						gxTv_SdtWFSDTNotification_Trigger = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "TemplateId") )
					{
						gxTv_SdtWFSDTNotification_Templateid = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "TemplateName") )
					{
						gxTv_SdtWFSDTNotification_Templatename = oReader.Value;
						if ( OK > 0 )
						{
							readOk = 1;
						}
						OK=oReader.Read();
					}
					// Each pass bumps the counter. A pass with no match sets OK to its negation
					// and ends the loop; for example, -1 means the very first child was unknown.
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						// Before that, the wrapper tag name and the raw XML at the reader are
						// appended to the context's SOAP error message.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
						OK = (short) (nOutParmCount*-1);
					}
				}
            }
            return OK ;
        }

        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
        {
            writexml(oWriter, sName, sNameSpace, true);
        }
        /// <summary>
        /// Writes the wrapper and its five children in declaration order. A blank sName falls back
        /// to WFSDTNotification and a blank sNameSpace to GXflow.
        /// </summary>
        public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
        {
            if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
            {
                sName = "WFSDTNotification";
            }
            if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
            {
                sNameSpace = "GXflow";
            }
            oWriter.WriteStartElement(sName);
            // A leading [*:nosend] marker (10 characters) is removed and suppresses the wrapper's
            // xmlns attribute. For example, "[*:nosend]Other" writes no xmlns there and continues
            // with "Other" as the effective namespace.
            if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0)
            {
               sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
            }
            else
            {
               oWriter.WriteAttribute("xmlns", sNameSpace);
            }
            oWriter.WriteElement("ObjectId", StringUtil.RTrim( gxTv_SdtWFSDTNotification_Objectid));
            // With an effective namespace other than GXflow, each child is followed by an xmlns
            // attribute set to GXflow. With GXflow itself, no child gets one.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            // ObjectType and Trigger are formatted at width 2 and TemplateId at width 4, each with
            // no decimals and then trimmed, so 5 becomes "5".
            oWriter.WriteElement("ObjectType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTNotification_Objecttype), 2, 0)));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("Trigger", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTNotification_Trigger), 2, 0)));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("TemplateId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTNotification_Templateid), 4, 0)));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteElement("TemplateName", StringUtil.RTrim( gxTv_SdtWFSDTNotification_Templatename));
            if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "GXflow");
            }
            oWriter.WriteEndElement();
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
        }
		/// <summary>
		/// Adds the five values under their XML names and in the same order as writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ObjectId", gxTv_SdtWFSDTNotification_Objectid, false);
			AddObjectProperty("ObjectType", gxTv_SdtWFSDTNotification_Objecttype, false);
			AddObjectProperty("Trigger", gxTv_SdtWFSDTNotification_Trigger, false);
			AddObjectProperty("TemplateId", gxTv_SdtWFSDTNotification_Templateid, false);
			AddObjectProperty("TemplateName", gxTv_SdtWFSDTNotification_Templatename, false);
			return;
		}

		 #region Properties

		[SoapElement(ElementName="ObjectId" )]
		[XmlElement(ElementName="ObjectId")]
		public string gxTpr_Objectid
		{
			get {
				return gxTv_SdtWFSDTNotification_Objectid ;
			}
			set {
				gxTv_SdtWFSDTNotification_Objectid = (string)(value);
			}
		}

		[SoapElement(ElementName="ObjectType" )]
		[XmlElement(ElementName="ObjectType")]
		public short gxTpr_Objecttype
		{
			get {
				return gxTv_SdtWFSDTNotification_Objecttype ;
			}
			set {
				gxTv_SdtWFSDTNotification_Objecttype = (short)(value);
			}
		}

		[SoapElement(ElementName="Trigger" )]
		[XmlElement(ElementName="Trigger")]
		public short gxTpr_Trigger
		{
			get {
				return gxTv_SdtWFSDTNotification_Trigger ;
			}
			set {
				gxTv_SdtWFSDTNotification_Trigger = (short)(value);
			}
		}

		[SoapElement(ElementName="TemplateId" )]
		[XmlElement(ElementName="TemplateId")]
		public short gxTpr_Templateid
		{
			get {
				return gxTv_SdtWFSDTNotification_Templateid ;
			}
			set {
				gxTv_SdtWFSDTNotification_Templateid = (short)(value);
			}
		}

		[SoapElement(ElementName="TemplateName" )]
		[XmlElement(ElementName="TemplateName")]
		public string gxTpr_Templatename
		{
			get {
				return gxTv_SdtWFSDTNotification_Templatename ;
			}
			set {
				gxTv_SdtWFSDTNotification_Templatename = (string)(value);
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Only the two strings and the reader scratch tag are reset. ObjectType, Trigger and
		/// TemplateId are left as they are.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTNotification_Objectid = "";
			gxTv_SdtWFSDTNotification_Templatename = "";
			sTagName = "";
			return  ;
		}

		#endregion

		#region Declaration
		protected short gxTv_SdtWFSDTNotification_Objecttype ;
		protected short gxTv_SdtWFSDTNotification_Trigger ;
		protected short gxTv_SdtWFSDTNotification_Templateid ;
		/// <summary>
		/// readOk, nOutParmCount and sTagName hold readxml's progress between its steps. Being
		/// protected, they are not part of what XmlSerializer writes.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTNotification_Objectid ;
		protected string gxTv_SdtWFSDTNotification_Templatename ;
		protected string sTagName;
	   #endregion
    }
	#region Rest interface
	/// <summary>
	/// Data-contract view of a wrapped notification with members ordered 0 to 4, all forwarded to
	/// the SDT held by the base class.
	/// </summary>
	[DataContract(Name = @"WFSDTNotification", Namespace = "GXflow")]
	public class SdtWFSDTNotification_RESTInterface : GxGenericCollectionItem<SdtWFSDTNotification>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTNotification_RESTInterface() : base()
		{
		}

		public SdtWFSDTNotification_RESTInterface( SdtWFSDTNotification psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// String members come back right-trimmed and are stored unchanged on set.
		/// </summary>
		[DataMember(Name = "ObjectId", Order = 0)]
		public string gxTpr_Objectid
		{
			get {
				 return StringUtil.RTrim(sdt.gxTpr_Objectid);

			}
			set {
				sdt.gxTpr_Objectid = (string) (value);
			}
		}

		[DataMember(Name = "ObjectType", Order = 1)]
		public Nullable<short> gxTpr_Objecttype
		{
			get {
				return sdt.gxTpr_Objecttype;

			}
			// The numeric members are nullable in the contract; a null sent in is stored as 0.
			set {
				sdt.gxTpr_Objecttype = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "Trigger", Order = 2)]
		public Nullable<short> gxTpr_Trigger
		{
			get {
				return sdt.gxTpr_Trigger;

			}
			set {
				sdt.gxTpr_Trigger = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "TemplateId", Order = 3)]
		public Nullable<short> gxTpr_Templateid
		{
			get {
				return sdt.gxTpr_Templateid;

			}
			set {
				sdt.gxTpr_Templateid = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name = "TemplateName", Order = 4)]
		public string gxTpr_Templatename
		{
			get {
				 return StringUtil.RTrim(sdt.gxTpr_Templatename);

			}
			set {
				sdt.gxTpr_Templatename = (string) (value);
			}
		}

		#endregion

		#region Original Properties
		public SdtWFSDTNotification sdt
		{
			get {
				return (SdtWFSDTNotification)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract deserialization fills members. Because that serializer skips
		/// constructors, this supplies an empty SDT so the setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTNotification();
			}
		}
		#endregion
	}
	#endregion
}
