/*
 * Holds four decimals h, w, x and y with a name and a type string, and moves them between this
 * object and XML, SOAP, GeneXus JSON and a REST data contract. The decimals are stored as decimal;
 * XML and SOAP reach them through string twin properties, while the REST wrapper formats them
 * itself. The typed setters pass each property name to SetDirty, and ToJSON writes all six keys.
 * The RESTInterface class forwards every member to the wrapped instance and creates one before
 * deserialization fills it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
	/// <summary>
	/// XmlRoot and XmlType set the dot-separated element and type name and the DravaDor namespace,
	/// so renaming them changes the XML shape.
	/// </summary>
	[XmlRoot(ElementName="ImageResponse.dataItem.resultsItem.logoDataItem")]
	[XmlType(TypeName="ImageResponse.dataItem.resultsItem.logoDataItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtImageResponse_dataItem_resultsItem_logoDataItem : GxUserType
	{
		/// <summary>
		/// Leaves H, W, X and Y at decimal zero and the strings empty, but sets no context and does
		/// not call initialize; XmlSerializer and checkSdt build instances this way.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_logoDataItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Name = "";

			gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Type = "";

		}

		/// <summary>
		/// Keeps the context, then initialize empties Name and Type; the four decimals stay at
		/// zero.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_logoDataItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created on first use; nothing in this class adds entries, so
		/// a Hashtable lookup of any key, for example JsonMap("h"), returns null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Passes includeState as true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the keys in the fixed order h, w, x, y, name, type through the public getters;
		/// the numbers are passed as decimals, not as the strings XML uses.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
		
			AddObjectProperty("h", gxTpr_H, false);


			AddObjectProperty("w", gxTpr_W, false);


			AddObjectProperty("x", gxTpr_X, false);


			AddObjectProperty("y", gxTpr_Y, false);


			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("type", gxTpr_Type, false);
			return;
		}

		/// <summary>
		/// XML and SOAP element for H. A read formats with the invariant culture, so 12.5 becomes
		/// "12.5" even under a comma-decimal locale. A write parses with NumberUtil.Val and stores
		/// straight into the field, without the SetDirty call that gxTpr_H makes.
		/// </summary>
		[SoapElement(ElementName="h" )]
		[XmlElement(ElementName="h"   )]
		public   string gxTpr_H_double {
			get {
							return Convert.ToString(gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_H, CultureInfo.InvariantCulture) ;
						}
			set {
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_H = NumberUtil.Val( value);
					}
		}

		/// <summary>
		/// Typed view of H, hidden from XML and SOAP so that the element h comes only from the
		/// string twin; every set passes "H" to SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]		
		public  decimal gxTpr_H {
			get{
				return gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_H;
			}
			set{
				
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_H = value;
						SetDirty("H");
					}
		}

		/// <summary>
		/// W, X and Y follow the same pair pattern as H: an invariant-culture string twin for XML
		/// and SOAP that writes the field directly, and a typed decimal property that calls
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="w" )]
		[XmlElement(ElementName="w"   )]
		public   string gxTpr_W_double {
			get {
							return Convert.ToString(gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_W, CultureInfo.InvariantCulture) ;
						}
			set {
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_W = NumberUtil.Val( value);
					}
		}

		[SoapIgnore]
		[XmlIgnore]		
		public  decimal gxTpr_W {
			get{
				return gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_W;
			}
			set{
				
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_W = value;
						SetDirty("W");
					}
		}

		[SoapElement(ElementName="x" )]
		[XmlElement(ElementName="x"   )]
		public   string gxTpr_X_double {
			get {
							return Convert.ToString(gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_X, CultureInfo.InvariantCulture) ;
						}
			set {
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_X = NumberUtil.Val( value);
					}
		}

		[SoapIgnore]
		[XmlIgnore]		
		public  decimal gxTpr_X {
			get{
				return gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_X;
			}
			set{
				
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_X = value;
						SetDirty("X");
					}
		}

		[SoapElement(ElementName="y" )]
		[XmlElement(ElementName="y"   )]
		public   string gxTpr_Y_double {
			get {
							return Convert.ToString(gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Y, CultureInfo.InvariantCulture) ;
						}
			set {
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Y = NumberUtil.Val( value);
					}
		}

		[SoapIgnore]
		[XmlIgnore]		
		public  decimal gxTpr_Y {
			get{
				return gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Y;
			}
			set{
				
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Y = value;
						SetDirty("Y");
					}
		}

		/// <summary>
		/// Name and Type are stored as given, with no conversion; a null set stays null, not the
		/// empty string the constructors use.
		/// </summary>
		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public  string gxTpr_Name
		{
			get{
				return gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Name;
			}
			set{
				
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Name=value;
						SetDirty("Name");
					}
		}

		[SoapElement(ElementName="type" )]
		[XmlElement(ElementName="type"   )]
		public  string gxTpr_Type
		{
			get{
				return gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Type;
			}
			set{
				
						gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Type=value;
						SetDirty("Type");
					}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
            return true;
		}



		/// <summary>
		/// Backed by a static field, so a value set here is shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps=value;
			}
		}

		 
		/// <summary>
		/// Resets only Name and Type; H, W, X and Y keep their current values, so calling this on a
		/// used object does not zero the coordinates.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Name = "";
			gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Type = "";
			return  ;
		}



		#region private
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_H ;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_W ;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_X ;
		protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Y ;
		protected string gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Name ;
		protected string gxTv_SdtImageResponse_dataItem_resultsItem_logoDataItem_Type ;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// Holds no values of its own: every member reads and writes through sdt, so edits made here
	/// land in the wrapped object.
	/// </summary>
	[DataContract(Name=@"ImageResponse.dataItem.resultsItem.logoDataItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtImageResponse_dataItem_resultsItem_logoDataItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem_logoDataItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImageResponse_dataItem_resultsItem_logoDataItem_RESTInterface( ) : base()
		{	
		}

		public SdtImageResponse_dataItem_resultsItem_logoDataItem_RESTInterface( SdtImageResponse_dataItem_resultsItem_logoDataItem psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// A read passes H to StringUtil.Str with 10 and 5 and strips leading spaces from the
		/// result. A write passes "." to NumberUtil.Val and goes through gxTpr_H, so unlike the XML
		/// twin it does call SetDirty.
		/// </summary>
		[DataMember(Name="h", Order=0)]
		public  string gxTpr_H
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_H, 10, 5));
				}
			set { 
					sdt.gxTpr_H = NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="w", Order=1)]
		public  string gxTpr_W
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_W, 10, 5));
				}
			set { 
					sdt.gxTpr_W = NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="x", Order=2)]
		public  string gxTpr_X
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_X, 10, 5));
				}
			set { 
					sdt.gxTpr_X = NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="y", Order=3)]
		public  string gxTpr_Y
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Y, 10, 5));
				}
			set { 
					sdt.gxTpr_Y = NumberUtil.Val( value, ".");
				}
		}

		/// <summary>
		/// Order values 0 to 5 fix the member sequence in the contract; name and type pass through
		/// unchanged.
		/// </summary>
		[DataMember(Name="name", Order=4)]
		public  string gxTpr_Name
		{
			get { 
					return sdt.gxTpr_Name;
				}
			set { 
					sdt.gxTpr_Name = value;
				}
		}

		[DataMember(Name="type", Order=5)]
		public  string gxTpr_Type
		{
			get { 
					return sdt.gxTpr_Type;
				}
			set { 
					sdt.gxTpr_Type = value;
				}
		}


		/// <summary>
		/// Typed alias for the base Sdt slot; both names refer to the same stored object.
		/// </summary>
		public SdtImageResponse_dataItem_resultsItem_logoDataItem sdt
		{
			get { 
				return (SdtImageResponse_dataItem_resultsItem_logoDataItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so without this sdt would be
		/// null when the member setters run. The new instance comes from the parameterless
		/// constructor, so it has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImageResponse_dataItem_resultsItem_logoDataItem() ;
			}
		}
	}
	#endregion
}
