/*
 * Tracks a user's score and online hours as decimals, with nullable last-login and last-noop times
 * and today's added score.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IUserPoints : IEditableObject, IEntity
    {
        IUser User { get; set; }
        Guid UserID { get; set; }
        decimal Score { get; set; }
        decimal OnlineHours { get; set; }
        DateTime? LastLogin { get; set; }
        DateTime? LastNoop { get; set; }
        decimal TodayAddedScore { get; set; }
    }
}
