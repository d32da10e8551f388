/*
 * Holds the parameter set of an output context: one flag and seven strings. Two of the strings are
 * image values, each paired with a "_GXI" companion. Every string starts as "" under either
 * constructor, and ToJSON writes all eight members on every call in a fixed order. The REST
 * wrapper forwards most members unchanged but computes each image member from its pair: the main
 * value made relative by PathUtil when it is non-blank, otherwise the trimmed companion.
 * ShouldSerializeSdtJson is always true, so the containing outputContextsItem's parameters check
 * depends only on whether this object exists.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowResult.queryResult.outputContextsItem.parameters")]
	[XmlType(TypeName="DialogflowResult.queryResult.outputContextsItem.parameters" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowResult_queryResult_outputContextsItem_parameters : GxUserType
	{
		/// <summary>
		/// Sets all seven strings to "" directly because initialize is not called here; the bool
		/// keeps its default of false.
		/// </summary>
		public SdtDialogflowResult_queryResult_outputContextsItem_parameters(  )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage_gxi = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage_gxi = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsession = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxaction = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxuserinput = "";

		}

		/// <summary>
		/// Goes through initialize, which gives the same starting state as the parameterless
		/// constructor: all strings "" and the flag false.
		/// </summary>
		public SdtDialogflowResult_queryResult_outputContextsItem_parameters( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// mapper is private and never filled, so every key maps to null.
		/// </summary>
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// There are no presence checks: all eight keys are written every time, so empty
			// strings and a false flag still appear. Leaving out the _GXI keys, the order matches
			// the Order values in the REST wrapper.
			AddObjectProperty("GXSetImageResponse", gxTpr_Gxsetimageresponse, false);


			AddObjectProperty("GXResponseImage", gxTpr_Gxresponseimage, false);


			AddObjectProperty("GXResponseImage_GXI", gxTpr_Gxresponseimage_gxi, false);


			AddObjectProperty("GXImage", gxTpr_Gximage, false);


			AddObjectProperty("GXImage_GXI", gxTpr_Gximage_gxi, false);


			AddObjectProperty("GXSession", gxTpr_Gxsession, false);


			AddObjectProperty("GXAction", gxTpr_Gxaction, false);


			AddObjectProperty("GXUserInput", gxTpr_Gxuserinput, false);

		}

		[SoapElement(ElementName="GXSetImageResponse")]
		[XmlElement(ElementName="GXSetImageResponse"  )]
		public bool gxTpr_Gxsetimageresponse
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsetimageresponse ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsetimageresponse = value;
				SetDirty("Gxsetimageresponse");
			}

		}

		/// <summary>
		/// Carries the GxUpload attribute, as GXImage does, but the _GXI companion members do not.
		/// The getter and setter return and store the text as given, with no trimming.
		/// </summary>
		[SoapElement(ElementName="GXResponseImage")]
		[XmlElement(ElementName="GXResponseImage"  )]
		[GxUpload()]
		public string gxTpr_Gxresponseimage
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage = value;
				SetDirty("Gxresponseimage");
			}

		}

		/// <summary>
		/// Companion of GXResponseImage. The REST wrapper returns it only when the main value is
		/// blank after right-trimming.
		/// </summary>
		[SoapElement(ElementName="GXResponseImage_GXI")]
		[XmlElement(ElementName="GXResponseImage_GXI"  )]
		public string gxTpr_Gxresponseimage_gxi
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage_gxi ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage_gxi = value;
				SetDirty("Gxresponseimage_gxi");
			}

		}

		[SoapElement(ElementName="GXImage")]
		[XmlElement(ElementName="GXImage"  )]
		[GxUpload()]
		public string gxTpr_Gximage
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage = value;
				SetDirty("Gximage");
			}

		}

		[SoapElement(ElementName="GXImage_GXI")]
		[XmlElement(ElementName="GXImage_GXI"  )]
		public string gxTpr_Gximage_gxi
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage_gxi ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage_gxi = value;
				SetDirty("Gximage_gxi");
			}

		}

		[SoapElement(ElementName="GXSession")]
		[XmlElement(ElementName="GXSession"  )]
		public string gxTpr_Gxsession
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsession ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsession = value;
				SetDirty("Gxsession");
			}

		}

		[SoapElement(ElementName="GXAction")]
		[XmlElement(ElementName="GXAction"  )]
		public string gxTpr_Gxaction
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxaction ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxaction = value;
				SetDirty("Gxaction");
			}

		}

		[SoapElement(ElementName="GXUserInput")]
		[XmlElement(ElementName="GXUserInput"  )]
		public string gxTpr_Gxuserinput
		{
			get {
				return gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxuserinput ;
			}

			set {
				gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxuserinput = value;
				SetDirty("Gxuserinput");
			}

		}

		#endregion

		#region Extensions

		#endregion

		/// <summary>
		/// Always true, so an existing parameters object is always included by outputContextsItem.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// The static backing field is shared by all instances of this type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		#region Initialization

		/// <summary>
		/// Resets all seven strings to "" but leaves the flag alone, so calling this again on a
		/// used instance keeps Gxsetimageresponse as it was.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage_gxi = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage_gxi = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsession = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxaction = "";
			gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxuserinput = "";
			return  ;
		}
		#endregion

		#region Declaration
		private static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Field order here differs from the output order, which follows ToJSON and the REST Order
		/// values.
		/// </summary>
		protected bool gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsetimageresponse;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage_gxi;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxresponseimage;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage_gxi;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gximage;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxsession;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxaction;
		protected string gxTv_SdtDialogflowResult_queryResult_outputContextsItem_parameters_Gxuserinput;
		#endregion

	}
	#region Rest interface
	[GeneXus.Utils.GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute( Name="DialogflowResult.queryResult.outputContextsItem.parameters", Namespace="Chatbot")]
	public class SdtDialogflowResult_queryResult_outputContextsItem_parameters_RESTInterface : GxGenericCollectionItem<SdtDialogflowResult_queryResult_outputContextsItem_parameters>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDialogflowResult_queryResult_outputContextsItem_parameters_RESTInterface( ) : base()
		{
		}

		public SdtDialogflowResult_queryResult_outputContextsItem_parameters_RESTInterface( SdtDialogflowResult_queryResult_outputContextsItem_parameters psdt ) : base(psdt)
		{
		}
	
		#region Rest Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name="GXSetImageResponse", Order=0)]
		public  bool gxTpr_Gxsetimageresponse
		{
			get {
				return sdt.gxTpr_Gxsetimageresponse ;
			}

			set {
				sdt.gxTpr_Gxsetimageresponse = value;
			}
		}

		[GeneXus.Utils.GxUpload()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="GXResponseImage", Order=1)]
		public  string gxTpr_Gxresponseimage
		{
			get {
				// Right-trims the stored image value. If nothing is left, the right-trimmed _GXI
				// companion is returned; otherwise the stored value goes through
				// PathUtil.RelativePath. Example: GXResponseImage "   " with companion "x.png  "
				// yields "x.png". The setter writes only the main value, so the companion never
				// changes through this wrapper.
				return (String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gxresponseimage)) ? StringUtil.RTrim( sdt.gxTpr_Gxresponseimage_gxi) : PathUtil.RelativePath( sdt.gxTpr_Gxresponseimage)) ;
			}

			set {
				sdt.gxTpr_Gxresponseimage = value;
			}
		}

		[GeneXus.Utils.GxUpload()]
		[System.Runtime.Serialization.DataMemberAttribute(Name="GXImage", Order=2)]
		public  string gxTpr_Gximage
		{
			get {
				// Applies the same rule to GXImage: a value that is blank after RTrim falls back
				// to the right-trimmed Gximage_gxi, and any other value is returned as the
				// relative path of Gximage.
				return (String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Gximage)) ? StringUtil.RTrim( sdt.gxTpr_Gximage_gxi) : PathUtil.RelativePath( sdt.gxTpr_Gximage)) ;
			}

			set {
				sdt.gxTpr_Gximage = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GXSession", Order=3)]
		public  string gxTpr_Gxsession
		{
			get {
				// A plain pass-through, like the other non-image strings; no companion or path
				// handling applies.
				return sdt.gxTpr_Gxsession ;
			}

			set {
				sdt.gxTpr_Gxsession = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GXAction", Order=4)]
		public  string gxTpr_Gxaction
		{
			get {
				return sdt.gxTpr_Gxaction ;
			}

			set {
				sdt.gxTpr_Gxaction = value;
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name="GXUserInput", Order=5)]
		public  string gxTpr_Gxuserinput
		{
			get {
				return sdt.gxTpr_Gxuserinput ;
			}

			set {
				sdt.gxTpr_Gxuserinput = value;
			}
		}

		#endregion

		#region Rest Properties
		public SdtDialogflowResult_queryResult_outputContextsItem_parameters sdt
		{
			get {
				return (SdtDialogflowResult_queryResult_outputContextsItem_parameters)Sdt ;
			}

			set {
				Sdt =  value ;
			}
		}

		/// <summary>
		/// Runs before members are set, because the data-contract serializer skips constructors.
		/// The parameterless constructor gives all strings "", so members missing from the input
		/// stay empty. The _GXI companions, which this wrapper has no members for, always stay "".
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowResult_queryResult_outputContextsItem_parameters() ;
			}
		}
		#endregion
	}
	#endregion
}
