/*
 * Exposes a tree node as data contract gxuiTreeviewNode in namespace gxui, reading and writing
 * each member through the wrapped SdtgxuiTreeviewNode held by the base class. String members are
 * read through StringUtil.RTrim. The data member is wrapped in
 * SdtSDTMainTreeViewInfo_RESTInterface, and children are wrapped in this same type, so a node's
 * whole subtree is exposed level by level.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra {
	[GxUnWrappedJson()]
	[DataContractAttribute(Name="gxuiTreeviewNode", Namespace = "gxui")]
	public class SdtgxuiTreeviewNode_RESTInterface : GxGenericCollectionItem<SdtgxuiTreeviewNode>, System.Web.SessionState.IRequiresSessionState
	{	
		public SdtgxuiTreeviewNode_RESTInterface():base()
		{	
		}

		public SdtgxuiTreeviewNode_RESTInterface(SdtgxuiTreeviewNode psdt):base(psdt)
		{	
		}


		[DataMemberAttribute(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMemberAttribute(Name="text", Order=1)]
		public  string gxTpr_Text
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Text);
			}

			set {
				sdt.gxTpr_Text = value;
			}
		}

		[DataMemberAttribute(Name="icon", Order=2)]
		public  string gxTpr_Icon
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Icon);
			}

			set {
				sdt.gxTpr_Icon = value;
			}
		}

		[DataMemberAttribute(Name="cls", Order=3)]
		public  string gxTpr_Cls
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Cls);
			}

			set {
				sdt.gxTpr_Cls = value;
			}
		}

		[DataMemberAttribute(Name="iconCls", Order=4)]
		public  string gxTpr_Iconcls
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Iconcls);
			}

			set {
				sdt.gxTpr_Iconcls = value;
			}
		}

		[DataMemberAttribute(Name="qtip", Order=5)]
		public  string gxTpr_Qtip
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Qtip);
			}

			set {
				sdt.gxTpr_Qtip = value;
			}
		}

		/// <summary>
		/// Returns null unless the node's ShouldSerializegxTpr_Data_Json reports true, and
		/// EmitDefaultValue=false then omits data. The setter stores the wrapper's inner object,
		/// not the wrapper itself.
		/// </summary>
		[DataMemberAttribute(Name="data", Order=6, EmitDefaultValue=false )]
		public SdtSDTMainTreeViewInfo_RESTInterface gxTpr_Data
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Data_Json() )
					return new SdtSDTMainTreeViewInfo_RESTInterface(sdt.gxTpr_Data);
				return null;
			}

			set {
				sdt.gxTpr_Data = value.sdt;
			}
		}

		[DataMemberAttribute(Name="leaf", Order=7)]
		public  bool gxTpr_Leaf
		{
			get {
				return sdt.gxTpr_Leaf;
			}

			set {
				sdt.gxTpr_Leaf = value;
			}
		}

		[DataMemberAttribute(Name="children", Order=8, EmitDefaultValue=false )]
		public GxGenericCollection<SdtgxuiTreeviewNode_RESTInterface> gxTpr_Children
		{
			// Returns null when ShouldSerializegxTpr_Children_GXBaseCollection_Json is false, so
			// children is omitted. Otherwise each child gets its own wrapper, whose children
			// property repeats this check one level down.
			get {
				if ( sdt.ShouldSerializegxTpr_Children_GXBaseCollection_Json())
					return new GxGenericCollection<SdtgxuiTreeviewNode_RESTInterface>(sdt.gxTpr_Children);
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Children);
			}
		}

		public SdtgxuiTreeviewNode sdt
		{
			get { 
				return (SdtgxuiTreeviewNode)Sdt;
			}

			set { 
				Sdt = value;
			}
		}
		
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Constructors are skipped during deserialization, so this creates a bare node before
			// any member setter writes to it.
			if ( sdt == null )
			{
				sdt = new SdtgxuiTreeviewNode() ;
			}
		}
	}
}
