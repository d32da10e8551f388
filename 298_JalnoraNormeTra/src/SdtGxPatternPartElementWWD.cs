/*
 * Wraps an external GxPatternPartElementWWD tree node and exposes its key, text, icon path, type,
 * child flag and children as read-only GeneXus properties. Each getter creates a default external
 * node if none is attached, then reads from it. Children come back on every read as a new
 * collection of this same wrapper type, so a caller can walk the tree by reading gxTpr_Children on
 * each child in turn.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.Store;
using Newtonsoft.Json;
using GeneXus.Http.Filters;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	[System.Serializable]
	public  class SdtGxPatternPartElementWWD : GxUserType , GeneXus.Utils.IGxExternalObject
	{
		public SdtGxPatternPartElementWWD( )
		{
		}

		public SdtGxPatternPartElementWWD( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static table is created empty and never filled here, so any value maps to null; a
		/// null value throws ArgumentNullException.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];;
		}

		/// <summary>
		/// No setter exists, so these values change only when a different external node is attached
		/// through ExternalInstance.
		/// </summary>
		public string gxTpr_Key
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				return GxPatternPartElementWWD_externalReference.Key;
			}
		}

		public string gxTpr_Text
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				return GxPatternPartElementWWD_externalReference.Text;
			}
		}

		public string gxTpr_Iconpath
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				return GxPatternPartElementWWD_externalReference.IconPath;
			}
		}

		/// <summary>
		/// The wrapper and its converted list are rebuilt on each read, so hold the result in a
		/// local variable when iterating rather than reading the property repeatedly.
		/// </summary>
		public GXExternalCollection<SdtGxPatternPartElementWWD> gxTpr_Children
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				GXExternalCollection<SdtGxPatternPartElementWWD> intValue = new GXExternalCollection<SdtGxPatternPartElementWWD>(context, "SdtGxPatternPartElementWWD", "Jalnora.NormeTra");				
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD> externalParm = GxPatternPartElementWWD_externalReference.Children;
				intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD>), externalParm 
				);
				return intValue;
			}
		}

		/// <summary>
		/// Taken as is from the external HasChildren; the code does not check it against the
		/// Children list.
		/// </summary>
		public bool gxTpr_Haschildren
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				return GxPatternPartElementWWD_externalReference.HasChildren;
			}
		}

		public string gxTpr_Type
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				return GxPatternPartElementWWD_externalReference.Type;
			}
		}

		public System.Object ExternalInstance
		{
			get {
				if (GxPatternPartElementWWD_externalReference == null)
				{
					GxPatternPartElementWWD_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD();
				}
				return GxPatternPartElementWWD_externalReference;
			}

			// The cast throws InvalidCastException for any other type; null makes the next access
			// create a blank node.
			set { 
				GxPatternPartElementWWD_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD)(value);
			}
		}

		public  void initialize( )
		{
			return  ;
		}

		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Null until attached or created lazily by the first accessor call.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartElementWWD GxPatternPartElementWWD_externalReference=null;
	}

}
