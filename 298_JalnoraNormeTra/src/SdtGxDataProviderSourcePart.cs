/*
 * Wraps a WebIdeProxy GxDataProviderSourcePart and presents its source text, its references and
 * its owner key as Sdt values. Each member creates a blank proxy part if none is held yet, then
 * reads from it. Object results go into new wrappers that share this instance's context.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Cryptography;
	using GeneXus.Data.NTier;
	using GeneXus.Search;
	using GeneXus.Storage;
	using GeneXus.Security;
	[Serializable]
	public class SdtGxDataProviderSourcePart : GxUserType, IGxExternalObject
	{
		public SdtGxDataProviderSourcePart()
		{
			/*Constructor*/
		}
		public SdtGxDataProviderSourcePart( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap(string value) {
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; }
		/// <summary>
		/// Wraps the proxy's AsSourcePart result in a new SdtPridaNiaPart, while this wrapper keeps
		/// its own proxy.
		/// </summary>
		public SdtPridaNiaPart assourcepart( )
		{
			if (GxDataProviderSourcePart_externalReference == null )
			{
				GxDataProviderSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart();
			}
			SdtPridaNiaPart returntowtcobj ;
			Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm14;
			returntowtcobj = new SdtPridaNiaPart(context);
			externalParm14 = GxDataProviderSourcePart_externalReference.AsSourcePart();
			returntowtcobj.ExternalInstance = externalParm14;
			return returntowtcobj ;
		}

		public String gxTpr_Source
		{
			get {
				if (GxDataProviderSourcePart_externalReference == null )
				{
					GxDataProviderSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart();
				}
				// Read-only. The text comes straight from the proxy with no trimming.
				return GxDataProviderSourcePart_externalReference.Source ;
			}
		}

		public GXExternalCollection<SdtSourceReference> gxTpr_References
		{
			get {
				if (GxDataProviderSourcePart_externalReference == null )
				{
					GxDataProviderSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart();
				}
				// The type name and namespace strings tell the collection which wrapper class its
				// items use.
				GXExternalCollection<SdtSourceReference> value = new GXExternalCollection<SdtSourceReference>( context, "SdtSourceReference", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm15;
				externalParm15 = GxDataProviderSourcePart_externalReference.References;
				// ConvertToInternal turns the proxy's List of SourceReference into the IList the
				// collection wraps. A new collection object is built on every read.
				value.ExternalInstance = (System.Collections.IList)CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm15);
				return value;
			}
		}

		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if (GxDataProviderSourcePart_externalReference == null )
				{
					GxDataProviderSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart();
				}
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm16;
				// OwnerKey is defined on the GxKBObjectPart base type, so the proxy is read
				// through that type.
				externalParm16 = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxDataProviderSourcePart_externalReference).OwnerKey;
				SdtGxEntityKey returntowtcobj = new SdtGxEntityKey(context);
				returntowtcobj.ExternalInstance = externalParm16;
				return returntowtcobj ;
			}
		}

		/// <summary>
		/// Never returns null on read. The setter casts, so an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if (GxDataProviderSourcePart_externalReference == null )
				{
					GxDataProviderSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart();
				}
				return GxDataProviderSourcePart_externalReference; }
			set{ GxDataProviderSourcePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart) value;}
		}
		public void initialize()
		{
		}
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxDataProviderSourcePart GxDataProviderSourcePart_externalReference=null ;
		private static Hashtable mapper;
	}
}
