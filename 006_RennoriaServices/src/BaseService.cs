using System;
using Rennoria.Entities;
using NBear.Data;
using Rennoria.Common;
using NBear.Common;
using Rennoria.Interfaces;
using NBear.IoC;
using NBear.IoC.Service;

namespace Rennoria.Services
{
    /// <summary>
    /// <para>服务接口的基础实现类。</para>
    /// </summary>
    /// <see cref="Rennoria.Interfaces.IServiceInterface" />
    [ServiceObject(Singleton = true,
        ServiceInterface = typeof(Rennoria.Interfaces.IServiceInterface))]
    public class BaseService : Rennoria.Interfaces.IServiceInterface, IValidableService
    {
		private static ValidationHandler validator;

        /// <summary>
        /// 实际验证键值，当设置后，作为过期判断依据
        /// </summary>
        public Guid? ValidatedKey { get; set; }

        /// <summary>
        /// 验证键
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 客户端软件版本号
        /// </summary>
        public Version CurrentVersion { get; set; }

        /// <summary>
        /// 客户端IP地址
        /// </summary>
        public string ClientIP { get; set; }
    }
}
