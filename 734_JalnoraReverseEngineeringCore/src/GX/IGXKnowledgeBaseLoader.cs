// Written from its implementer (Rocha/GXKnowledgeBaseLoaderRocha) and its callers (734's DVGSystemClass,
// SystemStateManager and CSharpRuntime, 504's DVGWizard), which no part holds: what opens the knowledge base
// that the reverse engineering consolidates its export file into, and gives the name and number lengths the
// analysis follows.
namespace Jalnora.ReverseEngineering.Core.GX
{
	public interface IGXKnowledgeBaseLoader
	{
		void OpenKB(string kbPath);
		void CloseKB();
		void Consolidate(string xpzPath, bool doBackup, bool overrideDatastore, string datastore);
		void Consolidate(string xpzPath, int attNameLen, int tblNameLen, int objNameLen, bool doBackup, bool overrideDatastore, string datastore);
		bool IsKBEmpty();
		bool IsTrialVersion();
		int GetKBObjectNameLength();
		int GetKBTableNameLength();
		int GetKBAttributeNameLength();
		int GetKBMaxNumericLength();
		void LoadKBInformation();
	}
}
