/*
 * Exposes one level-1 item of a task collection as a data contract named TWFTask.Level1Item in the
 * GXflow namespace, so REST serialization can read and write it. Each member forwards to the
 * wrapped item held by the generic base, and the description is returned with trailing spaces
 * trimmed.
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
   [DataContractAttribute(Name="TWFTask.Level1Item", Namespace="GXflow")]
	public class SdtTWFTask_Level1Item_RESTInterface : GxGenericCollectionItem<SdtTWFTask_Level1Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFTask_Level1Item_RESTInterface( ) : base()
		{	
		}

		public SdtTWFTask_Level1Item_RESTInterface( SdtTWFTask_Level1Item psdt ) : base(psdt)
		{	
		}

        #region "WebService methods"
        [DataMember(Name="WFRolCod", Order=0)]
 		[GxSeudo()] 
		public Nullable<int> gxTpr_Wfrolcod
		{
			get { 
				return sdt.gxTpr_Wfrolcod;
			}
			set { 
				// A null code from the request is stored as 0, because GetValueOrDefault gives the
				// int default.
				sdt.gxTpr_Wfrolcod = value.GetValueOrDefault();
			}
		}

        [DataMember(Name="WFRolDsc", Order=1)]
		[GxSeudo()] 
		public string gxTpr_Wfroldsc
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Wfroldsc);
			}
			set { 
				sdt.gxTpr_Wfroldsc = value;
			}
		}

        #endregion

		#region "SDT"

		public			SdtTWFTask_Level1Item sdt
		{
			get { 
				return (SdtTWFTask_Level1Item) Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			// The data contract serializer does not run constructors, so this hook creates an
			// empty wrapped item before any member setter runs; without it the setters would
			// dereference null.
			if (Sdt == null)
			{
				sdt = new SdtTWFTask_Level1Item() ;
			}
		}
		#endregion
	}
}
