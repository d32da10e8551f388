/*
 * Adapts SdtgxuiTabPanel to JSON data-contract serialization in the gxui namespace, with members
 * ordered Id, Name, PgmName, InternalName, WCName, Selected as in the wrapped type's ToJSON. Reads
 * and writes go straight through sdt to the wrapped object.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[GxUnWrappedJson()]
	[DataContract(Name=@"gxuiTabPanel", Namespace="gxui")]
	public class SdtgxuiTabPanel_RESTInterface : GxGenericCollectionItem<SdtgxuiTabPanel>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiTabPanel_RESTInterface( ) : base()	
		{
		}
		public SdtgxuiTabPanel_RESTInterface( SdtgxuiTabPanel psdt ) : base(psdt)	
		{
		}

        #region Json

		[DataMember(Name=@"Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				// String getters drop trailing spaces on output while setters pass text through
				// untouched, so a round trip shortens a value such as "tab1 " to "tab1".
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name=@"Name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name=@"PgmName", Order=2)]
		public  string gxTpr_Pgmname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Pgmname);
			}
			set { 
				 sdt.gxTpr_Pgmname = value;
			}
		}

		[DataMember(Name=@"InternalName", Order=3)]
		public  string gxTpr_Internalname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Internalname);
			}
			set { 
				 sdt.gxTpr_Internalname = value;
			}
		}

		[DataMember(Name=@"WCName", Order=4)]
		public  string gxTpr_Wcname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wcname);
			}
			set { 
				 sdt.gxTpr_Wcname = value;
			}
		}

		[DataMember(Name=@"Selected", Order=5)]
		public  bool gxTpr_Selected
		{
			get { 
				return sdt.gxTpr_Selected;
			}
			set { 
				 sdt.gxTpr_Selected = value;
			}
		}

        #endregion



		public SdtgxuiTabPanel sdt
		{
			get { 
				return (SdtgxuiTabPanel)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialization bypasses constructors, so this creates a blank SdtgxuiTabPanel when none
		/// is wrapped, before any member setter runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiTabPanel() ;
			}
		}
	}
}
