/*
 * Holds the editor settings of a property-tree node as three strings: type, store and cfg. Each
 * one has a property whose setter calls SetDirty, and each is written by ToJSON. Both constructors
 * start the strings empty; only the context constructor also stores a context. A PropertyNode
 * creates this object on demand and passes it to AddObjectProperty when the node is written to
 * JSON.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[XmlRoot(ElementName = "gxuiPropertiesTree.PropertyNode.editor")]
	[XmlType(TypeName = "gxuiPropertiesTree.PropertyNode.editor" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtgxuiPropertiesTree_PropertyNode_editor : GxUserType
	{
		/// <summary>
		/// Created empty on the first JsonMap call and never filled, so JsonMap returns null for
		/// any key.
		/// </summary>
		private static Hashtable mapper;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Type;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Store;
        protected string gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Cfg;
		public SdtgxuiPropertiesTree_PropertyNode_editor()
		{
			gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Type = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Store = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Cfg = "";
		}

		public SdtgxuiPropertiesTree_PropertyNode_editor(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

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
		/// includeState is not used. All three keys are written in every call, empty strings
		/// included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("type", gxTpr_Type, false);

			AddObjectProperty("store", gxTpr_Store, false);

			AddObjectProperty("cfg", gxTpr_Cfg, false);
			return;
		}

		[  XmlElement(ElementName="type")]
		[  SoapElement(ElementName="type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Type; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Type = value;
				SetDirty("Type");
			}
		}

		[  XmlElement(ElementName="store")]
		[  SoapElement(ElementName="store")]
		public string gxTpr_Store
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Store; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Store = value;
				SetDirty("Store");
			}
		}

		[  XmlElement(ElementName="cfg")]
		[  SoapElement(ElementName="cfg")]
		public string gxTpr_Cfg
		{
			get {
				return gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Cfg; 
			}
			set {
				gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Cfg = value;
				SetDirty("Cfg");
			}
		}

		/// <summary>
		/// Returning true here makes a node's ShouldSerializegxTpr_Editor_Json depend only on
		/// whether the editor exists.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Applies the same empty defaults as the parameterless constructor, for instances built
		/// with a context.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Type = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Store = "";
			gxTv_SdtgxuiPropertiesTree_PropertyNode_editor_Cfg = "";
		}
	}
}
