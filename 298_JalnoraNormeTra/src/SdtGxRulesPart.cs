/*
 * Wraps a GxRulesPart proxy for GeneXus code, exposing its source text, its source references as a
 * collection, its owner key and a view of it as a source part. Each member creates a default proxy
 * if none was injected through ExternalInstance. It then wraps the proxy's result in a new
 * GeneXus-side object bound to the same context.
 */
using System;
using System.Collections;
 
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;

namespace Jalnora.NormeTra {
	[Serializable]
	public class SdtGxRulesPart : GxUserType, IGxExternalObject
	{
		public SdtGxRulesPart( )
		{
		}

		public SdtGxRulesPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Returns null for every key, because the static mapper is created empty and is never
		/// filled here.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}

			return (string)mapper[value]; ;
		}
		#endregion
public SdtPridaNiaPart assourcepart( )
		{
			if ( GxRulesPart_externalReference == null )
			{
				GxRulesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart();
			}
			SdtPridaNiaPart returntb = new SdtPridaNiaPart(context);
			// A new SdtPridaNiaPart is built on each call around whatever AsSourcePart returns.
			Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm0 = GxRulesPart_externalReference.AsSourcePart();
			returntb.ExternalInstance = externalParm0;
			return returntb;
		}

		public String gxTpr_Source
		{
			get {
				if ( GxRulesPart_externalReference == null )
				{
					GxRulesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart();
				}
				return GxRulesPart_externalReference.Source;
			}
		}

		public GXExternalCollection<SdtSourceReference> gxTpr_References
		{
			get {
				if ( GxRulesPart_externalReference == null )
				{
					GxRulesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart();
				}
				GXExternalCollection<SdtSourceReference> intValue = new GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm1 = GxRulesPart_externalReference.References;
				// The proxy's References list is handed to the collection through
				// ConvertToInternal, so the result reflects the list as read on this call.
				intValue.ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm1);;
				return intValue;
			}
		}

		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if ( GxRulesPart_externalReference == null )
				{
					GxRulesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);
				// OwnerKey is read through the GxKBObjectPart type, which the rules part must be
				// castable to; otherwise the cast throws InvalidCastException.
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm2 = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart) GxRulesPart_externalReference).OwnerKey;
				intValue.ExternalInstance = externalParm2;
				return intValue;
			}
		}

		public object ExternalInstance
		{
			get {
				if ( GxRulesPart_externalReference == null )
				{
					GxRulesPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart();
				}
				return GxRulesPart_externalReference;
			}
			set {
				// Injected proxies must be GxRulesPart instances; anything else throws
				// InvalidCastException.
				GxRulesPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart)(value);
			}
		}

		public void initialize( )
		{
			return  ;
		}



		#region ExternalReferences

		protected Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart GxRulesPart_externalReference=null ;
		#endregion


	}

}
