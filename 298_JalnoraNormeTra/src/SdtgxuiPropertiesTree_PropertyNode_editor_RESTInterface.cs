/*
 * Exposes an editor node of the properties tree to JSON data-contract serialization by wrapping a
 * SdtgxuiPropertiesTree_PropertyNode_editor and forwarding type, store and cfg to it. Each getter
 * reads the wrapped object through sdt and trims trailing spaces, while each setter stores the
 * incoming text unchanged.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[GxUnWrappedJson()]
	[DataContract(Name=@"gxuiPropertiesTree.PropertyNode.editor", Namespace="Jalnora.NormeTra")]
	public class SdtgxuiPropertiesTree_PropertyNode_editor_RESTInterface : GxGenericCollectionItem<SdtgxuiPropertiesTree_PropertyNode_editor>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtgxuiPropertiesTree_PropertyNode_editor_RESTInterface( ) : base()	
		{
		}
		public SdtgxuiPropertiesTree_PropertyNode_editor_RESTInterface( SdtgxuiPropertiesTree_PropertyNode_editor psdt ) : base(psdt)	
		{
		}

        #region Json

		[DataMember(Name=@"type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				// Trailing blanks are stripped only on output, so a stored value of "combo  " is
				// written as "combo".
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}
			set { 
				 sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name=@"store", Order=1)]
		public  string gxTpr_Store
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Store);
			}
			set { 
				 sdt.gxTpr_Store = value;
			}
		}

		[DataMember(Name=@"cfg", Order=2)]
		public  string gxTpr_Cfg
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cfg);
			}
			set { 
				 sdt.gxTpr_Cfg = value;
			}
		}

        #endregion



		public SdtgxuiPropertiesTree_PropertyNode_editor sdt
		{
			get { 
				return (SdtgxuiPropertiesTree_PropertyNode_editor)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so before members are assigned
		/// this creates an empty wrapped object when none is present; without it the setters above
		/// would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtgxuiPropertiesTree_PropertyNode_editor() ;
			}
		}
	}
}
