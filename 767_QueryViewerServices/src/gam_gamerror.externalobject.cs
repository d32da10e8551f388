/*
 * Wraps a GeneXus.Security GAMError so errors can be held in GeneXus collections such as the ones
 * SdtGAMRepository fills. It has no methods of its own; the wrapped error is reached through
 * ExternalInstance, which creates a new one with this instance's context on first read when none
 * was assigned.
 */
#pragma warning disable 1591

using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class SdtGAMError : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.SoapIgnore][System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps;

		protected GeneXus.Security.GAMError GAMError_externalReference=null;

		public SdtGAMError()
		{
		}

		public SdtGAMError(IGxContext context)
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

		public Object ExternalInstance
		{
			get {
				if (GAMError_externalReference==null)
				{
					GAMError_externalReference = new GeneXus.Security.GAMError(context);
				}
				return GAMError_externalReference;
			}
			set { 
				GAMError_externalReference = (GeneXus.Security.GAMError)value;
			}
		}

		/// <summary>
		/// Shared by every instance, because it is backed by a static field.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize()
		{

			return  ;
		}
	}
}
