/*
 * Groups grid columns under two shared defaults, a sortable flag and a default width, and
 * serializes the group to XML/SOAP, JSON and a REST DataContract in the same way as the column
 * type it holds. The column list is created lazily on first read and has two accessors. The XML
 * accessor writes the list as an array of Item elements. The XmlIgnore accessor is for code; it
 * also lowers the null flag and reports changes to SetDirty. JSON output includes the list
 * whenever it exists, while the REST wrapper includes it only when it holds at least one column.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[XmlType(TypeName =  "gxuiGridColumnModel" , Namespace = "gxui" )]
   [XmlRoot(ElementName = "gxuiGridColumnModel")]
   [XmlSerializerFormat]
	[Serializable]
	public class SdtgxuiGridColumnModel : GxUserType
	{
      private static Hashtable mapper;
		/// <summary>
		/// Leaves every field at its default (false, 0, a null list and a lowered null flag) and
		/// does not assign context.
		/// </summary>
		public SdtgxuiGridColumnModel( )
		{
		}

		public SdtgxuiGridColumnModel( IGxContext context )
		{
			this.context = context;
			initialize();
		}

      #region Json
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
	   /// Checks only for null, so unlike the REST wrapper this emits Columns for an existing but
	   /// empty list; it reads the field so that testing does not create a list.
	   /// </summary>
	   public override void ToJSON(bool includeState)
      {
         AddObjectProperty("DefaultSortable", gxTpr_Defaultsortable, false);


         AddObjectProperty("DefaultWidth", gxTpr_Defaultwidth, false);

         if (gxTv_SdtgxuiGridColumnModel_Columns != null)
         {
            AddObjectProperty("Columns", gxTv_SdtgxuiGridColumnModel_Columns, false);
         }
         return;
      }
      #endregion

	   #region Properties

		[SoapElement(ElementName = "DefaultSortable")]
		[XmlElement(ElementName = "DefaultSortable")]
		public bool gxTpr_Defaultsortable
		{
			get {
				return gxTv_SdtgxuiGridColumnModel_Defaultsortable; 
			}
			set {
				gxTv_SdtgxuiGridColumnModel_Defaultsortable = value;
				SetDirty("Defaultsortable");
			}
		}

		[SoapElement(ElementName = "DefaultWidth")]
		[XmlElement(ElementName = "DefaultWidth")]
		public short gxTpr_Defaultwidth
		{
			get {
				return gxTv_SdtgxuiGridColumnModel_Defaultwidth; 
			}
			set {
				gxTv_SdtgxuiGridColumnModel_Defaultwidth = value;
				SetDirty("Defaultwidth");
			}
		}

		/// <summary>
		/// Accessor for the XML/SOAP serializer: its getter creates the list without touching the
		/// null flag, and its setter lowers the flag but does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName = "Columns" ), 
		XmlArray(ElementName = "Columns" ), 
		XmlArrayItemAttribute(ElementName= "Item" , IsNullable=false)]
		public GXBaseCollection<SdtgxuiGridColumn> gxTpr_Columns_GXBaseCollection
		{
			get {
				if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
				{
					gxTv_SdtgxuiGridColumnModel_Columns = new GXBaseCollection<SdtgxuiGridColumn>(context, "gxuiGridColumn", "");
				}
				return gxTv_SdtgxuiGridColumnModel_Columns; 
			}
			set {
				gxTv_SdtgxuiGridColumnModel_Columns_N = false;
				gxTv_SdtgxuiGridColumnModel_Columns = value;
			}
		}
		/// <summary>
		/// Accessor for code: any read creates the list if needed and lowers the null flag, so just
		/// reading it marks the list as present; the setter also calls SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<SdtgxuiGridColumn> gxTpr_Columns
		{
			get {
				if ( gxTv_SdtgxuiGridColumnModel_Columns == null )
				{
					gxTv_SdtgxuiGridColumnModel_Columns = new GXBaseCollection<SdtgxuiGridColumn>(context, "gxuiGridColumn", "");
				}
				gxTv_SdtgxuiGridColumnModel_Columns_N = false;
				return gxTv_SdtgxuiGridColumnModel_Columns; 
			}
			set {
				gxTv_SdtgxuiGridColumnModel_Columns_N = false;
				gxTv_SdtgxuiGridColumnModel_Columns = value;
				SetDirty("Columns");
			}
		}

		/// <summary>
		/// Raises the flag and drops the list; the next read through either accessor builds a new
		/// empty one.
		/// </summary>
		public void gxTv_SdtgxuiGridColumnModel_Columns_SetNull()
		{
			gxTv_SdtgxuiGridColumnModel_Columns_N = true;
			gxTv_SdtgxuiGridColumnModel_Columns = null;
		}

		public bool gxTv_SdtgxuiGridColumnModel_Columns_IsNull()
		{
			return (gxTv_SdtgxuiGridColumnModel_Columns == null);
		}

      /// <summary>
      /// A null list or one with 0 columns gives false, and a list with 2 columns gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Columns_GXBaseCollection_Json()
      {
         return ((gxTv_SdtgxuiGridColumnModel_Columns != null) && (gxTv_SdtgxuiGridColumnModel_Columns.Count > 0));
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


		#endregion

		#region Initialization

		public void initialize( )
		{

			// Only the null flag is reset; the two defaults keep their current values.
			gxTv_SdtgxuiGridColumnModel_Columns_N = true;
		}

      #endregion

      #region Declaration
	   protected bool gxTv_SdtgxuiGridColumnModel_Defaultsortable;
	   protected short gxTv_SdtgxuiGridColumnModel_Defaultwidth;
		protected GXBaseCollection<SdtgxuiGridColumn> gxTv_SdtgxuiGridColumnModel_Columns=null ;
	   protected bool gxTv_SdtgxuiGridColumnModel_Columns_N ;
   
      #endregion
	}
   #region Rest interface
   [GxUnWrappedJson()]
   [DataContract(Name = @"gxuiGridColumnModel", Namespace = "gxui")]
   public class SdtgxuiGridColumnModel_RESTInterface : GxGenericCollectionItem<SdtgxuiGridColumnModel>, System.Web.SessionState.IRequiresSessionState
   {
		public SdtgxuiGridColumnModel_RESTInterface( ) : base()
      {	
      }

      public SdtgxuiGridColumnModel_RESTInterface( SdtgxuiGridColumnModel psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember( Name = "DefaultSortable", Order = 0)]
      public  bool gxTpr_Defaultsortable
      {
         get { 
            return sdt.gxTpr_Defaultsortable;
         }
         set { 
            sdt.gxTpr_Defaultsortable = value;
         }
      }

      [DataMember( Name = "DefaultWidth", Order = 1)]
      public  short gxTpr_Defaultwidth
      {
         get { 
            return sdt.gxTpr_Defaultwidth;
         }
         set { 
            sdt.gxTpr_Defaultwidth = value;
         }
      }

      /// <summary>
      /// When the list is missing or empty the getter returns null, and EmitDefaultValue=false then
      /// drops Columns from the output. The setter loads the incoming items into the model's list
      /// through the code-facing accessor, which creates the list if needed; a null value throws
      /// NullReferenceException.
      /// </summary>
      [DataMember( Name = "Columns", Order = 2 , EmitDefaultValue=false )]
      public GxGenericCollection<SdtgxuiGridColumn_RESTInterface> gxTpr_Columns
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Columns_GXBaseCollection_Json())return  new GxGenericCollection<SdtgxuiGridColumn_RESTInterface>(sdt.gxTpr_Columns) ;
            else return null; 
         }

         set {
            value.LoadCollection(sdt.gxTpr_Columns);
         }
      }


      #endregion

      public SdtgxuiGridColumnModel sdt
      {
         get { 
            return (SdtgxuiGridColumnModel)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Needed because DataContractSerializer skips constructors; the model comes from the
      /// parameterless constructor, so initialize does not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtgxuiGridColumnModel() ;
         }
      }
   }

#endregion
}
