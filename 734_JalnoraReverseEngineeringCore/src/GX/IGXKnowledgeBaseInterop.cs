// Written from its implementer (504's GXKnowledgeBaseInterop) and its caller (Rocha/GXKnowledgeBaseLoaderRocha),
// which no part holds: the open knowledge base as the loader reaches it (consolidating an export file into it,
// changing its datastore, its name and number lengths).
namespace Jalnora.ReverseEngineering.Core.GX
{
	public interface IGXKnowledgeBaseInterop
	{
		void Consolidate(string xpzPath, bool doBackup);
		void ChangeDatastore(string datastore, string connectionDBMS, string server, string database, bool trustedConnection, string user, string password);
		bool IsKBEmpty();
		bool IsTrialVersion();
		bool KBHasAsianCodepage();
		void LoadKBInformation();
		int GetKBObjectNameLength();
		int GetKBTableNameLength();
		int GetKBAttributeNameLength();
		int GetKBMaxNumericLength();
	}
}
