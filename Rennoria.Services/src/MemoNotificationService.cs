/*
 * Serves memo notification records through the shared entity service base, adding no behavior of
 * its own.
 */
using Rennoria.Interfaces;
using Rennoria.Entities;
using NBear.IoC.Validator;
using NBear.Data;
using NBear.Common;

namespace Rennoria.Services
{
    public class MemoNotificationService : BaseEntityService<IMemoNotification, MemoNotification>,
        IMemoNotificationService<IMemoNotification>
    {

    }
}
