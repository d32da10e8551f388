/*
 * Exposes an events part from the web IDE proxy library as a GeneXus external object. It gives
 * read-only access to the part's source text, source references and owner key, and can convert the
 * part to a general source part. A protected field holds one proxy part, which any member creates
 * on demand if it finds the field null. Each read wraps the proxy's current value in a new object
 * that carries this context.
 */
using System;
namespace Jalnora.NormeTra

{
	using System.Collections;
	using System.Collections.Generic;
	using GeneXus.Application;
	using GeneXus.Utils;
	/// <summary>
	/// General Events part
	/// </summary>
	[Serializable]
	public class SdtGxEventsPart : GxUserType, IGxExternalObject
	{
		public SdtGxEventsPart( IGxContext context )
		{
			this.context = context;		
			initialize();
		}
		public SdtGxEventsPart()
		{
		}
		#region Attributes
		/// <summary>
		/// Returns the proxy's Source string directly, with no wrapper around it.
		/// </summary>
		public string gxTpr_Source
		{
			get
			{
				if ( GxEventsPart_externalReference == null )
				{
					GxEventsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart();
				}
				string intValue;
				intValue = GxEventsPart_externalReference.Source;
				return intValue;
			}
		}
		/// <summary>
		/// Builds a new collection typed by the SdtSourceReference name in this namespace on every
		/// read. CollectionUtils then converts the proxy's reference list into the form that the
		/// collection stores.
		/// </summary>
		public GXExternalCollection<SdtSourceReference> gxTpr_References
		{
			get
			{
				if ( GxEventsPart_externalReference == null )
				{
					GxEventsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart();
				}
				GXExternalCollection<SdtSourceReference> intValue;
				intValue = new GXExternalCollection<SdtSourceReference>(context, "SdtSourceReference", "Jalnora.NormeTra");
				List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference> externalParm0;
				externalParm0 = GxEventsPart_externalReference.References;
				(intValue).ExternalInstance = (IList) CollectionUtils.ConvertToInternal(typeof( List<Jalnora.Elderen.WebIdeProxy.Helpers.SourceReference>), externalParm0);
				return intValue;
			}
		}
		/// <summary>
		/// Builds a new entity-key wrapper on each read, pointing at the proxy's OwnerKey.
		/// </summary>
		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get
			{
				if ( GxEventsPart_externalReference == null )
				{
					GxEventsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart();
				}
				SdtGxEntityKey intValue;
				intValue = new SdtGxEntityKey(context);
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm1;
				externalParm1 = GxEventsPart_externalReference.OwnerKey;
				(intValue).ExternalInstance = externalParm1;
				return intValue;
			}
		}
		public Object ExternalInstance
		{
			get
			{
				if ( GxEventsPart_externalReference == null )
				{
					GxEventsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart();
				}
				return GxEventsPart_externalReference;
			}
			set
			{
				// A value of another type throws InvalidCastException; null makes the next access
				// build a default part.
				GxEventsPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart)(value);
			}
		}
		#endregion
		#region Externalized methods
		/// <summary>
		/// Wraps the proxy's AsSourcePart result so callers can treat the events as a general
		/// source part.
		/// </summary>
		public SdtPridaNiaPart assourcepart()
		{
			if ( GxEventsPart_externalReference == null )
			{
				GxEventsPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart();
			}
			SdtPridaNiaPart returntb;
			returntb = new SdtPridaNiaPart(context);
			Jalnora.Elderen.WebIdeProxy.Parts.PridaNiaPart externalParm0;
			externalParm0 = GxEventsPart_externalReference.AsSourcePart();
			(returntb).ExternalInstance = externalParm0;
			return returntb;
		}
		/// <summary>
		/// The shared static table is created on the first call and never filled by this class, so
		/// every name maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}
		#endregion
		#region Initialize
		public void initialize( )
		{
		}
		#endregion
		#region Instance fields and multiple inheritance clones
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart GxEventsPart_externalReference = null;
		#endregion
		#region Static fields
		static Hashtable mapper;
		#endregion
	}
}
