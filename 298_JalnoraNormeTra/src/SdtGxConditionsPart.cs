/*
 * Wraps an external GxConditionsPart object as a GeneXus user type, so generated code can read its
 * source text, its source references and its owner key. Each accessor first creates a default
 * external object if none is held. It then either returns a plain value straight from that object
 * or wraps the returned external object in a new Sdt wrapper that carries this instance's context.
 * ExternalInstance is the hand-off point: callers set it to attach an existing external object,
 * and other wrappers read it to unwrap this one.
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
	public  class SdtGxConditionsPart : GxUserType , GeneXus.Utils.IGxExternalObject
	{
		/// <summary>
		/// Leaves context unassigned, so wrappers later built by the getters receive whatever
		/// context this instance holds at that time.
		/// </summary>
		public SdtGxConditionsPart( )
		{
		}

		public SdtGxConditionsPart( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The static mapper is created empty and nothing in this class adds entries, so every
		/// lookup returns null; a null value throws ArgumentNullException from the Hashtable
		/// indexer.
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
		/// Calls AsSourcePart on the held external object and wraps the result in a new
		/// SdtPridaNiaPart; this instance's own reference is not replaced.
		/// </summary>
		public SdtPridaNiaPart assourcepart( )
		{
			if (GxConditionsPart_externalReference == null)
			{
				GxConditionsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart();
			}
			SdtPridaNiaPart intValue = new SdtPridaNiaPart(context);				
			Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm = GxConditionsPart_externalReference.AsSourcePart();
			intValue.ExternalInstance = externalParm;
			return intValue;
		}

		public string gxTpr_Source
		{
			get {
				if (GxConditionsPart_externalReference == null)
				{
					GxConditionsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart();
				}
				return GxConditionsPart_externalReference.Source;
			}
		}

		public GXExternalCollection<SdtSourceReference> gxTpr_References
		{
			get {
				if (GxConditionsPart_externalReference == null)
				{
					GxConditionsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart();
				}
				// A new collection wrapper is built on every read, and its items come from
				// converting the external List through CollectionUtils.ConvertToInternal.
				GXExternalCollection<SdtSourceReference> intValue = new GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");				
				System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm = GxConditionsPart_externalReference.References;
				intValue.ExternalInstance = (System.Collections.IList) GeneXus.Utils.CollectionUtils.ConvertToInternal( typeof(System.Collections.Generic.List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm 
				);
				return intValue;
			}
		}

		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if (GxConditionsPart_externalReference == null)
				{
					GxConditionsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart();
				}
				SdtGxEntityKey intValue = new SdtGxEntityKey(context);				
				// OwnerKey is read through the GxKBObjectPart base type, so the held object must
				// pass that cast.
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart) GxConditionsPart_externalReference).OwnerKey;
				intValue.ExternalInstance = externalParm;
				return intValue;
			}
		}

		public System.Object ExternalInstance
		{
			get {
				if (GxConditionsPart_externalReference == null)
				{
					GxConditionsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart();
				}
				return GxConditionsPart_externalReference;
			}

			// Any other type throws InvalidCastException, while null clears the reference so the
			// next read creates a fresh default object.
			set { 
				GxConditionsPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart)(value);
			}
		}

		public  void initialize( )
		{
			return  ;
		}

		/// <summary>
		/// Shared by all instances and created lazily by JsonMap.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart GxConditionsPart_externalReference=null;
	}

}
