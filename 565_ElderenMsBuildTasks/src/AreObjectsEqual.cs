/*
 * Compares two knowledge-base objects for equal content as an MSBuild task and returns the verdict
 * in the AreEqual output. Execute resolves each side by GUID when its GUID text parses, and
 * otherwise by name. It then passes both objects to the comparer service, with a property filter
 * built from the semicolon-separated ExcludeProperties. Output subscription wraps the work, and
 * any exception is reported and makes the task return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.MsBuild.Tasks
{
	public class AreObjectsEqual : JalnoraTask
	{
		public string LeftObjGuid { get; set; }
		public string RightObjGuid { get; set; }

		public string LeftObjName { get; set; }
		public string RightObjName { get; set; }

		[Output]
		public bool AreEqual { get; set; }

		public string ExcludeProperties { get; set; }

		/// <summary>
		/// A side falls back to a name lookup only when its GUID text does not parse. A name that
		/// matches several objects yields only the first, and no match leaves that side null.
		/// </summary>
		private void TryGetKBObjects(out KBObject leftObj, out KBObject rightObj)
		{
			leftObj = null;
			rightObj = null;
			Guid tmpGuid;
			if (GuidHelper.TryParse(LeftObjGuid, out tmpGuid))
			{
				leftObj = KB.DesignModel.Objects.Get(tmpGuid);
			}
			else 
			{
				leftObj = ObjectNameListHelper.GetObjects(KB.DesignModel, LeftObjName).FirstOrDefault();
			}
			if (GuidHelper.TryParse(RightObjGuid, out tmpGuid))
			{
				rightObj = KB.DesignModel.Objects.Get(tmpGuid);
			}
			else
			{
				rightObj = ObjectNameListHelper.GetObjects(KB.DesignModel, RightObjName).FirstOrDefault();
			}
		}

		/// <summary>
		/// Returns true only when both objects were found and compared, whatever the verdict. A
		/// missing KB, a missing object or an exception returns false and leaves AreEqual false.
		/// </summary>
		public override bool Execute()
		{
			bool retValue = false;
			// Cleared first so that a skipped or failed run cannot report equality left over from
			// an earlier run.
			this.AreEqual = false;
			if (this.KB != null)
			{
				KBObject leftObj;
				KBObject rightObj;
				try
				{
					CheckServiceAvailability();
					OutputSubscribe();
					TryGetKBObjects(out leftObj, out rightObj);
					if (leftObj != null && rightObj != null)
					{
						// Excluded properties are not serialized, so they take no part in the
						// content comparison.
						ComparePropertiesOptions comparePropOpt = new ComparePropertiesOptions(new CompareObjectTaskPropertySerializer(this.ExcludeProperties));
						if (BLServices.Comparer.AreEqualInContent(leftObj, rightObj, new CompareObjectOptions(ComparePartOptions.Default, comparePropOpt, true)))
						{
							this.AreEqual = true;
							CommonServices.Output.AddLine(Resources.Messages.FormatCompareObjects_ObjectsEqual(leftObj.GetFullName(), rightObj.GetFullName()));
						}
						else
						{
							CommonServices.Output.AddLine(Resources.Messages.FormatCompareObjects_ObjectsDifferent(leftObj.GetFullName(), rightObj.GetFullName()));
						}

						retValue = true;
					}
				}
				catch (Exception ex)
				{
					CommonServices.Output.AddErrorLine(ex);
					retValue = false;
				}
				finally
				{
					OutputUnsubscribe();
				}
			}

			return retValue;
		}

		private void CheckServiceAvailability()
		{
			if (!BLServices.IsComparerAvailable)
				throw new Exception("ComparerService not available");
		}

		/// <summary>
		/// Hides the named properties from serialization. For "Name;Description", exactly those two
		/// names (case-sensitive) are skipped, and every other property falls through to the base
		/// filter's rule.
		/// </summary>
		class CompareObjectTaskPropertySerializer : PropertySerializerFilter
		{
			List<string> m_propNames = new List<string>();
			public CompareObjectTaskPropertySerializer(string propNames)
			{
				if (!string.IsNullOrEmpty(propNames))
				{
					foreach (string s in propNames.Split(';'))
						m_propNames.Add(s);
				}
			}

			public override bool ShouldSerialize(PropertyManager.PropertySpecDescriptor desc, bool filterIfDefault)
			{
				if (m_propNames.Contains(desc.Name))
					return false;
				return base.ShouldSerialize(desc, filterIfDefault);
			}
		}
	}
}
