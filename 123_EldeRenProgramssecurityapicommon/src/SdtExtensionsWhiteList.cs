// Written from its callers (799's SdtSftpOptions and 798's SdtFtpsOptions, whose Whitelist
// property wraps and unwraps it), in the style of the wrappers beside it.
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
namespace GeneXus.Programs.securityapicommons
{
	/// <summary>
	/// Wraps one ExtensionsWhiteList, created lazily: the file extensions a transfer may move.
	/// </summary>
	[Serializable]
	public class SdtExtensionsWhiteList : GxUserType, IGxExternalObject
	{
		public SdtExtensionsWhiteList( )
		{
			/* Constructor for serialization */
		}

		public SdtExtensionsWhiteList(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override String JsonMap(String value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		/// <summary>
		/// Reading this creates the list if needed. Assigning an object of another type throws
		/// InvalidCastException.
		/// </summary>
		public  object ExternalInstance
		{
			get {
					if (SecurityAPICommons_ExtensionsWhiteList_externalReference == null)
					{
						SecurityAPICommons_ExtensionsWhiteList_externalReference = new SecurityAPICommons.Utils.ExtensionsWhiteList();
					}
					return SecurityAPICommons_ExtensionsWhiteList_externalReference;
				}

			set {
					SecurityAPICommons_ExtensionsWhiteList_externalReference = (SecurityAPICommons.Utils.ExtensionsWhiteList)(value);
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

		public  void initialize( )
		{
			return  ;
		}
		static Hashtable mapper;
		protected SecurityAPICommons.Utils.ExtensionsWhiteList SecurityAPICommons_ExtensionsWhiteList_externalReference=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

}
