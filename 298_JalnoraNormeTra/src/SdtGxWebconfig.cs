/*
 * Wraps a WebIdeProxy helper that answers questions about configuration properties by name. The
 * helper is created on first use by either method or by reading ExternalInstance, and both methods
 * pass the property name straight to it.
 */
using System;
using System.Collections;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxWebconfig : GxUserType, IGxExternalObject
	{
		public SdtGxWebconfig( )
		{
		}
		public SdtGxWebconfig( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)(mapper[value]);
		}

		/// <summary>
		/// Returns the helper's CheckProperty answer unchanged.
		/// </summary>
		public  bool checkproperty( string gxTp_property )
		{
			if ( GxWebconfig_externalReference == null )
			{
				GxWebconfig_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxWebconfig();
			}
			bool returncheckproperty ;
			returncheckproperty = GxWebconfig_externalReference.CheckProperty(gxTp_property);
			return returncheckproperty ;
		}

		/// <summary>
		/// The result is whatever GetProperty returns, null included, because the empty default is
		/// always overwritten before the return.
		/// </summary>
		public  string getproperty( string gxTp_property )
		{
			if ( GxWebconfig_externalReference == null )
			{
				GxWebconfig_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxWebconfig();
			}
			string returngetproperty ;
			returngetproperty = "";
			returngetproperty = GxWebconfig_externalReference.GetProperty(gxTp_property);
			return returngetproperty ;
		}

		/// <summary>
		/// Every read returns a helper; assigning an object that is not the proxy helper type
		/// throws InvalidCastException.
		/// </summary>
		public  Object ExternalInstance
		{
			get{
				if ( GxWebconfig_externalReference == null )
				{
					GxWebconfig_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.GxWebconfig();
				}
				return GxWebconfig_externalReference ;
			}

			set{
				GxWebconfig_externalReference = (Jalnora.Elderen.WebIdeProxy.Helpers.GxWebconfig)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}





		protected Jalnora.Elderen.WebIdeProxy.Helpers.GxWebconfig GxWebconfig_externalReference=null ;
		private static System.Collections.Hashtable mapper;
	}
}
