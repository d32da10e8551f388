/*
 * Holds one runtime parameter as a Name and Value string pair and converts it to and from XML and
 * JSON. ToXml and FromXml go through XmlSerializer using the attributes on the two properties,
 * while readxml and writexml handle the two child elements directly through the GeneXus reader and
 * writer. Both strings start empty and have no null state.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using System.Xml.Schema;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Reflection;
using GeneXus.Utils;
using GeneXus.XML;
namespace Jalnora.GXquery.API
{
	[XmlType(TypeName="RuntimeParameterSDT", Namespace="Knowledgebase" )]
	[XmlRootAttribute(ElementName="RuntimeParameterSDT")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtRuntimeParameterSDT : GxUserType
	{
		public SdtRuntimeParameterSDT( )
		{
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		public SdtRuntimeParameterSDT( IGxContext context )
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}


		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
		{
			string sXml ;
			XmlSerializer ser = new XmlSerializer(this.GetType() , sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream writer = stream;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter myWriter = System.Xml.XmlWriter.Create(writer, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add( string.Empty, sNameSpace );
			ser.Serialize(myWriter, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			sXml = sr.ReadToEnd();
			stream.Close();
			return sXml;
		}

		public override void FromXml( string s ,  string name )
		{
			// Blank input leaves Name and Value unchanged. Otherwise a new instance is
			// deserialized in namespace Knowledgebase and its two strings are copied onto this
			// one.
			if (s.Trim().Length == 0)
				return;
			SdtRuntimeParameterSDT DeserializedObject;
			XmlSerializer ser = new XmlSerializer(this.GetType() ,"Knowledgebase");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			DeserializedObject = (SdtRuntimeParameterSDT)( (ser).Deserialize(sr) );
			sr.Close();
			SdtRuntimeParameterSDT obj = this;
			obj.gxTpr_Name = DeserializedObject.gxTpr_Name ;
			obj.gxTpr_Value = DeserializedObject.gxTpr_Value ;
			return;
		}


		public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			Int16 RC = 1 ;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				RC = oReader.Read();
				nOutParmCount = (short)(0) ;
				// Same loop as the query input's readxml, with two names. For example, a Name
				// element followed by a Value element is consumed in one pass. An unknown child on
				// the first pass instead sets RC to -1 and appends Error reading plus the wrapper
				// name to context.sSOAPErrMsg.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( RC > 0 ) )
				{
					readOk = (short)(0) ;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						// Values are stored as the reader gives them; only writexml right-trims.
						gxTv_SdtRuntimeParameterSDT_Name = oReader.Value;
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						RC = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
					{
						gxTv_SdtRuntimeParameterSDT_Value = oReader.Value;
						if ( RC > 0 )
						{
							readOk = (short)(1) ;
						}
						RC = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						RC = (short)(nOutParmCount*-1);
					}
				}
			}
			return RC ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "RuntimeParameterSDT";

			if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace = "Knowledgebase";

			oWriter.WriteStartElement(sName);
			// The [*:nosend] marker prefix suppresses the wrapper's xmlns attribute and is
			// stripped before the comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Both strings are always written and right-trimmed, so trailing spaces in Name or
			// Value do not survive a writexml and readxml round trip. With any namespace other
			// than Knowledgebase, each element is followed by an xmlns attribute naming
			// Knowledgebase.
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtRuntimeParameterSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtRuntimeParameterSDT_Value));
			if ( StringUtil.StrCmp(sNameSpace, "Knowledgebase") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "Knowledgebase");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Both members are always added, including when empty.
			AddObjectProperty("Name", gxTv_SdtRuntimeParameterSDT_Name, false);
			AddObjectProperty("Value", gxTv_SdtRuntimeParameterSDT_Value, false);
			return;
		}

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtRuntimeParameterSDT_Name ;
			}
			set {
				gxTv_SdtRuntimeParameterSDT_Name = value;
			}
		}

		/// <summary>
		/// SetNull stores an empty string and IsNull is always false, so an empty Name cannot be
		/// told apart from a cleared one.
		/// </summary>
		public void gxTv_SdtRuntimeParameterSDT_Name_SetNull()
		{
			gxTv_SdtRuntimeParameterSDT_Name = "";
		}

		public bool gxTv_SdtRuntimeParameterSDT_Name_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtRuntimeParameterSDT_Value ;
			}
			set {
				gxTv_SdtRuntimeParameterSDT_Value = value;
			}
		}

		public void gxTv_SdtRuntimeParameterSDT_Value_SetNull()
		{
			gxTv_SdtRuntimeParameterSDT_Value = "";
		}

		public bool gxTv_SdtRuntimeParameterSDT_Value_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Called by both constructors, so Name and Value are never null on a new instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRuntimeParameterSDT_Name = "";
			gxTv_SdtRuntimeParameterSDT_Value = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// readOk and nOutParmCount are working state of readxml. mapper is static, shared by all
		/// instances and never filled here, so JsonMap returns null for every key.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtRuntimeParameterSDT_Name;
		protected string gxTv_SdtRuntimeParameterSDT_Value;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		static Hashtable mapper;
	}
	#region Rest interface

	#endregion
}
