/*
 * Holds four login strings, User, Password, Repositoryname and Gxdynprop, and moves them in and
 * out of XML and JSON. ToXml and FromXml use the framework XmlSerializer, with FromXml copying the
 * parsed values onto this instance. readxml and writexml instead walk a GXXMLReader or GXXMLWriter
 * element by element, and ToJSON adds each field as an object property. Both constructors call
 * initialize, so every field starts as an empty string, and readxml keeps its progress for one
 * call in readOk, nOutParmCount and sTagName.
 */
using System;
using System.Collections;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.Reflection;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace Jalnora.GXquery.SD
{
	[XmlRoot(ElementName="GXquerySDLogin_Level_DetailSdt")]
	[XmlType(TypeName="GXquerySDLogin_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXquerySDLogin_Level_DetailSdt : GxUserType
	{
      /// <summary>
      /// Shared by all instances of this type and created only on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
		public SdtGXquerySDLogin_Level_DetailSdt( )
		{
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquerySDLogin_Level_DetailSdt( IGxContext context )
		{
			this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

	  /// <summary>
	  /// The table is created empty and nothing here adds entries, so the lookup returns null for
	  /// every key and no JSON name is remapped.
	  /// </summary>
	  public override string JsonMap(string value)
	  {
		if (mapper == null)
		{
			mapper = new Hashtable();
		}
	    return (string) mapper[value]; ;
	  }

		/// <summary>
		/// Serializes the whole object with XmlSerializer into an in-memory buffer, mapping
		/// sNameSpace as the default namespace with an empty prefix. includeHeader only decides
		/// whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			  String outStr ;
          XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			  MemoryStream stream = new MemoryStream();
          XmlWriterSettings settings = new XmlWriterSettings();
          settings.OmitXmlDeclaration = !includeHeader;
          XmlWriter writer = XmlWriter.Create(stream, settings);
          XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
          ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			  // After serializing, the stream sits at its end, so it is rewound before the text is
			  // read back.
			  stream.Seek(0,  SeekOrigin.Begin);
			  StreamReader sr = new StreamReader (stream);
			  outStr = sr.ReadToEnd() ;
			  stream.Close();
			  
			  return outStr;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and leaves every field as it was. Otherwise
		/// a separate instance is parsed under the fixed tempuri namespace, and its four values are
		/// copied onto this object, which therefore keeps its own context.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			  if ( s.Trim().Length == 0 )
			  {
				  return;
			  }
			  SdtGXquerySDLogin_Level_DetailSdt obj;
			  XmlSerializer ser = new XmlSerializer(this.GetType(),"http://tempuri.org/");
			  StringReader sr = new StringReader(s);
			  obj = (SdtGXquerySDLogin_Level_DetailSdt) ser.Deserialize(sr);
			  sr.Close();
			  SdtGXquerySDLogin_Level_DetailSdt obj1;
			  obj1 = this;
			  obj1.gxTpr_User = obj.gxTpr_User;
			  obj1.gxTpr_Password = obj.gxTpr_Password;
			  obj1.gxTpr_Repositoryname = obj.gxTpr_Repositoryname;
			  obj1.gxTpr_Gxdynprop = obj.gxTpr_Gxdynprop;
		}

		/// <summary>
		/// Walks the child elements of the current element until the closing tag with the same
		/// name. Each pass tests the four names in order, and a match reads ahead before the next
		/// test, so children arriving as User, Password, Repositoryname, Gxdynprop can all be taken
		/// in one pass. On a pass that matches no name, the method appends to context.sSOAPErrMsg
		/// and returns the negated pass count. For example, it returns -2 when the second pass
		/// meets an unknown element.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			  short readResult = 1;
			  sTagName = oReader.Name;
			  // A simple element has no children to walk, so only sTagName is recorded and 1 is
			  // returned.
			  if (oReader.IsSimple == 0)
			  {
				  readResult = oReader.Read();
				  nOutParmCount = (short)(0);
				  while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1)) && (readResult > 0))
				  {
					  // Reset on every pass; it becomes 1 only when one of the four names matched
					  // while the preceding read was still succeeding.
					  readOk = (short)(0);
					  if ( StringUtil.StrCmp2(oReader.LocalName , "User") )
					  {
						  gxTv_SdtGXquerySDLogin_Level_DetailSdt_User = oReader.Value;
						  if ( readResult > 0 )
						  {
							  readOk = (short)(1);
						  }
						  readResult = oReader.Read();
					  }
					  if ( StringUtil.StrCmp2(oReader.LocalName , "Password") )
					  {
						  gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password = oReader.Value;
						  if ( readResult > 0 )
						  {
							  readOk = (short)(1);
						  }
						  readResult = oReader.Read();
					  }
					  if ( StringUtil.StrCmp2(oReader.LocalName , "Repositoryname") )
					  {
						  gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname = oReader.Value;
						  if ( readResult > 0 )
						  {
							  readOk = (short)(1);
						  }
						  readResult = oReader.Read();
					  }
					  if ( StringUtil.StrCmp2(oReader.LocalName , "Gxdynprop") )
					  {
						  gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop = oReader.Value;
						  if ( readResult > 0 )
						  {
							  readOk = (short)(1);
						  }
						  readResult = oReader.Read();
					  }
				     nOutParmCount = (short)(nOutParmCount + 1);
				     if ( readOk == 0 )
				     {
					     context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
				        // Negating the count makes the result non-positive, which ends the loop
				        // and tells the caller on which pass reading failed.
				        readResult = (short)(nOutParmCount*-1);
					  }
				  }
			  }
			  return readResult ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
		  writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			  // A blank element name or namespace falls back to the type's own name and the
			  // tempuri namespace.
			  if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			  {
				  sName = "GXquerySDLogin_Level_DetailSdt";
			  }
			  if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			  {
				  sNameSpace = "http://tempuri.org/" ;
			  }
			  oWriter.WriteStartElement(sName);
			  // A namespace that starts with the ten-character marker "[*:nosend]" suppresses the
			  // xmlns attribute on the outer element. The marker is then cut off so the checks
			  // below compare the real namespace. For example, "[*:nosend]urn:x" writes no root
			  // xmlns and leaves "urn:x".
			  if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			  {
			   oWriter.WriteAttribute("xmlns", sNameSpace);
			  }
			  else
			  {
				  sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			  }
			  // Values are right-trimmed before writing, so trailing spaces never appear in this
			  // XML.
			  oWriter.WriteElement("User", StringUtil.RTrim( gxTv_SdtGXquerySDLogin_Level_DetailSdt_User));
			  // Whenever the effective namespace is not tempuri, an xmlns attribute naming tempuri
			  // is written right after each child element.
			  if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			  {
				  oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			  }
			  oWriter.WriteElement("Password", StringUtil.RTrim( gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password));
			  if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			  {
				  oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			  }
			  oWriter.WriteElement("Repositoryname", StringUtil.RTrim( gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname));
			  if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			  {
				  oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			  }
			  oWriter.WriteElement("Gxdynprop", StringUtil.RTrim( gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop));
			  if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			  {
				  oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			  }
			  oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			 ToJSON(true) ;
		}

		/// <summary>
		/// Adds the four fields untrimmed, under the same names used in the XML, whereas writexml
		/// trims trailing spaces.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			 AddObjectProperty("User", gxTv_SdtGXquerySDLogin_Level_DetailSdt_User, false) ;
			 AddObjectProperty("Password", gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password, false) ;
			 AddObjectProperty("Repositoryname", gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname, false) ;
			 AddObjectProperty("Gxdynprop", gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop, false) ;
		}

		[SoapElement(ElementName="User")]
		[XmlElement(ElementName="User")]
		public  string gxTpr_User
		{
			get { 
				return gxTv_SdtGXquerySDLogin_Level_DetailSdt_User ;
			}

			set { 
				gxTv_SdtGXquerySDLogin_Level_DetailSdt_User = (string)(value);
			}
		
		}

		/// <summary>
		/// Clears to an empty string rather than null, and the matching IsNull always answers
		/// false, so these members are never reported as null.
		/// </summary>
		public void gxTv_SdtGXquerySDLogin_Level_DetailSdt_User_SetNull()
		{
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_User = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDLogin_Level_DetailSdt_User_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Password")]
		[XmlElement(ElementName="Password")]
		public  string gxTpr_Password
		{
			get { 
				return gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password ;
			}

			set { 
				gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password = (string)(value);
			}
		
		}

		public void gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password_SetNull()
		{
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Repositoryname")]
		[XmlElement(ElementName="Repositoryname")]
		public  string gxTpr_Repositoryname
		{
			get { 
				return gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname ;
			}

			set { 
				gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname = (string)(value);
			}
		
		}

		public void gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname_SetNull()
		{
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Gxdynprop")]
		[XmlElement(ElementName="Gxdynprop")]
		public  string gxTpr_Gxdynprop
		{
			get { 
				return gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop ;
			}

			set { 
				gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop = (string)(value);
			}
		
		}

		public void gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop_SetNull()
		{
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Gives every field an empty string, so getters, writexml and ToJSON never see null on a
		/// fresh instance; sTagName is reset as well.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_User = "";
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password = "";
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname = "";
			gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Scratch state for one readxml call: readOk flags whether the current pass matched, and
		/// nOutParmCount counts the passes made.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquerySDLogin_Level_DetailSdt_Password;
		protected string gxTv_SdtGXquerySDLogin_Level_DetailSdt_Repositoryname;
		protected string gxTv_SdtGXquerySDLogin_Level_DetailSdt_Gxdynprop;
		protected string sTagName;
		protected string gxTv_SdtGXquerySDLogin_Level_DetailSdt_User;
      protected System.Reflection.Assembly constructorCallingAssembly;
	}
}
