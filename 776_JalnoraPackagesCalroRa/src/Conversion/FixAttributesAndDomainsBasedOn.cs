/*
 * Walks each design model and adjusts the EnumCompatibility flag on attributes, then domains, that
 * are based on a domain. The flag is turned on when the domain reference is not cyclic, and reset
 * on attributes whose reference is cyclic. The static ConvertingInvalidBasedOn flag is raised for
 * the whole run, and each model allows saving while read-only during its pass. Both are cleared in
 * finally blocks, even on error. Exceptions are logged and reported, and the step returns false.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixAttributesAndDomainsBasedOn : BaseConversion
	{
		public override string Id
		{
			get { return "ATT_DOMAIN_BASEDON_CONVERSION"; }
		}

		public override string Message
		{
			get { return Messages.FixAttsDomsBasedOn; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			BasedOnValidResolver.ConvertingInvalidBasedOn = true;
			try
			{
				// Only models that are their own design model are visited.
				foreach (KBModel model in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
				{
					model.AllowSaveInReadOnly = true;
					try
					{
						CommonServices.Output.AddLine(Messages.FormatProcessingEntity(model.GetFullName()));
						FixBasedOnByType(model, ObjClass.Attribute);
						FixBasedOnByType(model, ObjClass.Domain);
					}
					finally
					{
						model.AllowSaveInReadOnly = false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				CommonServices.Output.AddErrorLine(ex);
				return false;
			}
			finally
			{
				BasedOnValidResolver.ConvertingInvalidBasedOn = false;
			}
		}

		/// <summary>
		/// Handles one object class. Objects with no based-on value, or not based on a domain, are
		/// skipped.
		/// </summary>
		private static void FixBasedOnByType(KBModel model, Guid objType)
		{
			foreach (KBObject att in model.Objects.GetAll(objType))
			{
				BasedOnReference basedOn = att.GetPropertyValue<BasedOnReference>("idBasedOn");
				if (basedOn != null && basedOn.BasedOn == BasedOnType.Domain)
				{
					if (!BasedOnReferenceAfterSetValueHandler.IsCyclicDefinition(att, basedOn.Key))
					{
						// Objects already flagged are left alone, so nothing is saved for them.
						if (!att.GetPropertyValue<bool>("EnumCompatibility"))
						{
							CommonServices.Output.AddLine(Messages.FormatProcessingEntity(att.GetFullName()));							
							att.SetPropertyValue("EnumCompatibility", true);
							// Each change is saved right away, per object, through
							// ConversionManager.SavePropertiesSameVersion.
							ConversionManager.SavePropertiesSameVersion(att, false);							
						}
					}
					else if (objType == ObjClass.Attribute && att.GetPropertyValue<bool>("EnumCompatibility"))
					{
						// In the cyclic case only attributes are reset; a domain with a cyclic
						// definition keeps its flag unchanged.
						CommonServices.Output.AddLine(Messages.FormatProcessingEntity(att.GetFullName()));
						att.ResetProperty("EnumCompatibility");
						ConversionManager.SavePropertiesSameVersion(att, false);
					}
				}
			}
		}
	}
}
