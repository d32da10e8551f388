/*
 * Wraps an external Build entity so framework code can read and write its Id, Status, Timestamp
 * and Duration as strings and serialize them under the XML element names in the attributes. The
 * entity lives in one field that every member except the ExternalInstance setter creates when it
 * is null, so a fresh wrapper acts as an empty entity instead of throwing. Setters write straight
 * through to the entity and then mark the field dirty, and getjson leaves JSON output entirely to
 * the entity.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
	[ XmlRootAttribute("BuildEO", IsNullable=false), Serializable]
	public class SdtBuildEO : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by every instance and private, and nothing here adds entries, so it stays empty
		/// once created.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Null until first access or until ExternalInstance is assigned; all property accessors
		/// read and write through this one object.
		/// </summary>
		protected EldeRen.ContinuousIntegration.Common.Entities.Build BuildEO_externalReference = null ;

		public SdtBuildEO( )
		{
		}

		public SdtBuildEO(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			// Created on first call only; because the map is never filled, the lookup below yields
			// null for any value.
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];;
		}

		public string getjson( )
		{
			if(BuildEO_externalReference == null )
			{
				BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
			}
			string retValue = "";
			// On a wrapper that was never filled this serializes a newly created, empty entity, so
			// the text reflects the entity's default field values.
			retValue = BuildEO_externalReference.GetJSON();
			return  retValue ;
		}

		[ XmlElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get { 
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				return BuildEO_externalReference.Id ;
			}
			set {
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				BuildEO_externalReference.Id=value;
				// Flags the change by field name through the base type only after the entity
				// already holds the new value.
				SetDirty("Id");
			}

		}

		[ XmlElement(ElementName="Status")]
		public string gxTpr_Status
		{
			get { 
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				return BuildEO_externalReference.Status ;
			}
			set {
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				BuildEO_externalReference.Status=value;
				SetDirty("Status");
			}

		}

		[ XmlElement(ElementName="Timestamp")]
		public string gxTpr_Timestamp
		{
			get { 
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				return BuildEO_externalReference.Timestamp ;
			}
			set {
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				// Stored as a string exactly as given; no date parsing or checking happens on the
				// way in.
				BuildEO_externalReference.Timestamp=value;
				SetDirty("Timestamp");
			}

		}

		[ XmlElement(ElementName="Duration")]
		public string gxTpr_Duration
		{
			get { 
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				return BuildEO_externalReference.Duration ;
			}
			set {
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				BuildEO_externalReference.Duration=value;
				SetDirty("Duration");
			}

		}

		[ XmlIgnore]
		public object ExternalInstance
		{
			get { 
				if(BuildEO_externalReference == null )
				{
					BuildEO_externalReference = new EldeRen.ContinuousIntegration.Common.Entities.Build();
				}
				return BuildEO_externalReference;
			}
			set { 
				// Replaces the entity without marking any field dirty. A value of another type
				// throws InvalidCastException, and null is accepted, making the next access create
				// a new empty entity.
				BuildEO_externalReference = (EldeRen.ContinuousIntegration.Common.Entities.Build)(value);
			}
		}

		public void initialize()
		{
			return  ;
		}
	}
}
