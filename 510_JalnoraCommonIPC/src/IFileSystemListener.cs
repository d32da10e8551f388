/*
 * Callbacks that take a file name, for saves, deletions and upcoming reads.
 */
namespace Jalnora.Common.IPC
{
    public interface IFileSystemListener
    {
        void FileSaved(string fileName);
        void BeforeRead(string FileName, int flag);
        void BeforeRead(string fileName);
        void FileDeleted(string fileName);
    }
}
