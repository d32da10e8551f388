/*
 * Models a toolbar as a list of SdtgxuiButton items plus a SeparateAll flag and a MaxButtons
 * count, serializable to XML, SOAP and JSON. The button list is held in one field shared by two
 * properties: gxTpr_Buttons_GXBaseCollection is the XML and SOAP array, and gxTpr_Buttons is the
 * accessor for code. Both create an empty list on first read, so callers never get null from them,
 * while ToJSON reads the field directly and adds Buttons only once the list has been created.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Web.Services.Protocols;
namespace Jalnora.NormeTra
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxuiToolbar" )]
	[XmlType(TypeName="gxuiToolbar" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	public class SdtgxuiToolbar : GxUserType
	{
		/// <summary>
		/// Sets nothing, so Buttons starts null, SeparateAll false and MaxButtons 0, and Buttons_N
		/// stays false because initialize is not called.
		/// </summary>
		public SdtgxuiToolbar( )
		{
			/* Constructor for serialization */
		}

		public SdtgxuiToolbar(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// A created but empty list is still written here, whereas
			// ShouldSerializegxTpr_Buttons_GXBaseCollection_Json returns false for it.
			if (gxTv_SdtgxuiToolbar_Buttons != null)
			{
				AddObjectProperty("Buttons", gxTv_SdtgxuiToolbar_Buttons, false);
			}

			AddObjectProperty("SeparateAll", gxTpr_Separateall, false);


			AddObjectProperty("MaxButtons", gxTpr_Maxbuttons, false);
		}
		#endregion

		[SoapElement(ElementName="Buttons" )]
		[XmlArray(ElementName="Buttons"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtgxuiButton> gxTpr_Buttons_GXBaseCollection
		{
			get {
				if (gxTv_SdtgxuiToolbar_Buttons == null)
				{
					gxTv_SdtgxuiToolbar_Buttons = new GXBaseCollection<SdtgxuiButton>(context, "gxuiButton", "");
				}
				return gxTv_SdtgxuiToolbar_Buttons; 
			}
			set {
				gxTv_SdtgxuiToolbar_Buttons_N = false;
				gxTv_SdtgxuiToolbar_Buttons=value;
			}
		}

		[ SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtgxuiButton> gxTpr_Buttons
		{
			// Reading clears Buttons_N as well as creating the list, so a caller that reads this
			// to add buttons marks the list as present.
			get {
				if (gxTv_SdtgxuiToolbar_Buttons == null)
				{
					gxTv_SdtgxuiToolbar_Buttons = new GXBaseCollection<SdtgxuiButton>(context, "gxuiButton", "");
				}
				gxTv_SdtgxuiToolbar_Buttons_N = false;
				return gxTv_SdtgxuiToolbar_Buttons; 
			}
			set {
				gxTv_SdtgxuiToolbar_Buttons_N = false;
				gxTv_SdtgxuiToolbar_Buttons=value;
				SetDirty("Buttons");
			}
		}

		public void gxTv_SdtgxuiToolbar_Buttons_SetNull()
		{
			gxTv_SdtgxuiToolbar_Buttons_N = true;
			gxTv_SdtgxuiToolbar_Buttons = null;
		}

		public bool gxTv_SdtgxuiToolbar_Buttons_IsNull()
		{
			return gxTv_SdtgxuiToolbar_Buttons == null;
		}

		/// <summary>
		/// The REST wrapper uses this to decide whether to emit Buttons; a list holding two buttons
		/// returns true, while a newly created empty list returns false.
		/// </summary>
		public bool ShouldSerializegxTpr_Buttons_GXBaseCollection_Json()
		{
			return gxTv_SdtgxuiToolbar_Buttons != null && gxTv_SdtgxuiToolbar_Buttons.Count > 0 ;
		}
		[SoapElement(ElementName="SeparateAll")]
		[XmlElement(ElementName="SeparateAll")]
		public bool gxTpr_Separateall
		{
			get {
				return gxTv_SdtgxuiToolbar_Separateall; 
			}
			set {
				gxTv_SdtgxuiToolbar_Separateall = value;
				SetDirty("Separateall");
			}
		}




		/// <summary>
		/// Held as a short and stored exactly as given; the setter applies no bounds of its own.
		/// </summary>
		[SoapElement(ElementName="MaxButtons")]
		[XmlElement(ElementName="MaxButtons")]
		public short gxTpr_Maxbuttons
		{
			get {
				return gxTv_SdtgxuiToolbar_Maxbuttons; 
			}
			set {
				gxTv_SdtgxuiToolbar_Maxbuttons = value;
				SetDirty("Maxbuttons");
			}
		}




		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Initialization

		public void initialize()
		{
			gxTv_SdtgxuiToolbar_Buttons_N=true;
			return  ;
		}
		#endregion

		#region Declaration

		protected bool gxTv_SdtgxuiToolbar_Buttons_N;
		protected bool gxTv_SdtgxuiToolbar_Separateall ;
		protected short gxTv_SdtgxuiToolbar_Maxbuttons ;
		protected GXBaseCollection<SdtgxuiButton> gxTv_SdtgxuiToolbar_Buttons=null ;
		#endregion
	}
}
