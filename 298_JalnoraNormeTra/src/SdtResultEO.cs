/*
 * Wraps a proxy Result entity that carries a status flag and a message, so GeneXus code can read
 * and set them. Each getter, each setter and the ExternalInstance getter first creates an empty
 * Result if none is held. Each setter writes through and then calls SetDirty with the property
 * name. Reading Status on a fresh wrapper therefore gives the value a newly constructed Result
 * holds, not an error.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Attributes;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtResultEO : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Private and only ever created empty, so JsonMap returns null for every non-null key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtResultEO ( )
		{
		}

		public SdtResultEO( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public  override String JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)(mapper[value]);
		}
		/// <summary>
		/// Null until first use or until ExternalInstance is assigned. After that, all property
		/// reads and writes act on this one object.
		/// </summary>
		protected EldeRen.ContinuousIntegration.Common.Entities.Result ResultEO_externalReference = null ;

		public bool gxTpr_Status
		{
			get {
				if ( (EldeRen.ContinuousIntegration.Common.Entities.Result)(this.ResultEO_externalReference) == null )
				{
					ResultEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Result();
				}
				return  ResultEO_externalReference.Status ;
			}
			set {
				if ( (EldeRen.ContinuousIntegration.Common.Entities.Result)(this.ResultEO_externalReference) == null )
				{
					ResultEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Result();
				}
				ResultEO_externalReference.Status = value;
				// The dirty mark is set after the write, so it reflects only a completed
				// assignment.
				SetDirty("Status");
			}

		}

		public String gxTpr_Message
		{
			get {
				if ( (EldeRen.ContinuousIntegration.Common.Entities.Result)(this.ResultEO_externalReference) == null )
				{
					ResultEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Result();
				}
				return  ResultEO_externalReference.Message ;
			}
			set {
				if ( (EldeRen.ContinuousIntegration.Common.Entities.Result)(this.ResultEO_externalReference) == null )
				{
					ResultEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Result();
				}
				ResultEO_externalReference.Message = value;
				SetDirty("Message");
			}

		}

		public Object ExternalInstance
		{
			get {
				if ( (EldeRen.ContinuousIntegration.Common.Entities.Result)(this.ResultEO_externalReference) == null )
				{
					ResultEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Result();
				}
				return ResultEO_externalReference ;
			}

			set {
				// The cast rejects objects of any other type. Assigning null makes the next access
				// create a new, empty Result.
				ResultEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.Result)(value);
			}

		}

		public  void initialize( )
		{
			return  ;
		}

	}

}
