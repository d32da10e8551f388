/*
 * Wraps a group member part from the web IDE proxy and exposes its Subtype, Supertype and their
 * descriptions as read-only strings. Nothing in this class creates the wrapped object, so
 * ExternalInstance must be assigned before any property is read; until then every property getter
 * throws NullReferenceException and ExternalInstance returns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[ XmlRootAttribute("GxGroupMember", IsNullable=false), Serializable]
	public class SdtGxGroupMember : GxUserType, IGxExternalObject
	{
		private static Hashtable mapper;
		/// <summary>
		/// Starts null and stays null until ExternalInstance is set; no member fills it on demand.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Parts.GxGroupMember GxGroupMember_externalReference = null ;

		public SdtGxGroupMember( )
		{
		}

		public SdtGxGroupMember(IGxContext context)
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
			// Always null here, since the private map is never given entries.
			return (string)mapper[value];;
		}

		[ XmlElement(ElementName="Subtype")]
		public string gxTpr_Subtype
		{
			get { 
				// Throws NullReferenceException when no part has been assigned yet.
				return GxGroupMember_externalReference.Subtype;
			}
		}

		[ XmlElement(ElementName="Supertype")]
		public string gxTpr_Supertype
		{
			get { 
				return GxGroupMember_externalReference.Supertype;
			}
		}

		[ XmlElement(ElementName="SubtypeDescription")]
		public string gxTpr_Subtypedescription
		{
			get { 
				return GxGroupMember_externalReference.SubtypeDescription;
			}
		}

		[ XmlElement(ElementName="SupertypeDescription")]
		public string gxTpr_Supertypedescription
		{
			get { 
				return GxGroupMember_externalReference.SupertypeDescription;
			}
		}

		[ XmlIgnore]
		public object ExternalInstance
		{
			get { 
				return GxGroupMember_externalReference;
			}
			set { 
				// Null is accepted and returns the wrapper to the state in which the property
				// getters throw.
				GxGroupMember_externalReference = (Jalnora.Elderen.WebIdeProxy.Parts.GxGroupMember)(value);
			}
		}

		public void initialize()
		{
			return  ;
		}
	}
}
