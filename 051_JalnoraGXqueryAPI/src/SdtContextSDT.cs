/*
 * Holds a record of twelve values (nine strings, two short numbers and one flag) and converts it
 * to and from XML and JSON. SdtContextSDT keeps each value in a protected field behind a gxTpr_
 * property. ToXml and FromXml go through the .NET XmlSerializer, readxml and writexml walk the
 * GeneXus XML reader and writer element by element, and ToJSON adds the same names as object
 * properties. Both constructors run initialize, so a new instance has empty strings and zero or
 * false in the other fields. SdtContextSDT_RESTInterface wraps an instance for data-contract
 * serialization: its getters trim strings and its setters turn a null number into zero.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Service;
using GeneXus.XML;
namespace Jalnora.GXquery.API
{
	/// <summary>
	/// The root name ContextSDT and namespace Knowledgebase declared here must match what FromXml
	/// passes to its XmlSerializer, or deserialization will not recognise the root element.
	/// </summary>
	[XmlRoot(ElementName="ContextSDT")]
	[XmlType(TypeName="ContextSDT" , Namespace="Knowledgebase" )]
	[XmlSerializerFormat]
	[Serializable]
   public class SdtContextSDT : GxUserType
	{
		/// <summary>
		/// This constructor does not assign context itself. It calls initialize so that a new
		/// instance never hands a null string to the serializers.
		/// </summary>
		public SdtContextSDT( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}
		/// <summary>
		/// readxml appends its error text to the sSOAPErrMsg of the context stored here.
		/// </summary>
		public SdtContextSDT(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Builds the XML text in memory with XmlSerializer. The root element and child names come
		/// from the XmlRoot and XmlElement attributes, not from the name argument.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSerialized;
			System.Xml.Serialization.XmlSerializer xmlRepSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			
			MemoryStream streamHelper = new MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			XmlWriter writer = XmlWriter.Create(streamHelper, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes the serializer write a default xmlns on
			// the root instead of inventing a prefix.
			ns.Add(String.Empty, sNameSpace);
			xmlRepSerializer.Serialize(writer, this, ns);
			
			// Serializing leaves the stream position at its end, so it is moved back to the start
			// before the reader collects the text.
			streamHelper.Seek(0, SeekOrigin.Begin);
			StreamReader str = new StreamReader(streamHelper);
			sXMLSerialized = str.ReadToEnd();
			streamHelper.Close();
			return sXMLSerialized;
		}

		/// <summary>
		/// Input that is empty or only whitespace returns at once and leaves every current value as
		/// it was.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0)
				return;

		   	// The namespace is always Knowledgebase, whatever the name argument holds. A root
		   	// element in another namespace makes Deserialize throw instead of producing an object.
		   	XmlSerializer xmlRepSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "Knowledgebase");
			System.IO.StringReader stringHelper = new System.IO.StringReader(s);
			Jalnora.GXquery.API.SdtContextSDT oAux = (Jalnora.GXquery.API.SdtContextSDT)xmlRepSerializer.Deserialize(stringHelper);
			stringHelper.Close();
			// Each of the twelve values is copied from the temporary object into this one, so this
			// instance and its context are kept rather than replaced. A new property must also be
			// added to this list, or FromXml will silently drop it.
			SdtContextSDT oSdt = this;
			oSdt.gxTpr_Apppath =  oAux.gxTpr_Apppath;
			oSdt.gxTpr_Currentkblocation =  oAux.gxTpr_Currentkblocation;
			oSdt.gxTpr_Currentversionid =  oAux.gxTpr_Currentversionid;
			oSdt.gxTpr_Currentmetaname =  oAux.gxTpr_Currentmetaname;
			oSdt.gxTpr_Currentmetaid =  oAux.gxTpr_Currentmetaid;
			oSdt.gxTpr_Currentrepositoryid =  oAux.gxTpr_Currentrepositoryid;
			oSdt.gxTpr_Currentrepositoryname =  oAux.gxTpr_Currentrepositoryname;
			oSdt.gxTpr_Sessionid =  oAux.gxTpr_Sessionid;
			oSdt.gxTpr_Userguid =  oAux.gxTpr_Userguid;
			oSdt.gxTpr_Username =  oAux.gxTpr_Username;
			oSdt.gxTpr_Usertype =  oAux.gxTpr_Usertype;
			oSdt.gxTpr_Multiplerepositories =  oAux.gxTpr_Multiplerepositories;
		}
		/// <summary>
		/// Reads child elements from the reader's current position until the matching end tag. It
		/// returns a positive value on success, or the negated number of loop passes when a child
		/// is not recognised.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			// Starting at 1 means an element the reader reports as simple returns success without
			// consuming anything.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop stops when a read fails, or when the reader sits on a node named like
				// the opening tag that is not an element start (NodeType 1), which is its closing
				// tag.
				while ((GXSoapError > 0) && ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)))
				{ 
					// readOk is cleared on each pass and set by any block below that matched the
					// current element.
					readOk = 0;
					// These blocks are separate ifs, not else-ifs. After one block reads, the next
					// block tests the element the reader moved to, so one pass can consume several
					// children when they arrive in this order.
					if ( StringUtil.StrCmp(oReader.LocalName, "AppPath") == 0 )
					{
						gxTv_SdtContextSDT_Apppath = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "CurrentKBLocation") == 0 )
					{
						gxTv_SdtContextSDT_Currentkblocation = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "CurrentVersionId") == 0 )
					{
						// The text is parsed with "." as the decimal separator, and the cast to
						// short drops any fraction.
						gxTv_SdtContextSDT_Currentversionid = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "CurrentMetaName") == 0 )
					{
						gxTv_SdtContextSDT_Currentmetaname = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "CurrentMetaId") == 0 )
					{
						gxTv_SdtContextSDT_Currentmetaid = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "CurrentRepositoryId") == 0 )
					{
						gxTv_SdtContextSDT_Currentrepositoryid = (short)(NumberUtil.Val(oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "CurrentRepositoryName") == 0 )
					{
						gxTv_SdtContextSDT_Currentrepositoryname = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "SessionId") == 0 )
					{
						gxTv_SdtContextSDT_Sessionid = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "UserGUID") == 0 )
					{
						gxTv_SdtContextSDT_Userguid = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "UserName") == 0 )
					{
						gxTv_SdtContextSDT_Username = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "UserType") == 0 )
					{
						gxTv_SdtContextSDT_Usertype = oReader.Value ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "MultipleRepositories") == 0 )
					{
						// Only the exact texts "true" and "1" give true. Any other value, such as
						// "false", "0" or an empty string, gives false.
						gxTv_SdtContextSDT_Multiplerepositories =  Convert.ToBoolean( (((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0))?1:0)) ;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts loop passes. For example, if the first two passes match
					// and the third meets an unknown element, GXSoapError becomes -3 and the loop
					// ends.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// This line needs a non-null context, since the message is appended to its
						// sSOAPErrMsg.
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}

			return GXSoapError ;
		}

		/// <summary>
		/// Writes with the state included, by forwarding true to the four-argument overload.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank element name falls back to ContextSDT, and a blank namespace falls back to
			// Knowledgebase.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "ContextSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "Knowledgebase";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten characters "[*:nosend]" suppresses the xmlns on
			// the root, and the marker is stripped. For example, "[*:nosend]Knowledgebase" writes
			// no root xmlns and leaves sNameSpace as "Knowledgebase", so the children get none
			// either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			// String values are written with their trailing spaces trimmed.
			oWriter.WriteElement("AppPath", StringUtil.RTrim( gxTv_SdtContextSDT_Apppath));
			// When the outer namespace is not Knowledgebase, an xmlns attribute is written right
			// after each child, so every child still declares Knowledgebase.
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("CurrentKBLocation", StringUtil.RTrim( gxTv_SdtContextSDT_Currentkblocation));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			// Str formats with width 4 and no decimals, and Trim removes the padding, so a value
			// of 7 is written as "7".
			oWriter.WriteElement("CurrentVersionId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtContextSDT_Currentversionid), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("CurrentMetaName", StringUtil.RTrim( gxTv_SdtContextSDT_Currentmetaname));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("CurrentMetaId", StringUtil.RTrim( gxTv_SdtContextSDT_Currentmetaid));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("CurrentRepositoryId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtContextSDT_Currentrepositoryid), 4, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("CurrentRepositoryName", StringUtil.RTrim( gxTv_SdtContextSDT_Currentrepositoryname));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("SessionId", StringUtil.RTrim( gxTv_SdtContextSDT_Sessionid));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtContextSDT_Userguid));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtContextSDT_Username));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			oWriter.WriteElement("UserType", StringUtil.RTrim( gxTv_SdtContextSDT_Usertype));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			// The flag is written through BoolToStr, and readxml accepts "true" or "1" when
			// reading it back.
			oWriter.WriteElement("MultipleRepositories", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtContextSDT_Multiplerepositories)));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			// This closes the element opened with sName, after all twelve children have been
			// written.
			oWriter.WriteEndElement();
		}
		/// <summary>
		/// Forwards to ToJSON(true).
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Adds the twelve values under the same names and in the same order used by the XML
		/// writer.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("AppPath", gxTv_SdtContextSDT_Apppath, false);

			AddObjectProperty("CurrentKBLocation", gxTv_SdtContextSDT_Currentkblocation, false);

			AddObjectProperty("CurrentVersionId", gxTv_SdtContextSDT_Currentversionid, false);

			AddObjectProperty("CurrentMetaName", gxTv_SdtContextSDT_Currentmetaname, false);

			AddObjectProperty("CurrentMetaId", gxTv_SdtContextSDT_Currentmetaid, false);

			AddObjectProperty("CurrentRepositoryId", gxTv_SdtContextSDT_Currentrepositoryid, false);

			AddObjectProperty("CurrentRepositoryName", gxTv_SdtContextSDT_Currentrepositoryname, false);

			AddObjectProperty("SessionId", gxTv_SdtContextSDT_Sessionid, false);

			AddObjectProperty("UserGUID", gxTv_SdtContextSDT_Userguid, false);

			AddObjectProperty("UserName", gxTv_SdtContextSDT_Username, false);

			AddObjectProperty("UserType", gxTv_SdtContextSDT_Usertype, false);

			AddObjectProperty("MultipleRepositories", gxTv_SdtContextSDT_Multiplerepositories, false);
		}
		/// <summary>
		/// Each gxTpr_ property passes straight through to its field. The SoapElement and
		/// XmlElement attributes set the element name that XmlSerializer and SOAP use.
		/// </summary>
		[SoapElement(ElementName="AppPath")]
		[XmlElement(ElementName="AppPath")]
		public string gxTpr_Apppath
		{
			get { 
					return gxTv_SdtContextSDT_Apppath; 
				}
			set { 
					gxTv_SdtContextSDT_Apppath = value;
				}
		}

		/// <summary>
		/// Each SetNull method only restores the field's initial value ("", 0 or false). The
		/// matching IsNull methods return false unconditionally, because no field has a separate
		/// null flag.
		/// </summary>
		public void gxTv_SdtContextSDT_Apppath_SetNull()
		{
			gxTv_SdtContextSDT_Apppath = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Apppath_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="CurrentKBLocation")]
		[XmlElement(ElementName="CurrentKBLocation")]
		public string gxTpr_Currentkblocation
		{
			get { 
					return gxTv_SdtContextSDT_Currentkblocation; 
				}
			set { 
					gxTv_SdtContextSDT_Currentkblocation = value;
				}
		}

		public void gxTv_SdtContextSDT_Currentkblocation_SetNull()
		{
			gxTv_SdtContextSDT_Currentkblocation = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Currentkblocation_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="CurrentVersionId")]
		[XmlElement(ElementName="CurrentVersionId")]
		public short gxTpr_Currentversionid
		{
			get { 
					return gxTv_SdtContextSDT_Currentversionid; 
				}
			set { 
					gxTv_SdtContextSDT_Currentversionid = value;
				}
		}

		public void gxTv_SdtContextSDT_Currentversionid_SetNull()
		{
			gxTv_SdtContextSDT_Currentversionid = 0;
			return  ;
		}

		public bool gxTv_SdtContextSDT_Currentversionid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="CurrentMetaName")]
		[XmlElement(ElementName="CurrentMetaName")]
		public string gxTpr_Currentmetaname
		{
			get { 
					return gxTv_SdtContextSDT_Currentmetaname; 
				}
			set { 
					gxTv_SdtContextSDT_Currentmetaname = value;
				}
		}

		public void gxTv_SdtContextSDT_Currentmetaname_SetNull()
		{
			gxTv_SdtContextSDT_Currentmetaname = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Currentmetaname_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="CurrentMetaId")]
		[XmlElement(ElementName="CurrentMetaId")]
		public string gxTpr_Currentmetaid
		{
			get { 
					return gxTv_SdtContextSDT_Currentmetaid; 
				}
			set { 
					gxTv_SdtContextSDT_Currentmetaid = value;
				}
		}

		public void gxTv_SdtContextSDT_Currentmetaid_SetNull()
		{
			gxTv_SdtContextSDT_Currentmetaid = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Currentmetaid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="CurrentRepositoryId")]
		[XmlElement(ElementName="CurrentRepositoryId")]
		public short gxTpr_Currentrepositoryid
		{
			get { 
					return gxTv_SdtContextSDT_Currentrepositoryid; 
				}
			set { 
					gxTv_SdtContextSDT_Currentrepositoryid = value;
				}
		}

		public void gxTv_SdtContextSDT_Currentrepositoryid_SetNull()
		{
			gxTv_SdtContextSDT_Currentrepositoryid = 0;
			return  ;
		}

		public bool gxTv_SdtContextSDT_Currentrepositoryid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="CurrentRepositoryName")]
		[XmlElement(ElementName="CurrentRepositoryName")]
		public string gxTpr_Currentrepositoryname
		{
			get { 
					return gxTv_SdtContextSDT_Currentrepositoryname; 
				}
			set { 
					gxTv_SdtContextSDT_Currentrepositoryname = value;
				}
		}

		public void gxTv_SdtContextSDT_Currentrepositoryname_SetNull()
		{
			gxTv_SdtContextSDT_Currentrepositoryname = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Currentrepositoryname_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="SessionId")]
		[XmlElement(ElementName="SessionId")]
		public string gxTpr_Sessionid
		{
			get { 
					return gxTv_SdtContextSDT_Sessionid; 
				}
			set { 
					gxTv_SdtContextSDT_Sessionid = value;
				}
		}

		public void gxTv_SdtContextSDT_Sessionid_SetNull()
		{
			gxTv_SdtContextSDT_Sessionid = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Sessionid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserGUID")]
		[XmlElement(ElementName="UserGUID")]
		public string gxTpr_Userguid
		{
			get { 
					return gxTv_SdtContextSDT_Userguid; 
				}
			set { 
					gxTv_SdtContextSDT_Userguid = value;
				}
		}

		public void gxTv_SdtContextSDT_Userguid_SetNull()
		{
			gxTv_SdtContextSDT_Userguid = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Userguid_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserName")]
		[XmlElement(ElementName="UserName")]
		public string gxTpr_Username
		{
			get { 
					return gxTv_SdtContextSDT_Username; 
				}
			set { 
					gxTv_SdtContextSDT_Username = value;
				}
		}

		public void gxTv_SdtContextSDT_Username_SetNull()
		{
			gxTv_SdtContextSDT_Username = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Username_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="UserType")]
		[XmlElement(ElementName="UserType")]
		public string gxTpr_Usertype
		{
			get { 
					return gxTv_SdtContextSDT_Usertype; 
				}
			set { 
					gxTv_SdtContextSDT_Usertype = value;
				}
		}

		public void gxTv_SdtContextSDT_Usertype_SetNull()
		{
			gxTv_SdtContextSDT_Usertype = "";
			return  ;
		}

		public bool gxTv_SdtContextSDT_Usertype_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="MultipleRepositories")]
		[XmlElement(ElementName="MultipleRepositories")]
		public bool gxTpr_Multiplerepositories
		{
			get { 
					return gxTv_SdtContextSDT_Multiplerepositories; 
				}
			set { 
					gxTv_SdtContextSDT_Multiplerepositories = value;
				}
		}

		public void gxTv_SdtContextSDT_Multiplerepositories_SetNull()
		{
			gxTv_SdtContextSDT_Multiplerepositories = false;
			return  ;
		}

		public bool gxTv_SdtContextSDT_Multiplerepositories_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Only the string fields are assigned here. The two shorts and the flag keep their default
		/// values of 0 and false, and sTagName is cleared before any readxml call.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtContextSDT_Apppath = "";
			gxTv_SdtContextSDT_Currentkblocation = "";
			gxTv_SdtContextSDT_Currentmetaname = "";
			gxTv_SdtContextSDT_Currentmetaid = "";
			gxTv_SdtContextSDT_Currentrepositoryname = "";
			gxTv_SdtContextSDT_Sessionid = "";
			gxTv_SdtContextSDT_Userguid = "";
			gxTv_SdtContextSDT_Username = "";
			gxTv_SdtContextSDT_Usertype = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// The two shorts hold the numeric values that the XML writer formats with Str and that
		/// readxml parses with Val.
		/// </summary>
		protected short gxTv_SdtContextSDT_Currentversionid;

		protected short gxTv_SdtContextSDT_Currentrepositoryid;

		protected string gxTv_SdtContextSDT_Apppath;
		protected string gxTv_SdtContextSDT_Currentkblocation;
		protected string gxTv_SdtContextSDT_Currentmetaname;
		protected string gxTv_SdtContextSDT_Currentmetaid;
		protected string gxTv_SdtContextSDT_Currentrepositoryname;
		protected string gxTv_SdtContextSDT_Sessionid;
		protected string gxTv_SdtContextSDT_Userguid;
		protected string gxTv_SdtContextSDT_Username;
		protected string gxTv_SdtContextSDT_Usertype;
		/// <summary>
		/// sTagName holds the name of the element being read, and readxml uses it to detect the
		/// closing tag.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_SdtContextSDT_Multiplerepositories;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml. They are kept on the instance
		/// and reset at the start of each read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		/// <summary>
		/// Records the assembly that called the constructor, captured with GetCallingAssembly.
		/// </summary>
		protected System.Reflection.Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// Exposes a wrapped SdtContextSDT to the data-contract serializer under the name ContextSDT in
	/// the Knowledgebase namespace. Every property reads and writes through the sdt property.
	/// </summary>
	[DataContract(Name=@"ContextSDT", Namespace="Knowledgebase")]
	public class SdtContextSDT_RESTInterface : GxGenericCollectionItem<SdtContextSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtContextSDT_RESTInterface( ) : base()
		{	
		}

		public SdtContextSDT_RESTInterface(SdtContextSDT psdt) : base(psdt)
		{	
		}

		/// <summary>
		/// The Order values follow the element order used by writexml. The getters trim trailing
		/// spaces from the stored strings.
		/// </summary>
		[DataMember(Name="AppPath", Order=0)]
		public  string gxTpr_Apppath
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Apppath) ; 
				}
			set {
					sdt.gxTpr_Apppath = value;
				}
		}

		[DataMember(Name="CurrentKBLocation", Order=1)]
		public  string gxTpr_Currentkblocation
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Currentkblocation) ; 
				}
			set {
					sdt.gxTpr_Currentkblocation = value;
				}
		}

		/// <summary>
		/// The getter never returns null. In the setter, a null value is stored as 0.
		/// </summary>
		[DataMember(Name="CurrentVersionId", Order=2)]
		public Nullable<short> gxTpr_Currentversionid
		{
			get { 
					return sdt.gxTpr_Currentversionid ; 
				}
			set {
					sdt.gxTpr_Currentversionid = (short)(value.HasValue ? value.Value : 0);
				}
		}

		[DataMember(Name="CurrentMetaName", Order=3)]
		public  string gxTpr_Currentmetaname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Currentmetaname) ; 
				}
			set {
					sdt.gxTpr_Currentmetaname = value;
				}
		}

		[DataMember(Name="CurrentMetaId", Order=4)]
		public  string gxTpr_Currentmetaid
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Currentmetaid) ; 
				}
			set {
					sdt.gxTpr_Currentmetaid = value;
				}
		}

		/// <summary>
		/// As with CurrentVersionId, a null value that arrives is stored as 0.
		/// </summary>
		[DataMember(Name="CurrentRepositoryId", Order=5)]
		public Nullable<short> gxTpr_Currentrepositoryid
		{
			get { 
					return sdt.gxTpr_Currentrepositoryid ; 
				}
			set {
					sdt.gxTpr_Currentrepositoryid = (short)(value.HasValue ? value.Value : 0);
				}
		}

		[DataMember(Name="CurrentRepositoryName", Order=6)]
		public  string gxTpr_Currentrepositoryname
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Currentrepositoryname) ; 
				}
			set {
					sdt.gxTpr_Currentrepositoryname = value;
				}
		}

		[DataMember(Name="SessionId", Order=7)]
		public  string gxTpr_Sessionid
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Sessionid) ; 
				}
			set {
					sdt.gxTpr_Sessionid = value;
				}
		}

		[DataMember(Name="UserGUID", Order=8)]
		public  string gxTpr_Userguid
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Userguid) ; 
				}
			set {
					sdt.gxTpr_Userguid = value;
				}
		}

		[DataMember(Name="UserName", Order=9)]
		public  string gxTpr_Username
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Username) ; 
				}
			set {
					sdt.gxTpr_Username = value;
				}
		}

		[DataMember(Name="UserType", Order=10)]
		public  string gxTpr_Usertype
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Usertype) ; 
				}
			set {
					sdt.gxTpr_Usertype = value;
				}
		}

		/// <summary>
		/// The flag passes straight through without any conversion.
		/// </summary>
		[DataMember(Name="MultipleRepositories", Order=11)]
		public bool gxTpr_Multiplerepositories
		{
			get { 
					return sdt.gxTpr_Multiplerepositories ; 
				}
			set {
					sdt.gxTpr_Multiplerepositories = value;
				}
		}

		/// <summary>
		/// Casts the base Sdt reference to this type. Setting it replaces the wrapped object that
		/// all the properties above use.
		/// </summary>
		public SdtContextSDT sdt
		{
			get { 
				return (SdtContextSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so sdt can be null before the
		/// property setters run. Creating a fresh instance here gives those setters something to
		/// write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtContextSDT() ;
			}
		}
	}
}
