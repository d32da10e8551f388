/*
 * Defines the data shapes a login web service uses for its reply: a role entry holding one role
 * code, and a reply record holding version, numeric status, message and an optional nested user.
 * The two record classes can be turned into XML in two ways: readxml and writexml step through the
 * element stream by hand, while ToXml and FromXml go through XmlSerializer. ToJSON adds their
 * fields as object properties. The REST interface classes wrap an instance of a record and expose
 * its fields as data-contract members, right-trimming strings and turning the status number into
 * text. Nested objects pass a namespace marker down so that a child element does not repeat an
 * xmlns the parent already wrote.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.IO;
using System.Runtime.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Holds one role code; instances are read and written as the RoleItem element in the GAM
	/// namespace.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName = "GAMWSLoginOutUserSDT.RoleItem", Namespace = "GAM")]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Xml.Serialization.XmlRoot(ElementName = "GAMWSLoginOutUserSDT.RoleItem")]
	public class Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem : GxUserType
	{
		/// <summary>
		/// Static and private, and only ever assigned an empty table here, so JsonMap lookups find
		/// nothing.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml, so one instance should not read
		/// two streams at once.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode;
		/// <summary>
		/// Records the element name readxml started on, so the loop can tell when its closing tag
		/// is reached.
		/// </summary>
		protected string sTagName;
		/// <summary>
		/// Leaves context unset; the context overload is the one that calls initialize.
		/// </summary>
		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode = "";
		}

		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The table is created empty on first call and never filled, so this returns null for
		/// every value.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes this instance with XmlSerializer into memory under sNameSpace as the default
		/// namespace, leaving out the XML declaration when includeHeader is false.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string tmpString;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(xw, this, ns);
			// The stream position sits at the end after writing, so it must go back to the start
			// before the reader can return the text.
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader xs = new StreamReader(memoryStream);
			tmpString = xs.ReadToEnd();
			memoryStream.Close();
			return tmpString;
		}

		/// <summary>
		/// Blank or whitespace-only input returns early and leaves the current value as it was.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem deserialized;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(GetType(), "GAM");
			StringReader stringReader = new StringReader(s);
			deserialized = (Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem)xmlSerializer.Deserialize(stringReader);
			stringReader.Close();

			// Deserialization builds a separate object, so its field is copied onto this instance.
			gxTpr_Rolecode = deserialized.gxTpr_Rolecode;
		}

		/// <summary>
		/// Returns 1 on success; a negative value means a child failed, and its size is the loop
		/// pass on which it failed.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// For a simple element nothing is read and the result stays 1, leaving RoleCode
			// unchanged.
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader is back on a node with the starting tag name that is not
				// of node type 1, or until an error has made GXSoapError non-positive.
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					// The match needs the local name RoleCode, a node type other than 2, and the
					// GAM namespace URI; a RoleCode element in any other namespace counts as
					// unknown.
					if (StringUtil.StrCmp2(oReader.LocalName, "RoleCode") && oReader.NodeType != 2 && StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0)
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes rather than elements read, and the count is used as the
					// error code below.
					nOutParmCount = (short)(nOutParmCount + 1);
					// Any node that matched nothing adds to context.sSOAPErrMsg and sets the
					// result to the negated pass count, for example -2 on the second pass, which
					// ends the loop.
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}

				}
			}

			return GXSoapError;
		}
		/// <summary>
		/// Writes the state as well by default.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty or blank sName or sNameSpace falls back to the element name RoleItem and the
		/// namespace GAM.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "GAMWSLoginOutUserSDT.RoleItem";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the ten-character "[*:nosend]" prefix suppresses the xmlns
			// attribute, because the parent has already declared it.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Strips the prefix, so "[*:nosend]GAM" becomes "GAM", and the check below then
				// writes no extra xmlns.
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			oWriter.WriteElement("RoleCode", StringUtil.RTrim(gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode));
			// When the element's namespace is not GAM, the child is tagged with xmlns GAM right
			// after it is written.
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}
		/// <summary>
		/// Only RoleCode is added; includeState has no effect here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RoleCode", gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode, false);
		}

		[System.Xml.Serialization.XmlElement(ElementName = "RoleCode", Namespace = "GAM")]
		[System.Xml.Serialization.SoapElement(ElementName = "RoleCode")]
		public string gxTpr_Rolecode
		{
			get
			{
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode;
			}

			set
			{
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode = value;
			}

		}
		/// <summary>
		/// Resets the role code and the remembered tag name to empty strings.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_Rolecode = "";
			sTagName = "";
		}

	}
	/// <summary>
	/// Data-contract view of the user record: string getters right-trim the wrapped values, and
	/// setters pass values through unchanged.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "gamwslogin_v10GAMWSLoginOutUserSDT", Namespace = "GAM")]
	public class Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RESTInterface() : base()
		{
		}
		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RESTInterface(Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT psdt) : base(psdt)
		{
		}
		#region Properties

		[System.Runtime.Serialization.DataMemberAttribute(Name = "Code", Order = 0)]
		public string gxTpr_Code
		{
			get
			{
				// Right-trims, so trailing blanks never reach the REST output.
				return StringUtil.RTrim(sdt.gxTpr_Code);
			}

			set
			{
				sdt.gxTpr_Code = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "FirstName", Order = 1)]
		public string gxTpr_Firstname
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Firstname);
			}

			set
			{
				sdt.gxTpr_Firstname = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "LastName", Order = 2)]
		public string gxTpr_Lastname
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Lastname);
			}

			set
			{
				sdt.gxTpr_Lastname = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "EMail", Order = 3)]
		public string gxTpr_Email
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Email);
			}

			set
			{
				sdt.gxTpr_Email = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "Roles", Order = 4)]
		public GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_RESTInterface> gxTpr_Roles
		{
			get
			{
				// Builds a new wrapper collection over the user's roles on every get, so changes
				// to the returned object are made on those same role items.
				return new GxGenericCollection<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_RESTInterface>(sdt.gxTpr_Roles);
			}

			set
			{
				// Hands the user's existing roles collection to the incoming collection's
				// LoadCollection rather than replacing the reference.
				value.LoadCollection(sdt.gxTpr_Roles);
			}
		}

		#endregion
		#region Wrapper Properties
		/// <summary>
		/// Typed view of the base class's Sdt, which every property above reads and writes.
		/// </summary>
		public Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT sdt
		{
			get
			{
				return (Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this creates the wrapped
		/// record before any member setter uses sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT();
			}
		}
		#endregion
	}
	/// <summary>
	/// Reply record of the login service; User is kept null until it is read, assigned or first
	/// accessed through its getter.
	/// </summary>
	[System.Xml.Serialization.XmlRoot(ElementName = "GAMWSLoginOutSDT")]
	[System.Xml.Serialization.XmlType(TypeName = "GAMWSLoginOutSDT", Namespace = "GAM")]
	[System.Xml.Serialization.XmlInclude(typeof(Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT))]
	[System.ServiceModel.XmlSerializerFormat]
	[System.Serializable]
	public class Sdtgamwslogin_v10GAMWSLoginOutSDT : GxUserType
	{
		private static Hashtable mapper;
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsstatus;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion;
		protected string gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage;
		protected string sTagName;
		/// <summary>
		/// Null means no user: writexml and ToJSON skip the User element while the field is null.
		/// </summary>
		protected Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User=null ;
		public Sdtgamwslogin_v10GAMWSLoginOutSDT()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage = "";
		}

		public Sdtgamwslogin_v10GAMWSLoginOutSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string tmpString;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(GetType(), sNameSpace);
			MemoryStream memoryStream = new MemoryStream();
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(memoryStream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlSerializer.Serialize(xw, this, ns);
			memoryStream.Seek(0, SeekOrigin.Begin);
			StreamReader xs = new StreamReader(memoryStream);
			tmpString = xs.ReadToEnd();
			memoryStream.Close();
			return tmpString;
		}

		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			Sdtgamwslogin_v10GAMWSLoginOutSDT deserialized;
			System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(GetType(), "GAM");
			StringReader stringReader = new StringReader(s);
			deserialized = (Sdtgamwslogin_v10GAMWSLoginOutSDT)xmlSerializer.Deserialize(stringReader);
			stringReader.Close();

			gxTpr_Wsversion = deserialized.gxTpr_Wsversion;
			gxTpr_Wsstatus = deserialized.gxTpr_Wsstatus;
			gxTpr_Wsmessage = deserialized.gxTpr_Wsmessage;
			// Reading deserialized.gxTpr_User creates an empty user when the XML had none, so
			// after FromXml User is never null.
			gxTpr_User = deserialized.gxTpr_User;
		}

		/// <summary>
		/// Follows the same loop and error scheme as the role item's readxml, with four recognized
		/// children.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || (oReader.NodeType == 1)) && (GXSoapError > 0))
				{
					readOk = 0;
					// The four checks are separate ifs rather than else-ifs, so one loop pass can
					// take WSVersion, WSStatus and WSMessage in turn as the reader advances, and
					// the error code counts passes, not elements.
					if (StringUtil.StrCmp2(oReader.LocalName, "WSVersion") && oReader.NodeType != 2 && StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0)
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "WSStatus") && oReader.NodeType != 2 && StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0)
					{
						// Parses the text with "." as the decimal separator and casts to int,
						// which drops any fraction: "12.7" becomes 12.
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsstatus = (int)(NumberUtil.Val( oReader.Value, "."));
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "WSMessage") && oReader.NodeType != 2 && StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0)
					{
						gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage = oReader.Value;
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "User") && oReader.NodeType != 2 && StringUtil.StrCmp(oReader.NamespaceURI, "GAM") == 0)
					{
						// Reuses an existing user, so read values land on top of earlier ones.
						if ((gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User == null))
						{
							gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User = new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT(context);
						}
						// A User element that is simple and has no attributes is skipped without
						// parsing, leaving an empty user object.
						if (oReader.IsSimple == 0 || (oReader.AttributeCount > 0))
						{
							GXSoapError = gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User.readxml(oReader, "User");
						}
						if (GXSoapError > 0)
						{
							readOk = 1;
						}
						// Moves past the User node once the nested reader returns.
						GXSoapError = oReader.Read();
					}
					// Incremented once per pass, even when several children matched in that pass.
					nOutParmCount = (short)(nOutParmCount + 1);
					if (readOk == 0)
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount * -1);
					}

				}
			}

			return GXSoapError;
		}
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes WSVersion, WSStatus and WSMessage in that fixed order, then User only when it is
		/// set.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sXMLNs;
			if (string.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "GAMWSLoginOutSDT";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "GAM";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace) - 10));
			}
			oWriter.WriteElement("WSVersion", StringUtil.RTrim(gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// Formats the status as a 9-digit-wide number with no decimals and trims the padding,
			// so 200 is written as "200".
			oWriter.WriteElement("WSStatus", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsstatus), 9, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			oWriter.WriteElement("WSMessage", StringUtil.RTrim(gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage));
			if (StringUtil.StrCmp(sNameSpace, "GAM") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GAM");
			}
			// Checks the field directly rather than the getter, so a missing user is not created
			// just to be written.
			if (gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User != null)
			{
				// Under the GAM parent the child gets "[*:nosend]GAM" and skips its own xmlns;
				// under any other namespace it gets "GAM" and declares it.
				if (StringUtil.StrCmp(sNameSpace, "GAM") == 0)
				{
					sXMLNs =  "[*:nosend]GAM";
				}
				else
				{
					sXMLNs = "GAM";
				}
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User.writexml(oWriter, "User", sXMLNs);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
		}
		/// <summary>
		/// User is added only when set; the other three fields are always added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WSVersion", gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion, false);
			AddObjectProperty("WSStatus", gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsstatus, false);
			AddObjectProperty("WSMessage", gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage, false);
			if (gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User != null)
			{
				AddObjectProperty("User", gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User, false);
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "WSVersion", Namespace = "GAM")]
		[System.Xml.Serialization.SoapElement(ElementName = "WSVersion")]
		public string gxTpr_Wsversion
		{
			get
			{
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion;
			}

			set
			{
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion = value;
			}

		}
		[System.Xml.Serialization.XmlElement(ElementName = "WSStatus", Namespace = "GAM")]
		[System.Xml.Serialization.SoapElement(ElementName = "WSStatus")]
		public int gxTpr_Wsstatus
		{
			get
			{
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsstatus;
			}

			set
			{
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsstatus = value;
			}

		}
		[System.Xml.Serialization.XmlElement(ElementName = "WSMessage", Namespace = "GAM")]
		[System.Xml.Serialization.SoapElement(ElementName = "WSMessage")]
		public string gxTpr_Wsmessage
		{
			get
			{
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage;
			}

			set
			{
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage = value;
			}

		}
		[System.Xml.Serialization.XmlElement(ElementName = "User", Namespace = "GAM")]
		[System.Xml.Serialization.SoapElement(ElementName = "User")]
		public Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT gxTpr_User
		{
			// Never returns null: the first get creates an empty user with this context, and from
			// then on writexml and ToJSON include it.
			get
			{
				if(gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User==null )
				{
					 gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User = new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT(context);
				}
				return gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User;
			}

			set
			{
				gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User = value;
			}
		}
		/// <summary>
		/// Clearing the field makes writexml and ToJSON omit User again until the getter is next
		/// used.
		/// </summary>
		public void gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User_SetNull()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User = null;
		}
		/// <summary>
		/// Checks the field directly, since the getter would create a user and never report null.
		/// </summary>
		public bool gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User_IsNull()
		{
			if (gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_User == null)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Resets only the strings and tag name; WSStatus stays at 0 and User at null.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsversion = "";
			gxTv_Sdtgamwslogin_v10GAMWSLoginOutSDT_Wsmessage = "";
			sTagName = "";
		}

	}
	/// <summary>
	/// Data-contract view of the reply record; WSStatus crosses the boundary as a string.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "gamwslogin_v10GAMWSLoginOutSDT", Namespace = "GAM")]
	public class Sdtgamwslogin_v10GAMWSLoginOutSDT_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgamwslogin_v10GAMWSLoginOutSDT_RESTInterface() : base()
		{
		}
		public Sdtgamwslogin_v10GAMWSLoginOutSDT_RESTInterface(Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutSDT psdt) : base(psdt)
		{
		}
		#region Properties

		[System.Runtime.Serialization.DataMemberAttribute(Name = "WSVersion", Order = 0)]
		public string gxTpr_Wsversion
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Wsversion);
			}

			set
			{
				sdt.gxTpr_Wsversion = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "WSStatus", Order = 1)]
		public string gxTpr_Wsstatus
		{
			get
			{
				// Formats like writexml but left-trims only, so 42 becomes "42".
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Wsstatus), 9, 0));
			}

			set
			{
				// Parses with "." as the decimal separator and truncates to int, so "3.9" sets 3.
				sdt.gxTpr_Wsstatus = (int)(NumberUtil.Val( value, "."));
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "WSMessage", Order = 2)]
		public string gxTpr_Wsmessage
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Wsmessage);
			}

			set
			{
				sdt.gxTpr_Wsmessage = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "User", Order = 3)]
		public Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RESTInterface gxTpr_User
		{
			get
			{
				// Wraps the user through the record's getter, so reading this property creates an
				// empty user when none was set.
				return new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RESTInterface(sdt.gxTpr_User);
			}

			set
			{
				// Stores the incoming wrapper's underlying record, so both then point to the same
				// user object.
				sdt.gxTpr_User = value.sdt;
			}
		}

		#endregion
		#region Wrapper Properties
		public Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutSDT sdt
		{
			get
			{
				return (Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped record before data-contract members are assigned, since no
		/// constructor runs during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutSDT();
			}
		}
		#endregion
	}
	/// <summary>
	/// Data-contract view of an additional login parameter pair, made of an id and a value, both
	/// right-trimmed on read.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "gamwslogin_v10GAMWSLoginInAddParSDT", Namespace = "GAM")]
	public class Sdtgamwslogin_v10GAMWSLoginInAddParSDT_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgamwslogin_v10GAMWSLoginInAddParSDT_RESTInterface() : base()
		{
		}
		public Sdtgamwslogin_v10GAMWSLoginInAddParSDT_RESTInterface(Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT psdt) : base(psdt)
		{
		}
		#region Properties

		[System.Runtime.Serialization.DataMemberAttribute(Name = "GAMAddParId", Order = 0)]
		public string gxTpr_Gamaddparid
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Gamaddparid);
			}

			set
			{
				sdt.gxTpr_Gamaddparid = value;
			}
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name = "GAMAddParValue", Order = 1)]
		public string gxTpr_Gamaddparvalue
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Gamaddparvalue);
			}

			set
			{
				sdt.gxTpr_Gamaddparvalue = value;
			}
		}

		#endregion
		#region Wrapper Properties
		public Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT sdt
		{
			get
			{
				return (Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginInAddParSDT();
			}
		}
		#endregion
	}
	/// <summary>
	/// Data-contract view of a single role item, which the Roles property of the user wrapper uses
	/// as its element type.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "gamwslogin_v10GAMWSLoginOutUserSDT_RoleItem", Namespace = "GAM")]
	public class Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_RESTInterface : GxGenericCollectionItem<Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_RESTInterface() : base()
		{
		}
		public Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem_RESTInterface(Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem psdt) : base(psdt)
		{
		}
		#region Properties

		[System.Runtime.Serialization.DataMemberAttribute(Name = "RoleCode", Order = 0)]
		public string gxTpr_Rolecode
		{
			get
			{
				return StringUtil.RTrim(sdt.gxTpr_Rolecode);
			}

			set
			{
				sdt.gxTpr_Rolecode = value;
			}
		}

		#endregion
		#region Wrapper Properties
		public Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem sdt
		{
			get
			{
				return (Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem)Sdt;
			}

			set
			{
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure the role item exists before RoleCode is set during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new Jalnora.Security.API.Sdtgamwslogin_v10GAMWSLoginOutUserSDT_RoleItem();
			}
		}
		#endregion
	}
}
