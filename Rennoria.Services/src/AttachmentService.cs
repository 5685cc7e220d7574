/*
 * Stores uploaded attachments as an Attachment row, saved through the gateway, plus a file under
 * ATTACHMENT_STORE_PATH, and reads the file back for download. UploadFile checks size and
 * extension, builds the Attachment and hands it to SaveAttachment; Add does the same with an
 * entity the caller built. SaveAttachment saves the row first, then calls StoreFile, and deletes
 * the row again if the write fails. StoreFile writes to GetFullStorePath with the extension taken
 * from Name, while DownloadFile reads with the stored Extension and ID, so these must agree and
 * stay unchanged after upload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennoria.Entities;
using NBear.Common;
using NBear.Data;
using Rennoria.Interfaces;
using Rennoria.Common;
using System.IO;

namespace Rennoria.Services
{
    /// <summary>
    /// 传送附件的服务
    /// </summary>
    public class AttachmentService : BaseService, IAttachmentService<IAttachment>
    {
        #region 属性
        /// <summary>
        /// 获取和设置附件存盘的目录
        /// </summary>
        public static string ATTACHMENT_STORE_PATH = ConversionHelper.GetSetting("ATTACHMENT_STORE_PATH", "AttachmentStore");

        /// <summary>
        /// 可以加入数据库的最大大小
        /// </summary>
        public static long MAX_SIZE = ConversionHelper.GetSetting("MAX_SIZE", 1024 * 1024 * 1024);
        /// <summary>
        /// 允许加入的文件扩展名
        /// </summary>
        public static string[] ALLOWED_TYPES = new string[]{".doc", ".txt", ".rar", ".xls", ".pdf", ".zip", ".JPG", ".GIF", ".EMF", ".BMP", ".JPEG", ".PNG", ".WMF" };

        /// <summary>
        /// 网关访问端口
        /// </summary>
        // Read on each use, as BaseEntityService's gateway is: the factory pools one instance of each
        // service for every factory, so a gateway kept from the first one would serve its database.
        Gateway gate { get { return ServiceFactory.Default.CreateGateway(); } }

        /// <summary>
        /// 根据信息动态存入文件系统
        /// </summary>
        private void StoreFile(Guid attachmentID, string fileName, byte[] content)
        {
            // Creates the root first so the loop below only has to add the levels under it.
            if (!Directory.Exists(ATTACHMENT_STORE_PATH))
            {
                Directory.CreateDirectory(ATTACHMENT_STORE_PATH);
            }

            string filePath = GetFullStorePath(attachmentID, Path.GetExtension(fileName));

            // Strips the root prefix and splits the rest. For
            // "AttachmentStore/3fa/3fa…/Attachments/3fa….pdf" the leading "/" leaves an empty
            // first part, which is skipped, and the loop bound leaves out the last part, the file
            // name.
            string[] parts = filePath.Remove(0, ATTACHMENT_STORE_PATH.Length).Split('/', '\\');
            string directory = ATTACHMENT_STORE_PATH;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (string.IsNullOrEmpty(parts[i])) continue;
                // Each directory level is created in turn, from the root downward.
                directory = Path.Combine(directory, parts[i]);
                if (Directory.Exists(directory)) continue;
                Directory.CreateDirectory(directory);
            }

            // The old file is deleted first because File.OpenWrite does not truncate an existing
            // file, so shorter new content would otherwise keep the old file's trailing bytes.
            if (File.Exists(filePath)) File.Delete(filePath);
            FileStream fs = File.OpenWrite(filePath);

            BinaryWriter vFileWriter = new BinaryWriter(fs);
            vFileWriter.Write(content);

            // Flush before closing pushes the buffered bytes into the stream.
            vFileWriter.Flush();
            vFileWriter.Close();
            fs.Close();
            fs.Dispose();
        }

        /// <summary>
        /// 附件在上传时还不属于订单(图片也不属于订单), 所以按附件编号分目录
        /// </summary>
        private string GetOrderKey(Guid attachmentID)
        {
            // The first three characters of the ID form a bucket directory, so each attachment
            // gets its own directory. For example, ID 3fa85f64-… gives
            // "/3fa/3fa85f64-…/Attachments".
            return "/" + attachmentID.ToString().Substring(0, 3) + "/" + attachmentID.ToString() + "/Attachments";
        }

        string GetFullStorePath(Guid attachmentID, string ext)
        {
            // Checked here so that both storing and downloading fail with a clear message when the
            // setting is null.
            if (ATTACHMENT_STORE_PATH == null) throw new Exception("未配置附件存放执行路径，无法存储附件");

            // Example: root "AttachmentStore" and ext ".pdf" give
            // "AttachmentStore/3fa/3fa85f64-…/Attachments/3fa85f64-….pdf".
            return ATTACHMENT_STORE_PATH + GetOrderKey(attachmentID) + "/" + attachmentID.ToString() + ext;
        }

        /// <summary>
        /// 保存附件到文件服务器和数据库
        /// </summary>
        Rennoria.Interfaces.ISingleResult<Guid> SaveAttachment(Rennoria.Entities.Attachment attach, byte[] bytes, System.Action<bool, decimal> onProgress)
        {
            // Raised before Castor.Cast is entered, so no row is written for empty content.
            if (bytes == null || bytes.Length == 0) throw new Exception("空附件内容");
            return Castor.Cast<Guid>(() =>
            {
                // Progress goes 10, then 40 after the row is saved, then 75 after the file is
                // written, then (true, 100); only the last call passes true.
                onProgress(false, 10);

                // Rows without an owner are assigned to the validated caller; ValidatedKey may
                // itself be null.
                if (attach.UserID == null)
                {
                    attach.UserID = this.ValidatedKey;
                }

                // The row is saved before the file; if writing the file fails, the catch below
                // removes it again so no row is left without a file.
                gate.Save<Attachment>(attach);
                onProgress(false, 40);

                try
                {
                    StoreFile(attach.ID, attach.Name, bytes);
                }
                catch (Exception ec)
                {
                    if (gate.Exists<Attachment>(Attachment._.ID == attach.ID))
                    {
                        gate.Delete<Attachment>(Attachment._.ID == attach.ID);
                    }

                    // The original error is kept as the inner exception.
                    throw new Exception("文件存储失败", ec);
                }

                onProgress(false, 75);
                onProgress(true, 100);
                return attach.ID;
            });
        }

        #endregion

        #region IAttachmentInterface 成员 接口成员
        /// <summary>
        /// 取得特定编号的附件的下载字节数组
        /// </summary>
        public IArrayResult<byte> DownloadFile(Guid id)
        {
            return Castor.Cast<byte>(() =>
                {
                    var temp = gate.From<Attachment>().Where(Attachment._.ID == id).ToFirst<Attachment>();
                    // An unknown ID and a missing file both give an empty array, so callers cannot
                    // tell them apart from the result alone.
                    if (temp == null) return new byte[0];
                    if (File.Exists(GetFullStorePath(temp.ID, temp.Extension)))
                    {
                        return File.ReadAllBytes(GetFullStorePath(temp.ID, temp.Extension));
                    }
                    else
                    {
                        return new byte[0];
                    }
                });
        }

        /// <summary>
        /// 下载附件, 完成时通知handler
        /// </summary>
        public IArrayResult<byte> DownloadFile(Guid id, Action<bool, decimal> handler)
        {
            var result = DownloadFile(id);
            // The handler is called once, after the download finishes, with (true, 100).
            handler(true, 100);
            return result;
        }

        /// <summary>
        /// 检查大小和类型后存入附件, 成功时返回新附件的编号
        /// </summary>
        public ISingleResult<Rennoria.Interfaces.Tuple<UploadResult, string>> UploadFile(string fileName, byte[] content)
        {
            return Castor.Cast(() =>
            {
                // MAX_SIZE defaults to 1024*1024*1024 = 1,073,741,824 bytes. Rejections are
                // returned as results carrying the file name, not thrown.
                if (content.LongLength > MAX_SIZE) return Rennoria.Interfaces.Tuple.Create(UploadResult.FileTooBig, fileName);
                // The comparison ignores case, so "photo.jpg" matches ".JPG"; a name without an
                // extension gives "" and is rejected.
                if (!ALLOWED_TYPES.Contains(Path.GetExtension(fileName), StringComparer.OrdinalIgnoreCase)) return Rennoria.Interfaces.Tuple.Create(UploadResult.InvalidFileType, fileName);

                // Name keeps the extension and Title drops it: "C:\docs\plan.pdf" gives Name
                // "plan.pdf", Title "plan" and Extension ".pdf". This Extension equals the one
                // StoreFile takes from Name.
                var attach = new Attachment { ID = Guid.NewGuid(), Name = Path.GetFileName(fileName), Title = Path.GetFileNameWithoutExtension(fileName), Extension = Path.GetExtension(fileName), DateCreated = DateTime.Now };
                // An empty progress delegate is passed because UploadFile reports no progress.
                var saved = SaveAttachment(attach, content, delegate { });
                // A failed save is rethrown so that this method's own result carries the error.
                if (!saved.Success) throw saved.LastException;
                // On success the second item is the new attachment's ID as a string, not the file
                // name.
                return Rennoria.Interfaces.Tuple.Create(UploadResult.Success, saved.Result.ToString());
            });
        }

        /// <summary>
        /// 异步提交附件
        /// </summary>
        public Rennoria.Interfaces.ISingleResult<Guid> Add(IAttachment entity, byte[] bytes, Action<bool, decimal> onProgress)
        {
            // Forwards to SaveAttachment, using the entity as an Attachment.
            return SaveAttachment(entity as Attachment, bytes, onProgress);
        }
        #endregion
    }
}
