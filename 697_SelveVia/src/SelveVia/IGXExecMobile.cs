/*
 * Declares the contract for a mobile program executor that runs, holds a uint handle, takes
 * arguments and collects messages, plus a pointer-sized process information struct.
 */
namespace SelveVia
{
	public interface IGXExecMobile
	{
		bool Execute();
		bool Disposed();
		void AddMessage(string value, bool importantMessage);
		uint GetHandle();
		void SetHandle(uint handle);
		void SetProgramArguments(string args);
	}

	// Copied from rapi.h
	public struct ProcessInfo
	{
		public System.IntPtr hProcess;
		public System.IntPtr hThread; 
		public System.IntPtr dwProcessID; 
		public System.IntPtr dwThreadID;
	}
}
