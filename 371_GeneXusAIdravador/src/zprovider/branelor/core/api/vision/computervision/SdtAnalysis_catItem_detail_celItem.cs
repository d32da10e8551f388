/*
 * Holds one celebrity entry, made of a name, an optional face rectangle and a confidence value,
 * and serializes it to XML/SOAP, to JSON through ToJSON, and through
 * SdtAnalysis_catItem_detail_celItem_RESTInterface to DataContract REST output. It follows the
 * category item's pattern. Tracked setters call SetDirty, and the face rectangle pairs its
 * reference with an _N flag. The confidence decimal is exposed as invariant-culture text for XML
 * and as StringUtil.Str text for REST.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
	[XmlRoot(ElementName = @"Analysis.catItem.detail.celItem")]
	[XmlType(TypeName = @"Analysis.catItem.detail.celItem" , Namespace = @"DravaDor")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnalysis_catItem_detail_celItem : GxUserType
	{
		private static Hashtable mapper;
		public SdtAnalysis_catItem_detail_celItem()
		{
			/* Constructor for serialization */
			gxTv_SdtAnalysis_catItem_detail_celItem_Name = "";
		}

		/// <summary>
		/// Unlike the parameterless constructor, this one stores the context that the
		/// face-rectangle getter hands to any rectangle it creates, and runs initialize to mark the
		/// rectangle null.
		/// </summary>
		public SdtAnalysis_catItem_detail_celItem(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits name, then faceRectangle only when its field is non-null, then confidence,
		/// matching the member order given by the REST wrapper's Order values.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);
			if (gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle != null)
			{
				AddObjectProperty("faceRectangle", gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle, false);
			}
			AddObjectProperty("confidence", gxTpr_Confidence, false);
			return;
		}

		[SoapElement(ElementName="name")]
		[XmlElement(ElementName="name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtAnalysis_catItem_detail_celItem_Name;
			}

			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="faceRectangle")]
		[SoapElement(ElementName="faceRectangle")]
		public SdtAnalysis_catItem_detail_celItem_faceRectangle gxTpr_Facerectangle
		{
			// Creates an empty rectangle on first read and clears the null flag, so merely reading
			// this property makes a later ToJSON include faceRectangle.
			get {
				if (gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle == null)
				{
					gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle = new SdtAnalysis_catItem_detail_celItem_faceRectangle(context);
				}
				gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_N = false;
				SetDirty("Facerectangle");
				return gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle;
			}

			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_N = false;
				gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle = value;
				SetDirty("Facerectangle");
			}
		}

		public void gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_SetNull()
		{
			gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_N = true;
			gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle = null;
		}

		public bool gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_IsNull()
		{
			if (gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle == null)
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Requires both an existing rectangle and that rectangle's own ShouldSerializeSdtJson, so
		/// an existing rectangle can still be left out of REST output.
		/// </summary>
		public bool ShouldSerializegxTpr_Facerectangle_Json()
		{
			return ((gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle != null) && ((SdtAnalysis_catItem_detail_celItem_faceRectangle)gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle).ShouldSerializeSdtJson());
		}

		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				// Invariant culture keeps a dot as separator, e.g. 0.93m becomes "0.93" on any
				// server culture.
				return Convert.ToString(gxTv_SdtAnalysis_catItem_detail_celItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				// Does not call SetDirty, unlike gxTpr_Confidence, so a value set through the XML
				// string form leaves Confidence unmarked.
				gxTv_SdtAnalysis_catItem_detail_celItem_Confidence = (decimal)(NumberUtil.Val( value));
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtAnalysis_catItem_detail_celItem_Confidence;
			}

			set {
				gxTv_SdtAnalysis_catItem_detail_celItem_Confidence = (decimal)(value);
				SetDirty("Confidence");
			}
		}

		/// <summary>
		/// Always true, so a celebrity item is never left out on its own account.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtAnalysis_catItem_detail_celItem_Name;

		protected bool gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_N;
		protected decimal gxTv_SdtAnalysis_catItem_detail_celItem_Confidence;
		protected SdtAnalysis_catItem_detail_celItem_faceRectangle gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle =  null ;

		#endregion

		#region Initialization
		public void initialize( )
		{
			gxTv_SdtAnalysis_catItem_detail_celItem_Name = "";

			gxTv_SdtAnalysis_catItem_detail_celItem_Facerectangle_N = true;
		}
		#endregion
	}

	[DataContract(Name = @"Analysis.catItem.detail.celItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAnalysis_catItem_detail_celItem_RESTInterface : GxGenericCollectionItem<SdtAnalysis_catItem_detail_celItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalysis_catItem_detail_celItem_RESTInterface()
		{
		}

		public SdtAnalysis_catItem_detail_celItem_RESTInterface(SdtAnalysis_catItem_detail_celItem psdt) : base(psdt)
		{
		}

		[DataMember(Name="name", Order=0)]
		public string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name;			
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="faceRectangle", Order=1, EmitDefaultValue=false)]
		public SdtAnalysis_catItem_detail_celItem_faceRectangle_RESTInterface gxTpr_Facerectangle
		{
			get {
				// The model getter runs only after the check found a rectangle, so nothing is
				// created here, but the read still clears the null flag and marks Facerectangle
				// dirty on the model.
				if (sdt.ShouldSerializegxTpr_Facerectangle_Json())  
					return new SdtAnalysis_catItem_detail_celItem_faceRectangle_RESTInterface(sdt.gxTpr_Facerectangle);  
				else
					return null;			
			}

			set {
				// Stores the wrapper's model object itself, so both share one rectangle instance;
				// a null value is dereferenced and throws.
				sdt.gxTpr_Facerectangle = value.sdt;
			}
		}

		[DataMember(Name="confidence", Order=2)]
		public string gxTpr_Confidence
		{
			get {
				// Formats with StringUtil.Str at length 10 and 5 decimals and trims the leading
				// padding, so the REST text is produced differently from the XML text above.
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Confidence, 10, 5));
			}

			set {
				// Passes "." to NumberUtil.Val as the decimal separator, independent of the server
				// culture.
				sdt.gxTpr_Confidence = (decimal)(NumberUtil.Val(value, "."));
			}
		}

		public SdtAnalysis_catItem_detail_celItem sdt
		{
			get {
				return (SdtAnalysis_catItem_detail_celItem)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtAnalysis_catItem_detail_celItem() ;
			}
		}
	}
}
