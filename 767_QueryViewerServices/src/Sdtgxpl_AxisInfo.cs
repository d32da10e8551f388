/*
 * Holds one axis setting (data field name, visibility, axis, position, order and subtotals flag)
 * as a GxUserType that serializes to XML, SOAP and JSON. Each property setter records the changed
 * field through SetDirty. ToJSON writes all six fields in a fixed order. The companion REST class
 * at the end of the file wraps an instance for DataContract JSON: it trims strings on read and
 * carries Position as a string.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Security;
using System.Reflection;

namespace QueryViewer.Services
{
	[XmlRoot(ElementName = "gxpl_AxisInfo")]
	[XmlType(TypeName = "gxpl_AxisInfo" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]	public class Sdtgxpl_AxisInfo : GxUserType
	{
		/// <summary>
		/// The parameterless constructor sets the three strings to "" so they are never null before
		/// assignment, and leaves context unset. Visible, Subtotals and Position start at false,
		/// false and 0.
		/// </summary>
		public Sdtgxpl_AxisInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_AxisInfo_Datafield = "";
			gxTv_Sdtgxpl_AxisInfo_Axis = "";
			gxTv_Sdtgxpl_AxisInfo_Order = "";

		}

		public Sdtgxpl_AxisInfo(IGxContext context)
		{
			this.context = context;	
			// initialize repeats the same string defaults after context is stored.
			initialize();
		}
		static Hashtable mapper;
		/// <summary>
		/// mapper is static and so shared by every instance. Hashtable returns null for a missing
		/// key, so with the empty table created here every lookup yields null.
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
			// Always serializes with includeState set to true.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// includeState is not consulted: all six properties are always added, in this order,
			// whatever their values.
			AddObjectProperty("DataField", gxTpr_Datafield, false);
			AddObjectProperty("Visible", gxTpr_Visible, false);
			AddObjectProperty("Axis", gxTpr_Axis, false);
			AddObjectProperty("Position", gxTpr_Position, false);
			AddObjectProperty("Order", gxTpr_Order, false);
			AddObjectProperty("Subtotals", gxTpr_Subtotals, false);
			return;
		}

		[SoapElement(ElementName="DataField" )]
		[XmlElement(ElementName="DataField"   )]
		public string gxTpr_Datafield
		{
			get {
				return gxTv_Sdtgxpl_AxisInfo_Datafield; 
			}
			set {
				 
				gxTv_Sdtgxpl_AxisInfo_Datafield = value;
				// Each setter reports its field name to SetDirty, so assigning a value, even an
				// unchanged one, marks that field.
				SetDirty("Datafield");
			}
		}

		[SoapElement(ElementName="Visible" )]
		[XmlElement(ElementName="Visible"   )]
		public bool gxTpr_Visible
		{
			get {
				return gxTv_Sdtgxpl_AxisInfo_Visible; 
			}
			set {
				 
				gxTv_Sdtgxpl_AxisInfo_Visible = value;
				SetDirty("Visible");
			}
		}

		[SoapElement(ElementName="Axis" )]
		[XmlElement(ElementName="Axis"   )]
		public string gxTpr_Axis
		{
			get {
				return gxTv_Sdtgxpl_AxisInfo_Axis; 
			}
			set {
				 
				gxTv_Sdtgxpl_AxisInfo_Axis = value;
				SetDirty("Axis");
			}
		}

		[SoapElement(ElementName="Position" )]
		[XmlElement(ElementName="Position"   )]
		public long gxTpr_Position
		{
			get {
				return gxTv_Sdtgxpl_AxisInfo_Position; 
			}
			set {
				 
				gxTv_Sdtgxpl_AxisInfo_Position = value;
				SetDirty("Position");
			}
		}

		[SoapElement(ElementName="Order" )]
		[XmlElement(ElementName="Order"   )]
		public string gxTpr_Order
		{
			get {
				return gxTv_Sdtgxpl_AxisInfo_Order; 
			}
			set {
				 
				gxTv_Sdtgxpl_AxisInfo_Order = value;
				SetDirty("Order");
			}
		}

		[SoapElement(ElementName="Subtotals" )]
		[XmlElement(ElementName="Subtotals"   )]
		public bool gxTpr_Subtotals
		{
			get {
				return gxTv_Sdtgxpl_AxisInfo_Subtotals; 
			}
			set {
				 
				gxTv_Sdtgxpl_AxisInfo_Subtotals = value;
				SetDirty("Subtotals");
			}
		}



		/// <summary>
		/// Always true, so an AxisInfo is emitted even when every field still holds its default.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}



		#region Declaration

		/// <summary>
		/// _typeProps is static, so whatever TypeInfo is set to applies to every instance of this
		/// type.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}


		public void initialize( )
		{

			gxTv_Sdtgxpl_AxisInfo_Datafield = "";
			gxTv_Sdtgxpl_AxisInfo_Axis = "";
			gxTv_Sdtgxpl_AxisInfo_Order = "";
			return  ;
		}

		protected string gxTv_Sdtgxpl_AxisInfo_Datafield;
		 
		protected bool gxTv_Sdtgxpl_AxisInfo_Visible;
		 
		protected string gxTv_Sdtgxpl_AxisInfo_Axis;
		 
		protected long gxTv_Sdtgxpl_AxisInfo_Position;
		 
		protected string gxTv_Sdtgxpl_AxisInfo_Order;
		 
		protected bool gxTv_Sdtgxpl_AxisInfo_Subtotals;
		 

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of Sdtgxpl_AxisInfo. Each property forwards to the wrapped object, so
	/// writes go through its setters and mark fields dirty.
	/// </summary>
	[DataContract(Name = @"gxpl_AxisInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_AxisInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_AxisInfo>, System.Web.SessionState.IRequiresSessionState
	{
	    public Sdtgxpl_AxisInfo_RESTInterface( ) : base()
	    {	
	    }

	    public Sdtgxpl_AxisInfo_RESTInterface( Sdtgxpl_AxisInfo psdt ) : base(psdt)
	    {	
	    }

	    [DataMember( Name = "DataField" , Order = 0 )]
	    public  string gxTpr_Datafield
	    {
	       get { 
	               return StringUtil.RTrim( sdt.gxTpr_Datafield);

	       }
	       set { 
	                sdt.gxTpr_Datafield = value;
	       }
	    }

	    [DataMember( Name = "Visible" , Order = 1 )]
	    public bool gxTpr_Visible
	    {
	       get { 
	               return sdt.gxTpr_Visible;

	       }
	       set { 
	                sdt.gxTpr_Visible = value;
	       }
	    }

	    [DataMember( Name = "Axis" , Order = 2 )]
	    public  string gxTpr_Axis
	    {
	       get { 
	               return StringUtil.RTrim( sdt.gxTpr_Axis);

	       }
	       set { 
	                sdt.gxTpr_Axis = value;
	       }
	    }

	    [DataMember( Name = "Position" , Order = 3 )]
	    public  string gxTpr_Position
	    {
	       get { 
	                // Position 7 is formatted into a 12-wide field with no decimals and
	                // left-trimmed, giving "7".
	                return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Position), 12, 0));
	       }
	       set { 
	           // Parsed with "." as the decimal separator and truncated by the long cast, so "3.6"
	           // becomes 3.
	           sdt.gxTpr_Position = (long)(NumberUtil.Val( value, "."));
	       }
	    }

	    [DataMember( Name = "Order" , Order = 4 )]
	    public  string gxTpr_Order
	    {
	       get { 
	               return StringUtil.RTrim( sdt.gxTpr_Order);

	       }
	       set { 
	                sdt.gxTpr_Order = value;
	       }
	    }

	    [DataMember( Name = "Subtotals" , Order = 5 )]
	    public bool gxTpr_Subtotals
	    {
	       get { 
	               return sdt.gxTpr_Subtotals;

	       }
	       set { 
	                sdt.gxTpr_Subtotals = value;
	       }
	    }
	

	#region Wrapper methods
        public Sdtgxpl_AxisInfo sdt
        {
            get { 
                return (Sdtgxpl_AxisInfo)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// Deserialization skips constructors, so the wrapped object is created here before any
        /// member is assigned.
        /// </summary>
        [OnDeserializing]
        private void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new Sdtgxpl_AxisInfo();
            }
        }
        #endregion
	}
	#endregion
}
