/*
 * Stores one platform entry for a module package: two integer codes and a string-to-string
 * property map, none of them checked or looked up.
 */
using Jalnora.Common.Helpers.Generics;

namespace Jalnora.Architecture.Common.Services
{
    #region Using directives.
    // ----------------------------------------------------------------------

    using System.Xml.Serialization;

    using Jalnora.Common.Framework;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Helpers.Generics;
    using Jalnora.Common.Helpers.Serialization;

    #endregion
    
	public class ModulePlatform
	{
		#region Construction
		public ModulePlatform()
		{
		}
		
		/// <summary>
		/// The properties dictionary is kept by reference, so the caller's later changes to it show
		/// through here.
		/// </summary>
		public ModulePlatform(int generator, int dbms, SerializableDictionary<string, string> properties)
		{
			this._generator = generator;
			this._dbms = dbms;
			this._properties = properties;
		}
		#endregion
	
		#region Properties
		/// <summary>
		/// Both codes stay 0 when the parameterless constructor is used, and this class attaches no
		/// meaning to any value.
		/// </summary>
		private int _generator = 0;
		public int Generator
		{
			get 
			{
			    return this._generator;
			}
			set 
			{
				this._generator = value;
			}
		}

		private int _dbms = 0;
		public int Dbms
		{
			get 
			{
				return this._dbms;
			}
			set 
			{
				this._dbms = value;
			}
		}

		private SerializableDictionary<string, string> _properties = null;
		public SerializableDictionary<string, string> Properties
		{
			get 
			{
				return this._properties;
			}
			set 
			{
				this._properties = value;
			}
		}
		#endregion
	}
}
