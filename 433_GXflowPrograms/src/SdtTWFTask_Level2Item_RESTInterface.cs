/*
 * Exposes one level-2 item of a task collection as a data contract named TWFTask.Level2Item, so
 * REST serialization can read and write its single code member, which forwards to the wrapped item
 * held by the generic base.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using System.Runtime.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
   [DataContractAttribute(Name="TWFTask.Level2Item", Namespace="GXflow")]
	public class SdtTWFTask_Level2Item_RESTInterface : GxGenericCollectionItem<SdtTWFTask_Level2Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFTask_Level2Item_RESTInterface( ) : base()
		{	
		}

		public SdtTWFTask_Level2Item_RESTInterface( SdtTWFTask_Level2Item psdt ) : base(psdt)
		{	
		}

        #region "WebService methods"
        [DataMember(Name="WFTaskVisRolCod", Order=0)]
 		[GxSeudo()] 
		public Nullable<int> gxTpr_Wftaskvisrolcod
		{
			get { 
				return sdt.gxTpr_Wftaskvisrolcod;
			}
			set { 
				// A null code from the request becomes 0, since GetValueOrDefault yields the int
				// default.
				sdt.gxTpr_Wftaskvisrolcod = value.GetValueOrDefault();
			}
		}

        #endregion

		#region "SDT"

		public			SdtTWFTask_Level2Item sdt
		{
			get { 
				return (SdtTWFTask_Level2Item) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// Creates the wrapped item before members are deserialized, because the data contract
			// serializer skips constructors and the setters would otherwise hit null.
			if (Sdt == null)
			{
				sdt = new SdtTWFTask_Level2Item() ;
			}
		}
		#endregion
	}
}
