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
        Gateway gate = ServiceFactory.Default.CreateGateway();

        /// <summary>
        /// 根据信息动态存入文件系统
        /// </summary>
        private void StoreFile(Guid attachmentID, string fileName, byte[] content)
        {
            if (!Directory.Exists(ATTACHMENT_STORE_PATH))
            {
                Directory.CreateDirectory(ATTACHMENT_STORE_PATH);
            }

            string filePath = GetFullStorePath(attachmentID, Path.GetExtension(fileName));

            string[] parts = filePath.Remove(0, ATTACHMENT_STORE_PATH.Length).Split('/', '\\');
            string directory = ATTACHMENT_STORE_PATH;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (string.IsNullOrEmpty(parts[i])) continue;
                directory = Path.Combine(directory, parts[i]);
                if (Directory.Exists(directory)) continue;
                Directory.CreateDirectory(directory);
            }

            if (File.Exists(filePath)) File.Delete(filePath);
            FileStream fs = File.OpenWrite(filePath);

            BinaryWriter vFileWriter = new BinaryWriter(fs);
            vFileWriter.Write(content);

            vFileWriter.Flush();
            vFileWriter.Close();
            fs.Close();
            fs.Dispose();
        }

        private string GetOrderKey(Guid attachmentID)
        {
            var states = gate.From<Attachment>().Where(new { ID = attachmentID }).ToList<Attachment>();
            var business = states.FirstOrDefault(a => a.OwnerKey != Guid.Empty);
            if (business == null) throw new Exception("该附件不包含任何可获得订单信息的商机状态");

            var order = gate.From<Order>().Where(new { BusinessStateID = business.OwnerKey }).ToList<Order>().FirstOrDefault();
            if (order == null) throw new Exception("没有订单");

            return "/" + order.ID.Value.ToString().Substring(0, 3) + "/" + order.ID.Value.ToString() + "/Attachments";
        }

        string GetFullStorePath(Guid attachmentID, string ext)
        {
            if (ATTACHMENT_STORE_PATH == null) throw new Exception("未配置附件存放执行路径，无法存储附件");

            return ATTACHMENT_STORE_PATH + GetOrderKey(attachmentID) + "/" + attachmentID.ToString() + ext;
        }

        /// <summary>
        /// 取得该附件所属的商机
        /// </summary>
        private Guid GetAttachmentOwnerID(Guid attachmentID)
        {
            Guid? attachmentKey = gate.From<Attachment>()
                .Select(gate.Sql("[OwnerKey]"))
                .Where(new { ID = attachmentID }).ToScalar<Guid>();

            if (attachmentKey == null) throw new Exception("附件不存在,或该附件没有包含商机状态");

            Guid? orderKey = gate.From<BusinessState>()
                .Select(gate.Sql("[BusinessID]"))
                .Where(new { ID = attachmentKey }).ToScalar<Guid>();

            if (orderKey == null) throw new Exception("无法取得该附件的所有者,该附件没有关联到指定类型的对象");
            return orderKey.Value;
        }

        /// <summary>
        /// 保存附件到文件服务器和数据库
        /// </summary>
        Rennoria.Interfaces.ISingleResult<Guid> SaveAttachment(Rennoria.Entities.Attachment attach, byte[] bytes, System.Action<bool, decimal> onProgress)
        {
            if (bytes == null || bytes.Length == 0) throw new Exception("空附件内容");
            return ServiceFactory.Default.ExecuteResult((tempGate) =>
            {
                tempGate.BeginBatch();
                onProgress(false, 10);

                var acc = ClientSessionService.Default.VerifiedUserAccount;
                var employees = tempGate.FromAll<Employee>().Where(new { UserName = acc.UserName }).ToList<Employee>();
                if (employees.Count != 1) throw new Exception("员工编号与本系统记录不匹配");

                if (attach.Creator == null)
                {
                    attach.Creator = employees[0].ID;
                }
                if (attach.Modifier == null)
                {
                    attach.Modifier = attach.Creator;
                }

                tempGate.Save<Attachment>(attach);
                onProgress(false, 40);
                tempGate.SubmitBatch();

                try
                {
                    StoreFile(attach.ID.Value, attach.FileName, bytes);
                }
                catch (Exception ec)
                {
                    if (gate.From<Attachment>().Where(new { ID = attach.ID }).ToScalar<Guid>() != Guid.Empty)
                    {
                        gate.Delete<Attachment>(new { ID = attach.ID });
                    }

                    throw new Exception("文件存储失败", ec);
                }

                onProgress(false, 75);

                try
                {
                    new BusinessHistoryService().SaveOperationBook("Business", Rennoria.Entities.SystemType.BUSINESS);
                }
                catch
                {
                }
                onProgress(true, 100);
                return attach.ID.Value;
            });
        }

        #endregion

        #region IAttachmentInterface 成员 接口成员
        /// <summary>
        /// 取得特定编号的附件的下载字节数组
        /// </summary>
        public IBytesResult GetAttachmentContent(Guid id)
        {
            return ServiceFactory.Default.ExecuteResult(() =>
                {
                    var temp = gate.From<Attachment>().Where(new { ID = id }).ToFirst<Attachment>();
                    if (temp == null) return new byte[0];
                    if (temp.FileContent == null || temp.FileContent.LongLength == 0)
                    {
                        if (File.Exists(GetFullStorePath(temp.ID.Value, temp.FileType)))
                        {
                            return File.ReadAllBytes(GetFullStorePath(temp.ID.Value, temp.FileType));
                        }
                        else
                        {
                            return new byte[0];
                        }
                    }

                    return temp.FileContent;
                });
        }

        /// <summary>
        /// 异步提交附件
        /// </summary>
        public Rennoria.Interfaces.ISingleResult<Guid> Add(IAttachment entity, byte[] bytes, Action<bool, decimal> onProgress)
        {
            return SaveAttachment(entity as Attachment, bytes, onProgress);
        }
        #endregion
    }
}
