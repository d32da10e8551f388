/*
 * Holds two strings, Username and Metadataname, and converts them to and from XML and JSON. ToXml
 * and FromXml use the framework XmlSerializer, with FromXml copying the parsed pair onto this
 * instance. readxml and writexml walk a GXXMLReader or GXXMLWriter element by element, and ToJSON
 * emits each field as a property. Both constructors run initialize, so the fields start empty, and
 * readxml tracks one call's progress in readOk, nOutParmCount and sTagName.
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
	[XmlRoot(ElementName="GXquerySDMenu_Level_DetailSdt")]
	[XmlType(TypeName="GXquerySDMenu_Level_DetailSdt" , Namespace="http://tempuri.org/" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXquerySDMenu_Level_DetailSdt : GxUserType
	{
      /// <summary>
      /// Shared by all instances and created only when JsonMap first runs.
      /// </summary>
      private static Hashtable mapper;
		public SdtGXquerySDMenu_Level_DetailSdt( )
		{
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtGXquerySDMenu_Level_DetailSdt( IGxContext context )
		{
			this.context = context;	
         constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

	  /// <summary>
	  /// Lazily creates an empty table that nothing here fills, so every lookup returns null and no
	  /// JSON name is remapped.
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
		/// Serializes through XmlSerializer into memory, with sNameSpace as the unprefixed default
		/// namespace. includeHeader decides only whether the XML declaration appears.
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
			  // Rewinds the buffer, which sits at its end after writing, so the whole text is read
			  // back.
			  stream.Seek(0,  SeekOrigin.Begin);
			  StreamReader sr = new StreamReader (stream);
			  outStr = sr.ReadToEnd() ;
			  stream.Close();
			  
			  return outStr;
		}

		/// <summary>
		/// Whitespace-only input leaves the object untouched. Otherwise a fresh instance is parsed
		/// under the tempuri namespace, and both of its values are copied onto this one, so this
		/// object keeps its context.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			  if ( s.Trim().Length == 0 )
			  {
				  return;
			  }
			  SdtGXquerySDMenu_Level_DetailSdt obj;
			  XmlSerializer ser = new XmlSerializer(this.GetType(),"http://tempuri.org/");
			  StringReader sr = new StringReader(s);
			  obj = (SdtGXquerySDMenu_Level_DetailSdt) ser.Deserialize(sr);
			  sr.Close();
			  SdtGXquerySDMenu_Level_DetailSdt obj1;
			  obj1 = this;
			  obj1.gxTpr_Username = obj.gxTpr_Username;
			  obj1.gxTpr_Metadataname = obj.gxTpr_Metadataname;
		}

		/// <summary>
		/// Reads child elements until the closing tag named like the starting one. A single pass
		/// can consume Username and then Metadataname, because the first match reads ahead before
		/// the second name is tested. A pass that matches neither name appends an error line with
		/// the tag name to context.sSOAPErrMsg and returns the negated pass count. For example, it
		/// returns -1 if the first child is unknown, which also stops the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			  short readResult = 1;
			  sTagName = oReader.Name;
			  // A simple element has nothing to walk, so 1 is returned after recording sTagName.
			  if (oReader.IsSimple == 0)
			  {
				  readResult = oReader.Read();
				  nOutParmCount = (short)(0);
				  while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1)) && (readResult > 0))
				  {
					  // Cleared on each pass and set to 1 only by a name match made while the
					  // previous read still succeeded.
					  readOk = (short)(0);
					  if ( StringUtil.StrCmp2(oReader.LocalName , "Username") )
					  {
						  gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username = oReader.Value;
						  if ( readResult > 0 )
						  {
							  readOk = (short)(1);
						  }
						  readResult = oReader.Read();
					  }
					  if ( StringUtil.StrCmp2(oReader.LocalName , "Metadataname") )
					  {
						  gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname = oReader.Value;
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
				        // The non-positive result ends the loop and reports which pass failed.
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
			  // A blank name or namespace defaults to the type name and tempuri.
			  if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			  {
				  sName = "GXquerySDMenu_Level_DetailSdt";
			  }
			  if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			  {
				  sNameSpace = "http://tempuri.org/" ;
			  }
			  oWriter.WriteStartElement(sName);
			  // The ten-character "[*:nosend]" prefix suppresses the root xmlns attribute and is
			  // then stripped. For example, "[*:nosend]urn:x" leaves "urn:x" for the comparisons
			  // below.
			  if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			  {
			   oWriter.WriteAttribute("xmlns", sNameSpace);
			  }
			  else
			  {
				  sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			  }
			  // Trailing spaces are trimmed from each value before it is written.
			  oWriter.WriteElement("Username", StringUtil.RTrim( gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username));
			  // When the effective namespace is not tempuri, an xmlns attribute naming tempuri is
			  // written after the child element.
			  if ( StringUtil.StrCmp(sNameSpace, "http://tempuri.org/") != 0 )
			  {
				  oWriter.WriteAttribute("xmlns", "http://tempuri.org/");
			  }
			  oWriter.WriteElement("Metadataname", StringUtil.RTrim( gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname));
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

		public override void ToJSON(bool includeState)
		{
			 // Emits both fields untrimmed, whereas writexml trims trailing spaces.
			 AddObjectProperty("Username", gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username, false) ;
			 AddObjectProperty("Metadataname", gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname, false) ;
		}

		[SoapElement(ElementName="Username")]
		[XmlElement(ElementName="Username")]
		public  string gxTpr_Username
		{
			get { 
				return gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username ;
			}

			set { 
				gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username = (string)(value);
			}
		
		}

		/// <summary>
		/// Clears to an empty string rather than null, and IsNull below always returns false, so a
		/// cleared Username reads as empty.
		/// </summary>
		public void gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username_SetNull()
		{
			gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Metadataname")]
		[XmlElement(ElementName="Metadataname")]
		public  string gxTpr_Metadataname
		{
			get { 
				return gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname ;
			}

			set { 
				gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname = (string)(value);
			}
		
		}

		public void gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname_SetNull()
		{
			gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname = "";
			return  ;
		}

		public bool gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Fields start as empty strings, so the serializers never meet null on a new instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username = "";
			gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Scratch state for a single readxml call: the match flag and the pass counter.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXquerySDMenu_Level_DetailSdt_Username;
		protected string gxTv_SdtGXquerySDMenu_Level_DetailSdt_Metadataname;
		protected string sTagName;
      protected System.Reflection.Assembly constructorCallingAssembly;
	}
}
