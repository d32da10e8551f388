using System;
using System.Collections.Generic;
using System.Xml.XPath;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows solve conflicts when for two different modifications on the same object the kb server is
	/// unable to automatically determine how to resolve this situation.
	/// ie. a new property allocated into the object. The client solve conflicts using this service.
	/// </summary>
	public interface IMergeService : IGxService
	{
		/// <summary>
		/// Merge 3-way files.
		/// </summary>
		/// <param name="baseLines">Base file.</param>
		/// <param name="leftLines">Left file.</param>
		/// <param name="rightLines">Right file.</param>
		/// <returns>Returns merge file.</returns>
		IList<string> Merge(IList<string> baseLines, IList<string> leftLines, IList<string> rightLines);
		
		/// <summary>
		/// Merge 3-way files being informed about conflicting hunk and being able to modify contents that
		/// will be taken into account for automatic merging. For example:
		/// 
		/// Version O:
		/// 
		/// AAA
		/// BBB
		/// CCC
		/// DDD
		/// EEE
		/// 
		/// Version A:
		/// 
		/// AAA
		/// FFF
		/// GGG
		/// DDD
		/// EEE
		/// 
		/// Version B:
		/// 
		/// AAA
		/// FFF
		/// CCC
		/// ZZZ
		/// EEE
		/// 
		/// Taking A and B into account results in:
		/// 
		/// AAA
		/// <<<<<<< A
		/// FFF
		/// GGG
		/// =======
		/// FFF
		/// CCC
		/// ZZZ
		/// >>>>>>> B
		/// DDD
		/// <<<<<<< A
		/// EEE
		/// =======
		/// ZZZ
		/// EEE
		/// >>>>>>> B
		/// 
		/// If the observer were informed, a merger function could decide that the doublewrite of FFF 
		/// is not considered a conflict and decide to group it together in order to obtain:
		/// 
		/// AAA
		/// FFF
		/// <<<<<<< A
		/// GGG
		/// =======
		/// CCC
		/// ZZZ
		/// >>>>>>> B
		/// DDD
		/// <<<<<<< A
		/// EEE
		/// =======
		/// ZZZ
		/// EEE
		/// >>>>>>> B
		/// </summary>
		/// <param name="baseLines">Base file.</param>
		/// <param name="leftLines">Left file.</param>
		/// <param name="rightLines">Right file.</param>
		/// <param name="observer">Observer.</param>
		/// <returns>Returns merge file.</returns>
		IList<string> Merge(IList<string> baseLines, IList<string> leftLines, IList<string> rightLines,
			IMergeObserver observer);

		/// <summary>
		/// Merge the generated xml of the 3-way kb's applying the specific merge part through the observer.
		/// </summary>
		/// <param name="baseDoc">Base kb xml.</param>
		/// <param name="leftDoc">Left kb xml.</param>
		/// <param name="rightDoc">Right kb xml.</param>
		/// <returns>Returns the merge xml document, merge operation failed or was canceled, so returns
		/// null.</returns>
		XPathDocument Merge(XPathDocument baseDoc, XPathDocument leftDoc, XPathDocument rightDoc);

		/// <summary>
		/// Register a new specific merge part helper service.
		/// </summary>
		/// <param name="partGuid">Merge part guid.</param>
		/// <param name="partHelper">Merge part helper implementation.</param>
		void RegisterPartHelper(Guid partGuid, IMergePartHelper partHelper);

		/// <summary>
		/// Returns the default or generic part helper service.
		/// </summary>
		/// <returns>The default merge part helper service.</returns>
		IMergePartHelper GetDefaultPartHelper();

		/// <summary>
		/// Returns the specific part helper service or the default by the type of the part guid.
		/// </summary>
		/// <param name="partType">Merge part guid.</param>
		/// <returns>The specific merge part helper service.</returns>
		IMergePartHelper GetPartHelper(Guid partType);

		/// <summary>
		/// Register a new property helper service.
		/// </summary>
		/// <param name="propObjType">Property object type associated to the property to register the helper.</param>
		/// <param name="propName">Property name.</param>
		/// <param name="propHelper">Property helper implementation.</param>
		void RegisterPropertyHelper(Guid propObjType, string propName, IMergePropertyHelper propHelper);

		/// <summary>
		/// Merges the changes of the source version since the frozen reference into the target version (as 501's MergeService does; 565's MergeVersions task calls it).
		/// </summary>
		bool MergeVersions(Jalnora.Architecture.Common.Objects.KBVersion frozenReference, Jalnora.Architecture.Common.Objects.KBVersion developmentTarget, Jalnora.Architecture.Common.Objects.KBVersion developmentSource, MergeVersionOptions options);
	}
}
