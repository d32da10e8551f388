using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Detects and runs knowledge-base conversions, with extra converters that can be added.
	/// </summary>
	public interface IKBConversionService: IGxService
	{
		/// <summary>
		/// fromVersion reports the version found at location.
		/// </summary>
		bool NeedConversion(string location, out SourceKBVersion fromVersion);
		/// <summary>
		/// Converts the tables of the knowledge base at kbLocation.
		/// </summary>
		bool ConvertKBTablesFromYi(string kbLocation);
		/// <summary>
		/// Converts the knowledge base that info connects to from fromVersion; false when it failed.
		/// </summary>
		bool Convert(SourceKBVersion fromVersion, Jalnora.Udm.Layers.Common.KBConnectionInfo info);
		event KBConversionNewTaskHandler NewTask;
		event KBConversionTaskStepHandler Step;
		event KBConversionInteractiveHandler InteractiveRequest;

		/// <summary>
		/// Adds a converter to the conversions run.
		/// </summary>
		void AddConverter(IKBConverter converter);
	}
}
