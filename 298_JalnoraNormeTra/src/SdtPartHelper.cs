/*
 * Lets GxUserType callers fetch typed parts of a KB object and test whether a part is in its
 * default state, by calling static PartHelper members. Each part method reads the proxy GxKBObject
 * out of the SdtGxKBObject argument's ExternalInstance, passes it to the matching static getter,
 * and returns the part inside a new wrapper of the matching Sdt type built with this context.
 * These methods never read the PartHelper field, so their results do not depend on what
 * ExternalInstance holds.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using Jalnora.Elderen.WebIdeProxy;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.WebIdeProxy.Parts;
using Jalnora.Elderen.WebIdeProxy.Helpers;
namespace Jalnora.NormeTra
{
	[Serializable]
	public class SdtPartHelper : GxUserType, IGxExternalObject
	{
		/// <summary>
		/// Static and shared by all instances; JsonMap creates it empty and nothing here fills it,
		/// so every lookup returns null.
		/// </summary>
		private static Hashtable mapper;
		protected Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper PartHelper_externalReference=null ;
		public SdtPartHelper()
		{
		}

		public SdtPartHelper( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];
		}


		public SdtGxVariablesPart getvariablespart( SdtGxKBObject gxTp_obj )
		{
			SdtGxVariablesPart intValue = new SdtGxVariablesPart(context);
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxVariablesPart  externalParm5 ;
			// gxTp_obj must not be null, or reading ExternalInstance throws
			// NullReferenceException; the cast throws InvalidCastException if the argument holds
			// anything but a GxKBObject.
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm6 =(Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm5 = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.GetVariablesPart( externalParm6);
			// The proxy part is stored as returned, null included; no check is made here.
			intValue.ExternalInstance = externalParm5;
			return intValue ;
		}

		public SdtGxThemeStylePart getthemestylepart( SdtGxKBObject gxTp_obj )
		{
			SdtGxThemeStylePart intValue = new SdtGxThemeStylePart(context);
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxThemeStylePart  externalParm7 ;
			// Same unwrap, call and wrap steps as getvariablespart, here for the theme style part.
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm8 =(Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm7 = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.GetThemeStylePart( externalParm8);
			intValue.ExternalInstance = externalParm7;
			return intValue ;
		}

		public SdtGxStructurePart gettransactionstructurepart( SdtGxKBObject gxTp_obj )
		{
			SdtGxStructurePart intValue = new SdtGxStructurePart(context);
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxStructurePart  externalParm9 ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm10 =(Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm9 = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.GetTransactionStructurePart( externalParm10);
			intValue.ExternalInstance = externalParm9;
			return intValue ;
		}

		public SdtGxEXOStructurePart getexostructurepart( SdtGxKBObject gxTp_obj )
		{
			SdtGxEXOStructurePart intValue = new SdtGxEXOStructurePart(context);
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxEXOStructurePart  externalParm11 ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm12 =(Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm11 = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.GetExoStructurePart( externalParm12);
			intValue.ExternalInstance = externalParm11;
			return intValue ;
		}

		public SdtGxSDTStructurePart getsdtstructurepart( SdtGxKBObject gxTp_obj )
		{
			SdtGxSDTStructurePart intValue = new SdtGxSDTStructurePart(context);
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxSDTStructurePart  externalParm13 ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm14 =(Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm13 = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.GetSDTStructurePart( externalParm14);
			intValue.ExternalInstance = externalParm13;
			return intValue ;
		}

		public SdtGxPatternPart getpatternpart( SdtGxKBObject gxTp_obj )
		{
			SdtGxPatternPart intValue = new SdtGxPatternPart(context);
			
			Jalnora.Elderen.WebIdeProxy.Parts.GxPatternPart  externalParm15 ;
			Jalnora.Elderen.WebIdeProxy.GxKBObject externalParm16 =(Jalnora.Elderen.WebIdeProxy.GxKBObject)(gxTp_obj.ExternalInstance);
			externalParm15 = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.GetPatternPart( externalParm16);
			intValue.ExternalInstance = externalParm15;
			return intValue ;
		}

		/// <summary>
		/// Takes an untyped argument and casts it straight to GxKBObjectPart, so it must be that
		/// type or derived from it; anything else throws InvalidCastException, while null passes
		/// the cast and reaches IsPartDefault.
		/// </summary>
		public bool ispartdefault( Object gxTp_part )
		{
			bool returnValue = false;
			
			Jalnora.Elderen.WebIdeProxy.GxKBObjectPart externalParm17 =(Jalnora.Elderen.WebIdeProxy.GxKBObjectPart)(gxTp_part);
			returnValue = Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper.IsPartDefault( externalParm17);
			return returnValue ;
		}

		public Object ExternalInstance
		{
			get {
				if ( PartHelper_externalReference == null )
				{
					PartHelper_externalReference = new Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper();
				}
				return PartHelper_externalReference; ;
			}

			set {
				// The cast throws InvalidCastException for another type; null is allowed and the
				// getter creates a new PartHelper on the next read.
				PartHelper_externalReference =(Jalnora.Elderen.WebIdeProxy.Helpers.PartHelper)(value);
			}

		}

		/// <summary>
		/// Empty; the context constructor calls it.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}

	}
}
