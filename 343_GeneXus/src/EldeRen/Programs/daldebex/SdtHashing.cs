/*
 * Gives GeneXus code text hashing by passing each call to one external Hashing object that is kept
 * in a field and created on first use. dohash and the three error members all reach that same
 * object, so check errors on the wrapper that did the hashing.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
namespace GeneXus.Programs.genexuscryptography{
	[SerializableAttribute]
	public class SdtHashing : GxUserType, IGxExternalObject 
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Null until first use. After that, dohash and the error queries share this instance.
		/// </summary>
		protected DaldeBex.Hash.Hashing DaldeBex_Hashing_externalReference=null;
		public SdtHashing( )
		{
		}
		public SdtHashing( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			// No entries are ever added to mapper, so any key returns null.
			return (string)mapper[value];
		}

		/// <summary>
		/// Passes the algorithm name and the text through unchanged and returns the external result
		/// as it is.
		/// </summary>
		public  string dohash( string gxTp_hashAlgorithm ,
                              string gxTp_txtToHash )
		{
			if ( DaldeBex_Hashing_externalReference == null )
			{
				DaldeBex_Hashing_externalReference = new DaldeBex.Hash.Hashing();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_Hashing_externalReference.DoHash(gxTp_hashAlgorithm,gxTp_txtToHash);
			return returnstring ;
		}

		/// <summary>
		/// Creates a Hashing on a new wrapper, so calling this before any dohash asks an object
		/// that has done no work.
		/// </summary>
		public  bool haserror( )
		{
			if ( DaldeBex_Hashing_externalReference == null )
			{
				DaldeBex_Hashing_externalReference = new DaldeBex.Hash.Hashing();
			}
			bool returnbool ;
			returnbool = false;
			returnbool = DaldeBex_Hashing_externalReference.HasError();
			return returnbool ;
		}

		public  string geterrorcode( )
		{
			if ( DaldeBex_Hashing_externalReference == null )
			{
				DaldeBex_Hashing_externalReference = new DaldeBex.Hash.Hashing();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_Hashing_externalReference.GetErrorCode();
			return returnstring ;
		}

		public  string geterrordescription( )
		{
			if ( DaldeBex_Hashing_externalReference == null )
			{
				DaldeBex_Hashing_externalReference = new DaldeBex.Hash.Hashing();
			}
			string returnstring ;
			returnstring = "";
			returnstring = DaldeBex_Hashing_externalReference.GetErrorDescription();
			return returnstring ;
		}

		public Object ExternalInstance 
		{
			get{
				if ( DaldeBex_Hashing_externalReference == null )
				{
					DaldeBex_Hashing_externalReference = new DaldeBex.Hash.Hashing();
				}
				return DaldeBex_Hashing_externalReference;
			}
			set{
				// A value of another type throws InvalidCastException, and null makes the next
				// call create a new Hashing.
				DaldeBex_Hashing_externalReference =(DaldeBex.Hash.Hashing)(value);
			}
		}

		/// <summary>
		/// Static backing field, so a set on one instance affects every SdtHashing.
		/// </summary>
		override protected GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				 _typeProps=value;
			}
		}

		public void initialize( )
		{
		}

	}
}
