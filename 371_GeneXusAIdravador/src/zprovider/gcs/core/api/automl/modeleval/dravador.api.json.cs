/*
 * Holds one confusion-matrix row as a lazily created list of long counts, exchanged as JSON key
 * exampleCount and as XML element examCount with Item children. A null flag and the collection
 * reference move together: initialize sets the flag, every setter clears it, and SetNull sets it
 * and drops the list. ToJSON skips the list only when it is null, while the serialize check also
 * rejects an empty list.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Transactions;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.Mime;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval {
	[XmlRoot(ElementName="ConfusionMatrix.item")]
	[XmlType(TypeName="ConfusionMatrix.item" , Namespace="DravaDor" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtConfusionMatrix_item : GxUserType
	{
		static Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Null flag; it stays false after the parameterless constructor, because only the context
		/// constructor runs initialize.
		/// </summary>
		protected bool gxTv_SdtConfusionMatrix_item_Examcount_N;
		protected GxSimpleCollection<long> gxTv_SdtConfusionMatrix_item_Examcount=null ;
		public SdtConfusionMatrix_item()
		{
		}

		public SdtConfusionMatrix_item( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// The table is static, so every instance shares it, and it is built on the first call; a
		/// key not in the table returns null from the Hashtable indexer.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["exampleCount"] = "Examcount" ;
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
			if ( gxTv_SdtConfusionMatrix_item_Examcount != null )
			{
				AddObjectProperty("exampleCount", gxTv_SdtConfusionMatrix_item_Examcount, false);
			}
			return;
		}
		#endregion

		#region GxJSON Properties
		/// <summary>
		/// XML and SOAP serialization use this property; its getter creates the list if needed but
		/// neither marks it dirty nor clears the null flag.
		/// </summary>
		[XmlArrayItem(ElementName="Item", IsNullable=false), XmlArray (ElementName="examCount")]
		[SoapElement(ElementName="examCount" )]
	
		public GxSimpleCollection<long> gxTpr_Examcount_GxSimpleCollection
		{
			get {
				if (  gxTv_SdtConfusionMatrix_item_Examcount == null )
				{
					gxTv_SdtConfusionMatrix_item_Examcount = new GxSimpleCollection<long>();
				}
				return  gxTv_SdtConfusionMatrix_item_Examcount;
			}
			set {
				gxTv_SdtConfusionMatrix_item_Examcount_N = false;
				gxTv_SdtConfusionMatrix_item_Examcount = value;
			}	
		}

		/// <summary>
		/// Accessor for code: even a read clears the null flag and marks Examcount dirty, so items
		/// added to the returned list count as a change.
		/// </summary>
		[SoapIgnore][XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Examcount {
			get {
				if (  gxTv_SdtConfusionMatrix_item_Examcount == null )
				{
					gxTv_SdtConfusionMatrix_item_Examcount = new GxSimpleCollection<long>();
				}
				gxTv_SdtConfusionMatrix_item_Examcount_N = false;
				SetDirty("Examcount");
				return  gxTv_SdtConfusionMatrix_item_Examcount ;
			}
			set {
				gxTv_SdtConfusionMatrix_item_Examcount_N = false;
				gxTv_SdtConfusionMatrix_item_Examcount = value;
				SetDirty("Examcount");
			}	
		}


		public void gxTv_SdtConfusionMatrix_item_Examcount_SetNull()
		{
			gxTv_SdtConfusionMatrix_item_Examcount_N = true;
			gxTv_SdtConfusionMatrix_item_Examcount = null;
		}

		/// <summary>
		/// Tests only the reference, so an empty list counts as not null even though
		/// ShouldSerializeSdtJson rejects it.
		/// </summary>
		public bool gxTv_SdtConfusionMatrix_item_Examcount_IsNull()
		{
			return (gxTv_SdtConfusionMatrix_item_Examcount==null) ;
		}

		public bool ShouldSerializegxTpr_Examcount_GxSimpleCollection_Json()
		{
			return  (gxTv_SdtConfusionMatrix_item_Examcount != null && gxTv_SdtConfusionMatrix_item_Examcount.Count > 0) ;
		}
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Examcount_GxSimpleCollection_Json();
		}

		#region Help functions

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		public void initialize()
		{
			gxTv_SdtConfusionMatrix_item_Examcount_N = true;

			return  ;
		}

		#endregion
	}
}
