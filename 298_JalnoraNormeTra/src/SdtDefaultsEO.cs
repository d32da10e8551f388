/*
 * Exposes a defaults entity from a continuous-integration library to generated code as a string of
 * properties. getproperties and setproperties forward to GetProperties and SetProperties on one
 * wrapped entity. ExternalInstance and both methods create that entity on first use, so a set
 * followed by a get reaches the same object unless ExternalInstance is replaced in between.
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
	public  class SdtDefaultsEO : GxUserType, GeneXus.Utils.IGxExternalObject
	{
		private static Hashtable mapper;
		protected EldeRen.ContinuousIntegration.Common.Entities.Defaults DefaultsEO_externalReference=null;
		public  SdtDefaultsEO()
		{
		}

		public  SdtDefaultsEO( IGxContext context )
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
				if (DefaultsEO_externalReference == null )
				{
					DefaultsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Defaults();
				}
				return DefaultsEO_externalReference;
			}
			set {
				// An object of any other type throws InvalidCastException here. Null is accepted,
				// and the next access then builds a fresh entity.
				DefaultsEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.Defaults)value;
			}

		}
		public  String getproperties( )
		{
			if (DefaultsEO_externalReference == null )
			{
				DefaultsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Defaults();
			}
			String returngetproperties;
			returngetproperties = DefaultsEO_externalReference.GetProperties();
			return returngetproperties ;
		}

		public void setproperties(  String gxTp_items )
		{
			if (DefaultsEO_externalReference == null )
			{
				DefaultsEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Defaults();
			}
			// The string reaches SetProperties exactly as given; this wrapper neither parses nor
			// checks it.
			DefaultsEO_externalReference.SetProperties(gxTp_items);
		}

		public void initialize()
		{

		}

	}
}
