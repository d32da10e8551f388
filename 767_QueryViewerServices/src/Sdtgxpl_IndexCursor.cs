/*
 * Carries three long positions, an entry index, a row-number index and a current row value, as a
 * flat serializable record for XML/SOAP and the GeneXus JSON writer. Unlike the index types, it
 * has no null flags or lazily created members. Fields start at 0, each setter stores the value and
 * calls SetDirty with the field's name, and JSON output always includes all three values.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.XML;
using QueryViewer.Services;
namespace QueryViewer.Services
{
	[XmlRoot(ElementName="gxpl_IndexCursor" )]
	[XmlType(TypeName =  "gxpl_IndexCursor" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_IndexCursor : GxUserType
	{
		public Sdtgxpl_IndexCursor( )
		{
		}

		public Sdtgxpl_IndexCursor( IGxContext context )
		{
			this.context = context;
			initialize();
		}

        #region Json
        /// <summary>
        /// Nothing in this class adds entries, so every lookup returns null.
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

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Always writes all three properties, including zeros; no member is ever skipped.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IndexEntryIndex", gxTpr_Indexentryindex, false);
			AddObjectProperty("RowNumberIndex", gxTpr_Rownumberindex, false);
			AddObjectProperty("CurrentRowValue", gxTpr_Currentrowvalue, false);
		}

		#endregion

		[ SoapElement( ElementName = "IndexEntryIndex" )]
		[XmlElement( ElementName = "IndexEntryIndex"   )]
		public long gxTpr_Indexentryindex
		{
			get {
				return gxTv_Sdtgxpl_IndexCursor_Indexentryindex ;
			}
			set {
				gxTv_Sdtgxpl_IndexCursor_Indexentryindex = value;
				SetDirty("Indexentryindex");
			}
		}

		[ SoapElement( ElementName = "RowNumberIndex" )]
		[XmlElement( ElementName = "RowNumberIndex"   )]
		public long gxTpr_Rownumberindex
		{
			get {
				return gxTv_Sdtgxpl_IndexCursor_Rownumberindex ;
			}
			set {
				gxTv_Sdtgxpl_IndexCursor_Rownumberindex = value;
				SetDirty("Rownumberindex");
			}
		}

		[ SoapElement( ElementName = "CurrentRowValue" )]
		[XmlElement( ElementName = "CurrentRowValue"   )]
		public long gxTpr_Currentrowvalue
		{
			get {
				return gxTv_Sdtgxpl_IndexCursor_Currentrowvalue ;
			}
			set {
				gxTv_Sdtgxpl_IndexCursor_Currentrowvalue = value;
				SetDirty("Currentrowvalue");
			}
		}

		/// <summary>
		/// Always true, so a parent that consults this treats the cursor as having content even
		/// when every field is 0.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Backed by a static field shared by every Sdtgxpl_IndexCursor instance.
		/// </summary>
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


		/// <summary>
		/// Has nothing to set, because the long fields already default to 0.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}



		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps ; 
		protected long gxTv_Sdtgxpl_IndexCursor_Indexentryindex;
		protected long gxTv_Sdtgxpl_IndexCursor_Rownumberindex;
		protected long gxTv_Sdtgxpl_IndexCursor_Currentrowvalue;
		#endregion
	}
}
