using System.Collections.Generic;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

/// <summary>
/// 通话调用管理器
/// </summary>
public sealed class CallChannelCache
{
    #region 构造方法
    /// <summary>
    /// 构造方法
    /// </summary>
    public CallChannelCache()
    {
    }
    #endregion

    #region 私有成员

    /// <summary>
    /// 当前状态
    /// </summary>
    private Dictionary<int, ChannelStatus> _currentChannelStatus = new Dictionary<int, ChannelStatus>();

    /// <summary>
    /// 电话服务
    /// </summary>
    private IPhoneCallService<IPhoneCall> CallService;

    /// <summary>
    /// 共享通道
    /// </summary>
    private ShareMemory<ChannelStatus[]> directors;

    /// <summary>
    /// 是否为企业服务模式
    /// </summary>
    private bool? _isEnterpriseService;
    #endregion
}
