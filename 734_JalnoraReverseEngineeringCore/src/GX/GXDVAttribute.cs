using System;
using Jalnora.ReverseEngineering.Core.GX;

namespace Jalnora.ReverseEngineering.Core.GX
{
	
	/// <summary> 
	///   GX Data View Attribute.
	/// </summary>
	public class GXDVAttribute
	{

		#region Properties
        private string name;
        /// <summary>
        ///   The name of the Attribute in the DataView.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string extName;
        /// <summary> 
        ///   The relational name of the Attribute.
        /// </summary>
        public string ExtName
        {
            get { return extName; }
            set { extName = value; }
        }

        /// <summary>
        /// Attribute is null by default, so check it before use. Saving to XML writes a full copy
        /// of the referenced GXAttribute, and after reading back that copy is a separate object
        /// from any attribute held elsewhere.
        /// </summary>
        private GXAttribute attribute;
        /// <summary> 
        ///   Reference to the original attribute.
        /// </summary>
        public GXAttribute Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }		
		#endregion

		#region Constructors
		/// <summary>
        ///   Default Constructor.
		/// </summary>
        public GXDVAttribute()
        { 
            // Name and ExtName start empty so GXDataView.GetAttribute can call Name.Equals on
            // default-built entries.
            name = "";
            extName = "";
            attribute = null;
        }


		#endregion
	}//class
}//namespace
