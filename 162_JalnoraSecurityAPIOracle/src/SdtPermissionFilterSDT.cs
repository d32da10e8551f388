/*
 * Holds a set of permission filter criteria (application id, GUID, name and name expression,
 * description, access type, automatic-permission and inherited values, token, a load-properties
 * flag, and start and limit numbers) and converts them to and from XML and JSON. XML goes two
 * ways: ToXml and FromXml use the framework XmlSerializer, driven by the attributes on the gxTpr_
 * properties, while readxml and writexml walk elements by hand through the GeneXus reader and
 * writer. ToJSON and the REST wrapper class at the end use the same element names. The wrapper
 * keeps no values of its own; it forwards every property to a wrapped instance and turns the id
 * into text and start and limit into nullable numbers. The readxml method keeps its progress in
 * instance fields, so one instance should parse one document at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Serialized under the element name PermissionFilterSDT in the jalnora.security namespace, so
	/// XML and SOAP peers depend on both names staying as they are.
	/// </summary>
	[XmlRoot(ElementName="PermissionFilterSDT")]
	[XmlType(TypeName="PermissionFilterSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtPermissionFilterSDT : GxUserType
	{
		/// <summary>
		/// Static, so every instance shares the one table that JsonMap creates on its first call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set per loop pass in readxml: 1 once some known child element was consumed in that pass,
		/// 0 otherwise, which decides whether the pass counts as an error.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Number of readxml loop passes so far; its negative becomes the error return value.
		/// </summary>
		protected short nOutParmCount ;
		protected int gxTv_SdtPermissionFilterSDT_Start ;
		protected int gxTv_SdtPermissionFilterSDT_Limit ;
		protected long gxTv_SdtPermissionFilterSDT_Applicationid ;
		protected string gxTv_SdtPermissionFilterSDT_Guid ;
		protected string gxTv_SdtPermissionFilterSDT_Name ;
		protected string gxTv_SdtPermissionFilterSDT_Name_expression ;
		protected string gxTv_SdtPermissionFilterSDT_Descripcion ;
		protected string gxTv_SdtPermissionFilterSDT_Accesstype ;
		protected string gxTv_SdtPermissionFilterSDT_Isautomaticpermission ;
		protected string gxTv_SdtPermissionFilterSDT_Inherited ;
		protected string gxTv_SdtPermissionFilterSDT_Token ;
		/// <summary>
		/// Name of the element readxml started on, used to recognise the matching end of the
		/// object.
		/// </summary>
		protected string sTagName ;
		protected bool gxTv_SdtPermissionFilterSDT_Loadproperties ;
		/// <summary>
		/// Leaves context unset and Token empty, whereas the context constructor runs initialize
		/// and sets Token to "*", so the two constructors give different starting tokens.
		/// </summary>
		public SdtPermissionFilterSDT( )
		{
			gxTv_SdtPermissionFilterSDT_Guid = "";
			gxTv_SdtPermissionFilterSDT_Name = "";
			gxTv_SdtPermissionFilterSDT_Name_expression = "";
			gxTv_SdtPermissionFilterSDT_Descripcion = "";
			gxTv_SdtPermissionFilterSDT_Accesstype = "";
			gxTv_SdtPermissionFilterSDT_Isautomaticpermission = "";
			gxTv_SdtPermissionFilterSDT_Inherited = "";
			gxTv_SdtPermissionFilterSDT_Token = "";
		}

		/// <summary>
		/// Only this constructor sets context, which readxml writes its error text into.
		/// </summary>
		public SdtPermissionFilterSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Looks up a property name in the shared table and returns the stored string, or null when
		/// the key is absent.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		/// <summary>
		/// The name and includeState arguments do not affect the output; the element and child
		/// names come from the class and property attributes, and sNameSpace becomes the default
		/// namespace.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string oXmlString;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			// OmitXmlDeclaration is the inverse of includeHeader, so passing true writes the XML
			// declaration.
			System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms,new System.Xml.XmlWriterSettings{OmitXmlDeclaration=!includeHeader});
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes it the default namespace, so elements
			// carry no prefixes.
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// The stream is rewound to its start so the reader returns everything written rather
			// than nothing.
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(ms);
			oXmlString = sr.ReadToEnd();
			ms.Close();
			return oXmlString;
		}

		/// <summary>
		/// Fills this instance from XML produced by ToXml or any document in the same shape; name
		/// is not consulted.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Input that is empty or only whitespace leaves every current value unchanged.
			if (s.Trim().Length==0)
				return;
			SdtPermissionFilterSDT obj;
			// The namespace is fixed here, unlike ToXml, so input must use jalnora.security to
			// deserialize.
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			obj = (SdtPermissionFilterSDT) (ser.Deserialize(sr));
			sr.Close();
			// Values are copied one by one into this instance instead of replacing it, so callers
			// holding this reference see the new data; a property added to the class must also be
			// copied here.
			SdtPermissionFilterSDT ctr = this;
			ctr.gxTpr_Applicationid = obj.gxTpr_Applicationid;
			ctr.gxTpr_Guid = obj.gxTpr_Guid;
			ctr.gxTpr_Name = obj.gxTpr_Name;
			ctr.gxTpr_Name_expression = obj.gxTpr_Name_expression;
			ctr.gxTpr_Descripcion = obj.gxTpr_Descripcion;
			ctr.gxTpr_Accesstype = obj.gxTpr_Accesstype;
			ctr.gxTpr_Isautomaticpermission = obj.gxTpr_Isautomaticpermission;
			ctr.gxTpr_Inherited = obj.gxTpr_Inherited;
			ctr.gxTpr_Token = obj.gxTpr_Token;
			ctr.gxTpr_Loadproperties = obj.gxTpr_Loadproperties;
			ctr.gxTpr_Start = obj.gxTpr_Start;
			ctr.gxTpr_Limit = obj.gxTpr_Limit;
		}
		/// <summary>
		/// Returns the last reader count when parsing ends normally, 1 when the start element is
		/// simple, or a negative pass count on the first unknown child.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1 so that a simple start element, which skips the loop, reports success.
			short outParmCount = 1;
			sTagName = oReader.Name;
			// Only an element reported as not simple is stepped into; otherwise no children are
			// read and no field changes.
			if (oReader.IsSimple == 0)
			{
				outParmCount = oReader.Read();
				nOutParmCount = 0;
				// Runs until the reader is back on the start tag's name at a node that is not an
				// element, meaning the end of this object, or until a read or an error makes the
				// count zero or below.
				while ( ((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) &&	(outParmCount > 0) )
				{
					// Each if below checks the reader's current local name and, on a match, stores
					// the value and advances, so several children that appear in this declared
					// order can be consumed in one pass; out-of-order children just take extra
					// passes.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
					{
						gxTv_SdtPermissionFilterSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtPermissionFilterSDT_Guid = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtPermissionFilterSDT_Name = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name_Expression") )
					{
						gxTv_SdtPermissionFilterSDT_Name_expression = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Descripcion") )
					{
						gxTv_SdtPermissionFilterSDT_Descripcion = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AccessType") )
					{
						gxTv_SdtPermissionFilterSDT_Accesstype = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "IsAutomaticPermission") )
					{
						gxTv_SdtPermissionFilterSDT_Isautomaticpermission = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Inherited") )
					{
						gxTv_SdtPermissionFilterSDT_Inherited = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Token") )
					{
						gxTv_SdtPermissionFilterSDT_Token = oReader.Value;
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LoadProperties") )
					{
						SdtPermissionFilterSDT target = this;
						// Only the exact text "true" or "1" gives true; any other value, including
						// "True" or "false", gives false.
						target.gxTv_SdtPermissionFilterSDT_Loadproperties = System.Convert.ToBoolean( ( StringUtil.StrCmp(oReader.Value, "true")==0 )||( StringUtil.StrCmp(oReader.Value, "1")==0 )?1:0);
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Start") )
					{
						gxTv_SdtPermissionFilterSDT_Start = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Limit") )
					{
						gxTv_SdtPermissionFilterSDT_Limit = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( outParmCount > 0 )
						{
							readOk = 1;
						}
						outParmCount = oReader.Read();
					}
					// The pass is counted before the error check, so a failure on the first pass
					// returns -1 and a failure on the third returns -3.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No known name matched in this pass, so the element cannot be mapped to a
					// field.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A negative count stops the loop and is returned, letting the caller tell
						// a failure from a normal count.
						outParmCount = (short)(nOutParmCount * -1);
					}
				}
			}
			return outParmCount ;
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank or whitespace name falls back to the type's own element name, and a blank
			// namespace falls back to jalnora.security.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "PermissionFilterSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the ten-character marker "[*:nosend]" writes no xmlns on
			// the root; the marker is stripped and the rest is used for the child checks. For
			// example "[*:nosend]jalnora.security" leaves "jalnora.security", so no child gets an
			// xmlns either.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, (short)(10)), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats the id with width 12 and no decimals, and Trim removes the padding, so
			// 42 is written as "42".
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtPermissionFilterSDT_Applicationid), 12, 0)));
			// Each child element gets its own xmlns only when the effective namespace differs from
			// jalnora.security, so children stay in that namespace under a foreign root.
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Guid));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Name));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name_Expression", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Name_expression));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Descripcion", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Descripcion));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("AccessType", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Accesstype));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("IsAutomaticPermission", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Isautomaticpermission));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Inherited", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Inherited));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Token", StringUtil.RTrim( gxTv_SdtPermissionFilterSDT_Token));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The flag is written as the text BoolToStr produces, which readxml reads back as true
			// only when it is "true" or "1".
			oWriter.WriteElement("LoadProperties", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtPermissionFilterSDT_Loadproperties)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// Start and Limit are formatted with width 6, narrower than the id's width of 12.
			oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtPermissionFilterSDT_Start), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtPermissionFilterSDT_Limit), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}
		/// <summary>
		/// Property names match the XML element names and the REST data member names, so all
		/// formats use the same keys; the values are added without any trimming, unlike writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationId", gxTv_SdtPermissionFilterSDT_Applicationid, false);
			AddObjectProperty("GUID", gxTv_SdtPermissionFilterSDT_Guid, false);
			AddObjectProperty("Name", gxTv_SdtPermissionFilterSDT_Name, false);
			AddObjectProperty("Name_Expression", gxTv_SdtPermissionFilterSDT_Name_expression, false);
			AddObjectProperty("Descripcion", gxTv_SdtPermissionFilterSDT_Descripcion, false);
			AddObjectProperty("AccessType", gxTv_SdtPermissionFilterSDT_Accesstype, false);
			AddObjectProperty("IsAutomaticPermission", gxTv_SdtPermissionFilterSDT_Isautomaticpermission, false);
			AddObjectProperty("Inherited", gxTv_SdtPermissionFilterSDT_Inherited, false);
			AddObjectProperty("Token", gxTv_SdtPermissionFilterSDT_Token, false);
			AddObjectProperty("LoadProperties", gxTv_SdtPermissionFilterSDT_Loadproperties, false);
			AddObjectProperty("Start", gxTv_SdtPermissionFilterSDT_Start, false);
			AddObjectProperty("Limit", gxTv_SdtPermissionFilterSDT_Limit, false);
		}
		/// <summary>
		/// These attribute names are the element names XmlSerializer writes and reads in ToXml and
		/// FromXml, so renaming one breaks exchange with existing XML.
		/// </summary>
		[  SoapElement( ElementName = "ApplicationId" )]
		[  XmlElement( ElementName = "ApplicationId"   )]
		public long gxTpr_Applicationid
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Applicationid; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Applicationid = value;
			}
		}

		[  SoapElement( ElementName = "GUID" )]
		[  XmlElement( ElementName = "GUID"   )]
		public string gxTpr_Guid
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Guid; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Guid = value;
			}
		}

		[  SoapElement( ElementName = "Name" )]
		[  XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Name; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Name = value;
			}
		}

		[  SoapElement( ElementName = "Name_Expression" )]
		[  XmlElement( ElementName = "Name_Expression"   )]
		public string gxTpr_Name_expression
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Name_expression; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Name_expression = value;
			}
		}

		[  SoapElement( ElementName = "Descripcion" )]
		[  XmlElement( ElementName = "Descripcion"   )]
		public string gxTpr_Descripcion
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Descripcion; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Descripcion = value;
			}
		}

		[  SoapElement( ElementName = "AccessType" )]
		[  XmlElement( ElementName = "AccessType"   )]
		public string gxTpr_Accesstype
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Accesstype; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Accesstype = value;
			}
		}

		[  SoapElement( ElementName = "IsAutomaticPermission" )]
		[  XmlElement( ElementName = "IsAutomaticPermission"   )]
		public string gxTpr_Isautomaticpermission
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Isautomaticpermission; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Isautomaticpermission = value;
			}
		}

		[  SoapElement( ElementName = "Inherited" )]
		[  XmlElement( ElementName = "Inherited"   )]
		public string gxTpr_Inherited
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Inherited; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Inherited = value;
			}
		}

		[  SoapElement( ElementName = "Token" )]
		[  XmlElement( ElementName = "Token"   )]
		public string gxTpr_Token
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Token; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Token = value;
			}
		}

		[  SoapElement( ElementName = "LoadProperties" )]
		[  XmlElement( ElementName = "LoadProperties"   )]
		public bool gxTpr_Loadproperties
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Loadproperties; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Loadproperties = value;
			}
		}

		[  SoapElement( ElementName = "Start" )]
		[  XmlElement( ElementName = "Start"   )]
		public int gxTpr_Start
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Start; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Start = value;
			}
		}

		[  SoapElement( ElementName = "Limit" )]
		[  XmlElement( ElementName = "Limit"   )]
		public int gxTpr_Limit
		{
			get { 
				return gxTv_SdtPermissionFilterSDT_Limit; 
			}
			set { 
				gxTv_SdtPermissionFilterSDT_Limit = value;
			}
		}

		/// <summary>
		/// Called by the context constructor; it resets every string field but does not touch the
		/// numbers or the flag.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtPermissionFilterSDT_Guid = "";
			gxTv_SdtPermissionFilterSDT_Name = "";
			gxTv_SdtPermissionFilterSDT_Name_expression = "";
			gxTv_SdtPermissionFilterSDT_Descripcion = "";
			gxTv_SdtPermissionFilterSDT_Accesstype = "";
			gxTv_SdtPermissionFilterSDT_Isautomaticpermission = "";
			gxTv_SdtPermissionFilterSDT_Inherited = "";
			// Token starts as "*" here, unlike the empty string the parameterless constructor
			// gives it.
			gxTv_SdtPermissionFilterSDT_Token = "*";
			sTagName = "";
			return  ;
		}

	}
	#region Rest interface
	/// <summary>
	/// Data contract view of the filter for REST use, with the same names and namespace as the XML
	/// form; all state lives in the wrapped instance reached through sdt.
	/// </summary>
	[DataContract(Name = @"PermissionFilterSDT", Namespace = "jalnora.security")]
	public class SdtPermissionFilterSDT_RESTInterface : GxGenericCollectionItem<SdtPermissionFilterSDT>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtPermissionFilterSDT_RESTInterface(): base()
		{ }

		public SdtPermissionFilterSDT_RESTInterface(SdtPermissionFilterSDT psdt): base(psdt)
		{ }

		#region Rest Properties
		/// <summary>
		/// The id is exposed as text rather than a number.
		/// </summary>
		[DataMember(Name = @"ApplicationId", Order = 0)]
		public  string gxTpr_Applicationid
		{
			get { 
				// The value is padded to width 12 and then left-trimmed, so 42 becomes "42".
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Applicationid,  12, 0));				
			}
			set { 
				// Text is parsed as a number with "." as the decimal separator and then cast to
				// long.
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val(value, "."));
			}
		}



		/// <summary>
		/// Getters on the string members trim trailing spaces, so padded stored values leave
		/// without them, while setters store the text as given.
		/// </summary>
		[DataMember(Name = @"GUID", Order = 1)]
		public  string gxTpr_Guid
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Guid);				
			}
			set { 
				sdt.gxTpr_Guid = value;
			}
		}



		[DataMember(Name = @"Name", Order = 2)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name);				
			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}



		[DataMember(Name = @"Name_Expression", Order = 3)]
		public  string gxTpr_Name_expression
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Name_expression);				
			}
			set { 
				sdt.gxTpr_Name_expression = value;
			}
		}



		[DataMember(Name = @"Descripcion", Order = 4)]
		public  string gxTpr_Descripcion
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Descripcion);				
			}
			set { 
				sdt.gxTpr_Descripcion = value;
			}
		}



		[DataMember(Name = @"AccessType", Order = 5)]
		public  string gxTpr_Accesstype
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Accesstype);				
			}
			set { 
				sdt.gxTpr_Accesstype = value;
			}
		}



		[DataMember(Name = @"IsAutomaticPermission", Order = 6)]
		public  string gxTpr_Isautomaticpermission
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Isautomaticpermission);				
			}
			set { 
				sdt.gxTpr_Isautomaticpermission = value;
			}
		}



		[DataMember(Name = @"Inherited", Order = 7)]
		public  string gxTpr_Inherited
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Inherited);				
			}
			set { 
				sdt.gxTpr_Inherited = value;
			}
		}



		[DataMember(Name = @"Token", Order = 8)]
		public  string gxTpr_Token
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Token);				
			}
			set { 
				sdt.gxTpr_Token = value;
			}
		}



		[DataMember(Name = @"LoadProperties", Order = 9)]
		public  bool gxTpr_Loadproperties
		{
			get { 
				return sdt.gxTpr_Loadproperties;				
			}
			set { 
				sdt.gxTpr_Loadproperties = value;
			}
		}



		/// <summary>
		/// Exposed as nullable for the contract, but the getter never yields null because the
		/// stored value is a plain int.
		/// </summary>
		[DataMember(Name = @"Start", Order = 10)]
		public Nullable<int> gxTpr_Start
		{
			get { 
				return sdt.gxTpr_Start;				
			}
			set { 
				// A null sent by a client becomes 0, so an omitted start and an explicit 0 end up
				// the same.
				sdt.gxTpr_Start = (int)value.GetValueOrDefault();
			}
		}



		[DataMember(Name = @"Limit", Order = 11)]
		public Nullable<int> gxTpr_Limit
		{
			get { 
				return sdt.gxTpr_Limit;				
			}
			set { 
				sdt.gxTpr_Limit = (int)value.GetValueOrDefault();
			}
		}


		#endregion

		/// <summary>
		/// Casts the base class's stored item to this filter type; both getter and setter go
		/// through the base Sdt member.
		/// </summary>
		public SdtPermissionFilterSDT sdt
		{
			get { 
				return (SdtPermissionFilterSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// The data contract serializer does not run constructors, so without this hook sdt could
		/// be null when the setters run; the instance made here comes from the parameterless
		/// constructor, so it has no context and an empty Token.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtPermissionFilterSDT() ;
			}
		}
		#endregion
	}
}
