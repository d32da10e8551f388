/*
 * Wraps a GAMApplication from GeneXus.Security, built with this instance's context, so GeneXus
 * code can load an application by id and check whether a named permission is granted. Every member
 * creates the wrapped object on demand, so load and checkpermission act on the same object once it
 * exists.
 */
#pragma warning disable 1591

using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace QueryViewer.Services
{
    [Serializable]
	public class SdtGAMApplication : GxUserType , IGxExternalObject
	{
		private static System.Collections.Hashtable mapper;

		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps;

		protected GeneXus.Security.GAMApplication GAMApplication_externalReference=null;

		public SdtGAMApplication()
		{
		}

		/// <summary>
		/// Only this constructor stores a context; with the parameterless one, context is whatever
		/// the base class holds when the wrapped object is first created.
		/// </summary>
		public SdtGAMApplication(IGxContext context)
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

		public bool checkpermission(String gxTp_PermissionName)
		{
			if (GAMApplication_externalReference==null)
			{
				GAMApplication_externalReference = new GeneXus.Security.GAMApplication(context);
			}
			bool returncheckpermission=false;
			returncheckpermission = GAMApplication_externalReference.CheckPermission(gxTp_PermissionName);

			return returncheckpermission;
		}

		public void load(long gxTp_Id)
		{
			if (GAMApplication_externalReference==null)
			{
				GAMApplication_externalReference = new GeneXus.Security.GAMApplication(context);
			}
			GAMApplication_externalReference.Load(gxTp_Id);
		}

		/// <summary>
		/// The setter replaces the wrapped object, so later calls use the assigned one instead of
		/// creating a new one; a value that is not a GAMApplication throws InvalidCastException.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (GAMApplication_externalReference==null)
				{
					GAMApplication_externalReference = new GeneXus.Security.GAMApplication(context);
				}
				return GAMApplication_externalReference;
			}
			set { 
				GAMApplication_externalReference = (GeneXus.Security.GAMApplication)value;
			}
		}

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
