/*
 * Rights service whose UserCondition is WhereClip.All, replacing the base class's per-user
 * condition so that every caller can read all rights.
 */
using Rennoria.Entities;
using Rennoria.Interfaces;
using NBear.Common;
using NBear.Data;
using Rennoria.Common;
using System.Data.Common;
using NBear.IoC.Service;
using NBear.IoC;

namespace Rennoria.Services
{
    /// <summary>
    /// 权限的服务类
    /// </summary>
    public class RightService : BaseEntityService<IRight, Right>, IRightService<IRight>
    {
        #region 属性替代事件

        /// <summary>
        /// 用户验证时作为访问父类公共条件
        /// <para>子类公共条件访问属性基于该项目数据接口。已被固化为所有记录</para>
        /// </summary>
        protected override WhereClip UserCondition
        {
            get { return WhereClip.All; }
        }
        #endregion
    }
}
