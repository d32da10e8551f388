/*
 * Wraps one external ActiveUserOperations object and exposes its user name and counters as
 * properties. The wrapped object is created on first use by any getter, setter or ExternalInstance
 * read, and every property then shares it; setting ExternalInstance swaps in another object. Each
 * setter writes the value through and then records the property name with SetDirty, while Total
 * can only be read.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[CachedType,GeneXus.Utils.ExternalReferenceType(Name="Jalnora.Genexus.WebIdeProxy.Services.ActiveUserOperations"), Serializable]
	public class SdtActiveUserOperations : GeneXus.Utils.GxUserType, GeneXus.Utils.IGxExternalObject
	{
		[XmlIgnore]
		static System.Collections.Hashtable mapper;
		/// <summary>
		/// The wrapped object: null until first access, and each member checks for null before
		/// using it.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations ActiveUserOperations_externalReference = null;

		public SdtActiveUserOperations()
			: base()
		{
		}

		/// <summary>
		/// Only this constructor calls initialize, which does nothing, so both constructors leave
		/// the wrapped object unset until first access.
		/// </summary>
		public SdtActiveUserOperations(GeneXus.Application.IGxContext context)
			:base(context)
		{
			initialize();
		}

		public override string JsonMap(string value)
		{
			if(mapper== null)
			{
				mapper= new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#region External References

		[XmlIgnore]
		public string gxTpr_Username
		{
			get
			{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				return ActiveUserOperations_externalReference.UserName;
			}
			set{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				ActiveUserOperations_externalReference.UserName = (string)(value);
				// SetDirty runs only after the value is stored and marks the name "Username";
				// getters never mark anything.
				SetDirty("Username");
			}

		}

		[XmlIgnore]
		public int gxTpr_Commits
		{
			get
			{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				return ActiveUserOperations_externalReference.Commits;
			}
			set{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				ActiveUserOperations_externalReference.Commits = (int)(value);
				SetDirty("Commits");
			}

		}

		[XmlIgnore]
		public int gxTpr_Checkouts
		{
			get
			{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				return ActiveUserOperations_externalReference.Checkouts;
			}
			set{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				ActiveUserOperations_externalReference.Checkouts = (int)(value);
				SetDirty("Checkouts");
			}

		}

		[XmlIgnore]
		public int gxTpr_Updates
		{
			get
			{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				return ActiveUserOperations_externalReference.Updates;
			}
			set{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				ActiveUserOperations_externalReference.Updates = (int)(value);
				SetDirty("Updates");
			}

		}

		/// <summary>
		/// Read-only: with no setter, the value comes solely from the wrapped object.
		/// </summary>
		[XmlIgnore]
		public int gxTpr_Total
		{
			get
			{
				if(ActiveUserOperations_externalReference == null)
				{
						ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				return ActiveUserOperations_externalReference.Total;
			}
		}

		#endregion

		#region ExternalInstance

		[XmlIgnore]
		public Object ExternalInstance
		{
			get
			{
				if(ActiveUserOperations_externalReference == null)
				{
					ActiveUserOperations_externalReference = new Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations();
				}
				return (Object)(ActiveUserOperations_externalReference);
			}
			// Null may be assigned here, and the next property access then creates a fresh default
			// object; an object of any other type makes the cast throw InvalidCastException.
			set
			{
				ActiveUserOperations_externalReference = (Jalnora.Elderen.WebIdeProxy.Services.ActiveUserOperations)value;
			}
		}

		#endregion

		public void initialize( )
		{
			return  ;
		}
	}
}
