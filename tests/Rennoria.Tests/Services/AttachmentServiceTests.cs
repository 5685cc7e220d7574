using System;
using System.IO;
using Rennoria.Interfaces;
using Rennoria.Services;
using Xunit;

namespace Rennoria.Tests.Services
{
    public class AttachmentServiceTests : ServiceTestBase
    {
        [Fact]
        public void UploadFile_StoresAnAllowedFile_ThatDownloadFileReturns()
        {
            // The store path is static, so it is pointed at a folder named after this test's
            // database and deleted afterwards.
            AttachmentService.ATTACHMENT_STORE_PATH = Path.Combine(Path.GetTempPath(), db.Name);
            try
            {
                var attachments = Service(f => f.GetAttachmentService());
                var uploaded = attachments.UploadFile("contract.pdf", new byte[] { 1, 2, 3 }).Result;
                Assert.Equal(UploadResult.Success, uploaded.Item1);

                Assert.Equal(new byte[] { 1, 2, 3 }, attachments.DownloadFile(new Guid(uploaded.Item2)).Results);
                // The picture service reads the same store through the same Guid.
                Assert.Equal(new byte[] { 1, 2, 3 }, Service(f => f.GetPictureService()).DownloadFile(new Guid(uploaded.Item2), delegate { }).Results);
                // An .exe is refused by its file type before anything is stored.
                Assert.Equal(UploadResult.InvalidFileType, attachments.UploadFile("setup.exe", new byte[] { 1 }).Result.Item1);
            }
            finally
            {
                Directory.Delete(AttachmentService.ATTACHMENT_STORE_PATH, true);
            }
        }
    }
}
