/*
 * Wraps a styles part from the proxy library and exposes its source, references and owner key as
 * read-only serializable members. The one field holds the wrapped part, and every member creates a
 * default part there if it is still null, so reads never fail on a missing object. Owner keys come
 * back as new SdtGxEntityKey wrappers, and another wrapper can install a loaded part by setting
 * ExternalInstance.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.XMLSchema;
using System.Runtime.Serialization;
namespace Jalnora.NormeTra
{
	[DataContract(Name="GxStylesPart.GxStylesPart", Namespace="Jalnora.NormeTra")]
	[Serializable]
	public class SdtGxStylesPart : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances and created lazily in JsonMap; this class puts no entries in it,
		/// so lookups return null.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart GxStylesPart_externalReference = null;

		public SdtGxStylesPart( )
		{

		}

		public SdtGxStylesPart(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Read-only pass-through; with no part assigned it reads from a default part created on
		/// the spot.
		/// </summary>
		[DataMember( Name="Source", Order=0 , EmitDefaultValue=false)]
		public  string gxTpr_Source
		{
			get {
				if (  GxStylesPart_externalReference == null )
				{
					GxStylesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart();
				}
				return  GxStylesPart_externalReference.Source ;
			}

		}

		[DataMember( Name="References", Order=1 , EmitDefaultValue=false)]
		public  string gxTpr_References
		{
			get {
				if (  GxStylesPart_externalReference == null )
				{
					GxStylesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart();
				}
				return  GxStylesPart_externalReference.References ;
			}

		}

		/// <summary>
		/// Each read wraps the part's current OwnerKey in a new SdtGxEntityKey that shares this
		/// instance's context.
		/// </summary>
		[DataMember( Name="Ownerkey", Order=2 , EmitDefaultValue=false)]
		public  SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if (  GxStylesPart_externalReference == null )
				{
					GxStylesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart();
				}
				SdtGxEntityKey externalParm14 ;
				externalParm14 = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm15 ;
				externalParm15 =  GxStylesPart_externalReference.OwnerKey ;
				externalParm14.ExternalInstance = externalParm15;
				return externalParm14 ;
			}

		}

		/// <summary>
		/// The getter never returns null. The setter casts to the styles-part type, so any other
		/// type throws InvalidCastException, while null is replaced by a default on the next read.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (  GxStylesPart_externalReference == null )
				{
					GxStylesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart();
				}
				return  GxStylesPart_externalReference ;
			}

			set {
				GxStylesPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxStylesPart)(value);
			}

		}

		/// <summary>
		/// Invoked by the context constructor; nothing to initialize.
		/// </summary>
		public void initialize( )
		{
		}

	}
}
