/*
 * Wraps a WebIdeProxy GxWebFormPart and exposes only its owner key, creating a blank proxy part on
 * first use when none has been set.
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
	public class SdtGxWebFormPart : GxUserType, IGxExternalObject
	{
		public SdtGxWebFormPart()
		{
			/*Constructor*/
		}
		public SdtGxWebFormPart( IGxContext context )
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
		public SdtGxEntityKey gxTpr_Ownerkey
		{
			get {
				if (GxWebFormPart_externalReference == null )
				{
					GxWebFormPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart();
				}
				Jalnora.Elderen.WebIdeProxy.GxEntityKey externalParm11;
				// OwnerKey lives on the GxKBObjectPart base type. The key is wrapped in a new
				// SdtGxEntityKey on every read, sharing this instance's context.
				externalParm11 = ((Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)GxWebFormPart_externalReference).OwnerKey;
				SdtGxEntityKey returntowtcobj = new SdtGxEntityKey(context);
				returntowtcobj.ExternalInstance = externalParm11;
				return returntowtcobj ;
			}
		}

		/// <summary>
		/// Setting this attaches an existing proxy part. The cast throws for another type, and null
		/// makes the next access create a blank part.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if (GxWebFormPart_externalReference == null )
				{
					GxWebFormPart_externalReference = new Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart();
				}
				return GxWebFormPart_externalReference; }
			set{ GxWebFormPart_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart) value;}
		}
		public void initialize()
		{
		}
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxWebFormPart GxWebFormPart_externalReference=null ;
		private static Hashtable mapper;
	}
}
