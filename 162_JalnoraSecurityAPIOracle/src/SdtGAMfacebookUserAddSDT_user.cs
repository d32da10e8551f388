/*
 * Holds four string values (pic_small, email, contact_email, sex) and converts them to and from
 * XML and JSON, with a DataContract wrapper for REST. ToXml and FromXml use the .NET
 * XmlSerializer, which is driven by the attributes on the public properties. readxml and writexml
 * instead walk a GXXMLReader or GXXMLWriter element by element. The fields are the only store: the
 * properties, both XML paths, ToJSON and the REST wrapper all read or write them. readxml writes
 * read failures to the context's sSOAPErrMsg, so it needs an instance built with the context
 * constructor.
 */
using System;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	/// <summary>
	/// These XmlRoot and XmlType names and this namespace, together with the XmlElement names on
	/// the properties, set the XML that ToXml writes and FromXml accepts; renaming any of them
	/// changes that XML.
	/// </summary>
	[XmlRoot(ElementName="GAMfacebookUserAddSDT.user" )]
	[XmlType(TypeName="GAMfacebookUserAddSDT.user" , Namespace="http://api.facebook.com/1.0/" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGAMfacebookUserAddSDT_user : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created lazily by JsonMap; nothing in this class adds
		/// entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used by serializers: sets every field to an empty string but does not assign the context
		/// or sTagName.
		/// </summary>
		public SdtGAMfacebookUserAddSDT_user( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small = "";
			gxTv_SdtGAMfacebookUserAddSDT_user_Email = "";
			gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email = "";
			gxTv_SdtGAMfacebookUserAddSDT_user_Sex = "";
		}

		/// <summary>
		/// Stores the context, which readxml uses for error messages, then resets all fields
		/// through initialize.
		/// </summary>
		public SdtGAMfacebookUserAddSDT_user(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The table is never filled here, so the lookup returns null for every key, as a Hashtable
		/// does for a missing key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes through XmlSerializer with sNameSpace as the default namespace, mapped to the
		/// empty prefix so elements carry no prefix. Passing includeHeader as false drops the XML
		/// declaration. The name and includeState arguments are not used.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(),sNameSpace); 
			System.IO.MemoryStream stream;
			stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer;
			writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = !includeHeader } );
			System.Xml.Serialization.XmlSerializerNamespaces ns;
			ns = new System.Xml.Serialization.XmlSerializerNamespaces();

			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);

			// Rewinds the memory stream so the reader starts at the first byte the serializer
			// wrote.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			outStr = sr.ReadToEnd();
			stream.Close();

			return outStr;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object unchanged. Otherwise a new instance is
		/// deserialized with the fixed namespace, and its four values are copied into this one, so
		/// this object keeps its own context. The name argument is not used.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
				return ;
			SdtGAMfacebookUserAddSDT_user deserialized;
			System.Xml.Serialization.XmlSerializer ser;
			ser = new System.Xml.Serialization.XmlSerializer(this.GetType(),"http://api.facebook.com/1.0/" );

			System.IO.StringReader reader ;
			reader = new System.IO.StringReader(s);

			deserialized = (SdtGAMfacebookUserAddSDT_user)ser.Deserialize(reader);
			reader.Close();
			SdtGAMfacebookUserAddSDT_user obj;
			obj = this;

			obj.gxTpr_Pic_small = deserialized.gxTpr_Pic_small;
			obj.gxTpr_Email = deserialized.gxTpr_Email;
			obj.gxTpr_Contact_email = deserialized.gxTpr_Contact_email;
			obj.gxTpr_Sex = deserialized.gxTpr_Sex;
		}

		/// <summary>
		/// Starting on the opening tag, reads children until the reader is back at a node with the
		/// same name that is not of node type 1. Each pass stores any recognized child values. A
		/// pass that matches no child appends the tag and the raw XML to context.sSOAPErrMsg and
		/// returns the negated pass count, so an unknown child on the third pass yields -3. A
		/// non-positive result from Read ends the loop and is returned as is.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, String sName )
		{
			short errorCode;
			errorCode = 1;
			sTagName = oReader.Name;
			// A simple element skips the loop and returns 1, leaving all fields unchanged.
			if ( oReader.IsSimple == 0 )
			{
				errorCode = oReader.Read();
				nOutParmCount = 0;
				while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) )
				{
					readOk = 0;
					// The four checks run in sequence within one pass. Once one match advances the
					// reader, a later check can match the next sibling in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "pic_small") )
					{
						gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small = oReader.Value;
						// readOk depends on the code returned by the previous Read, taken before
						// this Read advances the reader.
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "email") )
					{
						gxTv_SdtGAMfacebookUserAddSDT_user_Email = oReader.Value;
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "contact_email") )
					{
						gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email = oReader.Value;
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "sex") )
					{
						gxTv_SdtGAMfacebookUserAddSDT_user_Sex = oReader.Value;
						if ( errorCode > 0 )
						{
							readOk = 1;
						}
						errorCode = oReader.Read();

					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						errorCode = (short)(nOutParmCount*-1);
						return errorCode;
					}
					if ( (errorCode<=0) )
					{
						return errorCode;
					}
				}
			}
			return errorCode;
		}

		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// sName defaults to the type name when blank. A namespace that starts with the
		/// 10-character marker [*:nosend] suppresses the xmlns attribute on the start element, and
		/// the marker is stripped: "[*:nosend]x" has length 11, so Right keeps the last 1
		/// character, "x". Each value is right-trimmed before it is written.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
		{
			if(String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GAMfacebookUserAddSDT.user";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("pic_small", StringUtil.RTrim( gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small));

			// When the effective namespace differs from the fixed URI, an xmlns attribute with
			// that URI is written after each value element.
			if ( StringUtil.StrCmp(sNameSpace, "http://api.facebook.com/1.0/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://api.facebook.com/1.0/");
			}
			oWriter.WriteElement("email", StringUtil.RTrim( gxTv_SdtGAMfacebookUserAddSDT_user_Email));

			if ( StringUtil.StrCmp(sNameSpace, "http://api.facebook.com/1.0/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://api.facebook.com/1.0/");
			}
			oWriter.WriteElement("contact_email", StringUtil.RTrim( gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email));

			if ( StringUtil.StrCmp(sNameSpace, "http://api.facebook.com/1.0/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://api.facebook.com/1.0/");
			}
			oWriter.WriteElement("sex", StringUtil.RTrim( gxTv_SdtGAMfacebookUserAddSDT_user_Sex));

			if ( StringUtil.StrCmp(sNameSpace, "http://api.facebook.com/1.0/") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "http://api.facebook.com/1.0/");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds the four values under their XML element names without trimming them; includeState
		/// is not used.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("pic_small", gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small, false);


			AddObjectProperty("email", gxTv_SdtGAMfacebookUserAddSDT_user_Email, false);


			AddObjectProperty("contact_email", gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email, false);


			AddObjectProperty("sex", gxTv_SdtGAMfacebookUserAddSDT_user_Sex, false);
			return;
		}
		[SoapElement(ElementName="pic_small" )]
		[XmlElement(ElementName="pic_small"   )]
		public string gxTpr_Pic_small
		{
			get { 
				return gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small; 
			}
			set { 
				gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small = value;
			}
		}

		[SoapElement(ElementName="email" )]
		[XmlElement(ElementName="email"   )]
		public string gxTpr_Email
		{
			get { 
				return gxTv_SdtGAMfacebookUserAddSDT_user_Email; 
			}
			set { 
				gxTv_SdtGAMfacebookUserAddSDT_user_Email = value;
			}
		}

		[SoapElement(ElementName="contact_email" )]
		[XmlElement(ElementName="contact_email"   )]
		public string gxTpr_Contact_email
		{
			get { 
				return gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email; 
			}
			set { 
				gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email = value;
			}
		}

		[SoapElement(ElementName="sex" )]
		[XmlElement(ElementName="sex"   )]
		public string gxTpr_Sex
		{
			get { 
				return gxTv_SdtGAMfacebookUserAddSDT_user_Sex; 
			}
			set { 
				gxTv_SdtGAMfacebookUserAddSDT_user_Sex = value;
			}
		}



		public void initialize( )
		{
			gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small = "";
			gxTv_SdtGAMfacebookUserAddSDT_user_Email = "";
			gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email = "";
			gxTv_SdtGAMfacebookUserAddSDT_user_Sex = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGAMfacebookUserAddSDT_user_Pic_small;
		protected string gxTv_SdtGAMfacebookUserAddSDT_user_Email;
		protected string gxTv_SdtGAMfacebookUserAddSDT_user_Contact_email;
		protected string gxTv_SdtGAMfacebookUserAddSDT_user_Sex;
		protected string sTagName;
	}
	/// <summary>
	/// Exposes the wrapped object to DataContract serialization for REST. It holds no values of its
	/// own, only the object held by the base class.
	/// </summary>
	[DataContract(Name = @"GAMfacebookUserAddSDT.user", Namespace = "http://api.facebook.com/1.0/")]
	public class SdtGAMfacebookUserAddSDT_user_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookUserAddSDT_user>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGAMfacebookUserAddSDT_user_RESTInterface() : base()
		{			
		}

		public SdtGAMfacebookUserAddSDT_user_RESTInterface( SdtGAMfacebookUserAddSDT_user psdt ) : base(psdt)
		{			
		}

		#region Rest Properties
		/// <summary>
		/// Getters right-trim the stored value, while setters store the incoming value as given, so
		/// trailing spaces are dropped only on output.
		/// </summary>
		[DataMember( Name = "pic_small" , Order = 0 )]
		public  string gxTpr_Pic_small
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Pic_small) ;

			}
			set { 
				sdt.gxTpr_Pic_small = value;
			}
		}

		[DataMember( Name = "email" , Order = 1 )]
		public  string gxTpr_Email
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Email) ;

			}
			set { 
				sdt.gxTpr_Email = value;
			}
		}

		[DataMember( Name = "contact_email" , Order = 2 )]
		public  string gxTpr_Contact_email
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Contact_email) ;

			}
			set { 
				sdt.gxTpr_Contact_email = value;
			}
		}

		[DataMember( Name = "sex" , Order = 3 )]
		public  string gxTpr_Sex
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sex) ;

			}
			set { 
				sdt.gxTpr_Sex = value;
			}
		}

		#endregion

		#region Helpers
		/// <summary>
		/// Typed view of the object the base class holds in Sdt.
		/// </summary>
		public SdtGAMfacebookUserAddSDT_user sdt
		{
			get { 
				return (Jalnora.Security.API.SdtGAMfacebookUserAddSDT_user)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract deserialization fills the properties, so their setters have an
		/// object to write into even when none is held yet.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Jalnora.Security.API.SdtGAMfacebookUserAddSDT_user() ;
			}
		}
		#endregion
	}
}
