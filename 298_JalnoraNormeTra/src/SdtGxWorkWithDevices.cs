/*
 * Wraps a GxWorkWithDevices object and forwards lookups and part accessors to it, returning each
 * result in a new matching Sdt wrapper. The lookup methods get, getversion and getpatterninstance
 * take wrapped model and key arguments and extract their inner objects through ExternalInstance.
 * They then call the inner instance method, so a default inner object is created first if none was
 * set. The path-based part getters pass the path string through unchanged. Properties and
 * Definition are read through the GxKBObject view of the inner object.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy;

namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtGxWorkWithDevices : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Shared by all instances. JsonMap creates it on first use and nothing in this class fills
		/// it, so lookups of non-null names yield null.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The wrapped object. It is null until ExternalInstance sets it or a member creates a
		/// default GxWorkWithDevices.
		/// </summary>
		protected Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices GxWorkWithDevices_externalReference = null;
		public SdtGxWorkWithDevices( )
		{
		}

		public SdtGxWorkWithDevices( IGxContext context )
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
			return (string)mapper[value] ;
		}

		/// <summary>
		/// Returns a new SdtGxWorkWithDevices wrapping what the inner Get returns for this model
		/// and key. This wrapper's own inner object is only the receiver of the call and is not
		/// replaced.
		/// </summary>
		public SdtGxWorkWithDevices get( SdtGxKBModel gxTp_model ,
										 SdtGxEntityKey gxTp_key )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxWorkWithDevices returnValue = new SdtGxWorkWithDevices(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelintValue;
			// A null model or key argument throws NullReferenceException here. A wrapped object of
			// another type throws InvalidCastException.
			gxTp_modelintValue = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyintValue;
			gxTp_keyintValue = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			intValue = GxWorkWithDevices_externalReference.Get(gxTp_modelintValue,gxTp_keyintValue);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		/// <summary>
		/// Converts through the inner object's own asGxKBObject method rather than a cast. Compare
		/// gxTpr_Properties below, which casts to GxKBObject instead.
		/// </summary>
		public SdtGxKBObject asgxkbobject( )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxKBObject returnValue = new SdtGxKBObject(context);
			Jalnora.Elderen.WebIdeProxy.GxKBObject intValue;
			intValue = GxWorkWithDevices_externalReference.asGxKBObject();
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		/// <summary>
		/// Unwraps model and key the same way as get and wraps the inner GetPatternInstance result
		/// in a new SdtGxPatternInstance.
		/// </summary>
		public SdtGxPatternInstance getpatterninstance( SdtGxKBModel gxTp_model ,
														SdtGxEntityKey gxTp_key )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxPatternInstance returnValue = new SdtGxPatternInstance(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxPatternInstance intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelintValue;
			gxTp_modelintValue = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyintValue;
			gxTp_keyintValue = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			intValue = GxWorkWithDevices_externalReference.GetPatternInstance(gxTp_modelintValue,gxTp_keyintValue);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		/// <summary>
		/// Like get, plus gxTp_versionId, which goes to the inner GetVersion unchanged. Which ids
		/// are accepted is up to that method, and the result arrives in a new wrapper.
		/// </summary>
		public SdtGxWorkWithDevices getversion( SdtGxKBModel gxTp_model ,
												SdtGxEntityKey gxTp_key ,
												int gxTp_versionId )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxWorkWithDevices returnValue = new SdtGxWorkWithDevices(context);
			Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices intValue;
			Jalnora.Elderen.WebIdeProxy.GxKBModel gxTp_modelintValue;
			gxTp_modelintValue = (Jalnora.Elderen.WebIdeProxy.GxKBModel)gxTp_model.ExternalInstance;
			Jalnora.Elderen.WebIdeProxy.GxEntityKey gxTp_keyintValue;
			gxTp_keyintValue = (Jalnora.Elderen.WebIdeProxy.GxEntityKey)gxTp_key.ExternalInstance;
			intValue = GxWorkWithDevices_externalReference.GetVersion(gxTp_modelintValue,gxTp_keyintValue,gxTp_versionId);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		/// <summary>
		/// This and the next three getters pass gxTp_path as given to the matching inner Get...Part
		/// method. Each wraps whatever comes back, null included, in a new wrapper of the matching
		/// part type.
		/// </summary>
		public SdtGxRulesPart getrulespart( string gxTp_path )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxRulesPart returnValue = new SdtGxRulesPart(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxRulesPart intValue;
			intValue = GxWorkWithDevices_externalReference.GetRulesPart(gxTp_path);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		public SdtGxEventsPart geteventspart( string gxTp_path )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxEventsPart returnValue = new SdtGxEventsPart(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxEventsPart intValue;
			intValue = GxWorkWithDevices_externalReference.GetEventsPart(gxTp_path);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		public SdtGxConditionsPart getconditionspart( string gxTp_path )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxConditionsPart returnValue = new SdtGxConditionsPart(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxConditionsPart intValue;
			intValue = GxWorkWithDevices_externalReference.GetConditionsPart(gxTp_path);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		public SdtGxVariablesPart getvariablespart( string gxTp_path )
		{
			if (GxWorkWithDevices_externalReference == null )
			{
				GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
			}
			SdtGxVariablesPart returnValue = new SdtGxVariablesPart(context);
			Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart intValue;
			intValue = GxWorkWithDevices_externalReference.GetVariablesPart(gxTp_path);
			returnValue.ExternalInstance = intValue;
			return returnValue;
		}

		/// <summary>
		/// Rebuilds the wrapper around the inner Documentation part on every read, so changes made
		/// through one returned wrapper act on the shared inner part, not on a copy held here.
		/// </summary>
		public SdtGxDocumentationPart gxTpr_Documentation
		{
			get {
				if (GxWorkWithDevices_externalReference == null )
				{
					GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
				}
				SdtGxDocumentationPart intValue = new SdtGxDocumentationPart(context);
				Jalnora.Elderen.WebIdeProxy.Parts.GxDocumentationPart intReturnValue;
				intReturnValue = GxWorkWithDevices_externalReference.Documentation;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// Same per-read wrapping for the pattern instance part, typed as GxPatternPartWWD.
		/// </summary>
		public SdtGxPatternPartWWD gxTpr_Instancepart
		{
			get {
				if (GxWorkWithDevices_externalReference == null )
				{
					GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
				}
				SdtGxPatternPartWWD intValue = new SdtGxPatternPartWWD(context);
				Jalnora.Elderen.WebIdeProxy.Objects.GxPatternPartWWD intReturnValue;
				intReturnValue = GxWorkWithDevices_externalReference.InstancePart;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		public SdtPrireNorObject gxTpr_Properties
		{
			get {
				if (GxWorkWithDevices_externalReference == null )
				{
					GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
				}
				SdtPrireNorObject intValue = new SdtPrireNorObject(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObject intReturnValue;
				// Reads Properties as seen through the GxKBObject type rather than through
				// GxWorkWithDevices. The cast needs the inner object to be usable as a GxKBObject.
				intReturnValue = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxWorkWithDevices_externalReference).Properties;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		public SdtPrireNorObjectDefinition gxTpr_Definition
		{
			get {
				if (GxWorkWithDevices_externalReference == null )
				{
					GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
				}
				SdtPrireNorObjectDefinition intValue = new SdtPrireNorObjectDefinition(context);
				Jalnora.Elderen.WebIdeProxy.PrireNor.PrireNorObjectDefinition intReturnValue;
				// Same GxKBObject view as gxTpr_Properties, here for Definition.
				intReturnValue = ((Jalnora.Elderen.WebIdeProxy.GxKBObject)GxWorkWithDevices_externalReference).Definition;
				intValue.ExternalInstance = intReturnValue;
				return intValue;
			}

		}

		/// <summary>
		/// The getter returns the inner object itself after lazy creation. The setter's cast
		/// rejects other types with InvalidCastException, and null resets it so the next access
		/// creates a default object.
		/// </summary>
		public object ExternalInstance
		{
			get{
				if (GxWorkWithDevices_externalReference == null )
				{
					GxWorkWithDevices_externalReference = new Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices();
				}
				return GxWorkWithDevices_externalReference ;
			}

			set{
				GxWorkWithDevices_externalReference = (Jalnora.Elderen.WebIdeProxy.Objects.GxWorkWithDevices)(value);
			}

		}

		public void initialize( )
		{
			return  ;
		}

	}

}
