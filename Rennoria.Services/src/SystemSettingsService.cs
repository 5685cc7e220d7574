/*
 * Adds name-based access to system settings. QueryByName loads the setting with a given Name and,
 * for Boolean settings, rewrites Content in canonical form. UpdateByName copies owner and creation
 * time from the stored setting onto the incoming one before calling the inherited Update, and
 * reports the outcome as a bool.
 */
using System;
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.Common;
using NBear.Data;
using Rennoria.Common;
using NBear.IoC;
using NBear.IoC.Service;

namespace Rennoria.Services
{
    /// <summary>
    /// 系统设置的服务类
    /// </summary>
    public class SystemSettingsService : BaseEntityService<ISystemSettings, SystemSettings>, ISystemSettingsService<ISystemSettings>
    {
        #region ISystemSettingsServiceInterface 成员 接口成员

        /// <summary>
        /// 根据名字取得对象
        /// </summary>
        public ISingleResult<ISystemSettings> QueryByName(string name)
        {
            return ServiceFactory.Default.ExecuteResult((gate) =>
            {
                var newEntity = gate.QueryAs<SystemSettings>(new { Name = name });
                // bool.Parse accepts any casing, so "true" or "TRUE" becomes "True"; content that
                // is not a boolean makes Parse throw.
                if (newEntity.ContentType == "Boolean")
                    newEntity.Content = (bool.Parse(newEntity.Content) == true ? bool.TrueString : bool.FalseString);

                return newEntity;
            });
        }

        /// <summary>
        /// 根据名称更新系统设置
        /// </summary>
        public ISingleResult<bool> UpdateByName(ISystemSettings entity, string name)
        {
            return ServiceFactory.Default.ExecuteResult((gate) =>
            {
                try
                {
                    var newEntity = entity as SystemSettings;
                    var currentEntity = gate.QuerySingleOf<SystemSettings>(new { Name = name });
                    // Caller-supplied ownership is always overwritten. With no stored setting,
                    // OwnerID becomes an empty Guid and OwnerEntity and CreateTime become null.
                    newEntity.OwnerID = currentEntity == null ? new Guid() : currentEntity.OwnerID;
                    newEntity.OwnerEntity = currentEntity == null ? null : currentEntity.OwnerEntity;
                    newEntity.CreateTime = currentEntity == null ? null : currentEntity.CreateTime;
                    var updated = Update(newEntity);
                    return updated != null && updated.IsReturned;
                }
                catch (Exception ec)
                {
                    // Any failure, including an entity that is not a SystemSettings, is returned
                    // as false without its cause.
                    return false;
                }
            });
        }
        #endregion
    }
}
