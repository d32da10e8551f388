/*
 * Wraps a URL-rewrite source part proxy so generated code can read its source text, its source
 * references and its owner key, or view it as a general source part. Every member builds a default
 * proxy when none was set and reads from it. Object results come back as new wrappers bound to
 * this context.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	[ Serializable]
	public  class SdtGxUrlRewriteSourcePart : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// Backing proxy for every member; null until the first member reads it or ExternalInstance
		/// assigns it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart GxUrlRewriteSourcePart_externalReference=null;
		public  SdtGxUrlRewriteSourcePart()
		{
		}

		public  SdtGxUrlRewriteSourcePart( IGxContext context )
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
			return (string)mapper[value];
		}
		public Object ExternalInstance
		{
			get {
				if (GxUrlRewriteSourcePart_externalReference == null )
				{
					GxUrlRewriteSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart();
				}
				return GxUrlRewriteSourcePart_externalReference;
			}
			set {
				// A non-matching type throws InvalidCastException; null is accepted and causes a
				// fresh default proxy on the next access.
				GxUrlRewriteSourcePart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart)value;
			}

		}
		public  SdtPridaNiaPart assourcepart( )
		{
			if (GxUrlRewriteSourcePart_externalReference == null )
			{
				GxUrlRewriteSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart();
			}
			SdtPridaNiaPart returntb;
			returntb = new SdtPridaNiaPart(context);
			Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm8;
			// Returns a new SdtPridaNiaPart that wraps the proxy's AsSourcePart result and shares
			// this context.
			externalParm8 = GxUrlRewriteSourcePart_externalReference.AsSourcePart();
			returntb.ExternalInstance = externalParm8;
			return returntb ;
		}

		public  String gxTpr_Source
		{
			get { 
				if (GxUrlRewriteSourcePart_externalReference == null )
				{
					GxUrlRewriteSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart();
				}
				String returntb;
				// Source is cast to String, so a null Source comes back as null rather than an
				// empty string.
				returntb = (String)(GxUrlRewriteSourcePart_externalReference.Source) ;
				return returntb;
			}
		}
		public  GXExternalCollection<SdtSourceReference> gxTpr_References
		{
			get { 
				if (GxUrlRewriteSourcePart_externalReference == null )
				{
					GxUrlRewriteSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart();
				}
				GXExternalCollection<SdtSourceReference> returntb;
				// The collection is tagged with the element type name and namespace given here.
				// The proxy's SourceReference list is then converted by
				// CollectionUtils.ConvertToInternal and set as the collection's ExternalInstance.
				// Every read repeats the conversion and builds a new collection.
				returntb = new GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm9;
				externalParm9 = GxUrlRewriteSourcePart_externalReference.References;
				returntb.ExternalInstance = (IList)CollectionUtils.ConvertToInternal(typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm9);
				return returntb;
			}
		}
		public  SdtGxEntityKey gxTpr_Ownerkey
		{
			get { 
				if (GxUrlRewriteSourcePart_externalReference == null )
				{
					GxUrlRewriteSourcePart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxUrlRewriteSourcePart();
				}
				SdtGxEntityKey returntb;
				returntb = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm10;
				// OwnerKey is read through the GxKBObjectPart type of the proxy and returned in a
				// new SdtGxEntityKey wrapper.
				externalParm10 = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxUrlRewriteSourcePart_externalReference).OwnerKey;
				returntb.ExternalInstance = externalParm10;
				return returntb;
			}
		}
		public void initialize()
		{

		}

	}
}
