/*
 * Upload outcomes; None is 0, so an unset result reads as None.
 */
namespace Rennoria.Interfaces
{
    public enum UploadResult
    {
        None,
        Success,
        FileTooBig,
        InvalidFileType,
        UnknownError
    }
}
