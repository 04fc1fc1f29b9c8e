/*
 * Declares file kinds and the typed read, write and validity contract.
 */
namespace TaltaLix.File
{
    public enum FileTypes
    {
        Text,
        XML,
        Unknown
    }
    public interface IFile<T>
    {
        void Write(T content);
        T Read();
        bool IsValid();
    }
}
