/*
 * Describes a build target that is only copied, not compiled. Load marks the object as a target
 * with no calling stub, and target names are prefixed with the destination path. Make queues every
 * included source for copying into that path, then runs the shared copy step.
 */
using System;


namespace EldeRen.Builder
{
	public class CSharpCopyObjectBuildDescription : CSharpObjectBuildDescriptionBase
	{
		private string targetPath;

		public CSharpCopyObjectBuildDescription(CSharpPlatformBuilder platformBuilder, ObjectReferenceType type, string targetPath)
			: base(platformBuilder, type)
		{
			this.targetPath = targetPath;
		}

		public override bool Load(string objName, string path, AssemblyBuilderMonitor monitor, ObjectNamesStore objNames, MainInfoStore mains, BuildType assemblyBuildType, bool isWebGenerator, bool isNetDeveloperMenu)
		{
			//Object name & target file name.
			name           = objName;
			isTarget       = true;
			callingStubName= "";
			this.isWebGenerator = isWebGenerator;
			return true;
		}
		protected override string buildTargetName(string name, string targetType)
		{
			return targetPath + CSharpBuilderHelper.FullnameToFilename(name.Trim());
		}
		protected override string buildSourceName(string name)
		{
			return name.Trim();
		}
		public override bool Make(CalledObjectCollection sourcesToInclude, string appNameSpace, BuildType assemblyBuildType, string infoFileName)
		{
			foreach (CalledObject co in sourcesToInclude)
				addFileToCopy(co.SourceName, targetPath + co.SourceName);

			return copyFiles();
		}
	}
}
