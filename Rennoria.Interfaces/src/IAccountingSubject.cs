/*
 * Contract for an accounting subject with an optional owning user, forming a tree through ParentID
 * and ChildAccountingSubjects, with read-only access to its income and expense entries.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IAccountingSubject : IEntity
    {
        Guid ID { get; set; }
        Guid? UserID { get; set; }
        IUser User { get; set; }
        Guid? ParentID { get; set; }
        IEntityArrayList<IAccountingSubject> ChildAccountingSubjects { get; set; }
        string Title { get; set; }
        short IncomeOutlay { get; set; }
        string Summary { get; set; }
        IEntityArrayList<IIncomeExpense> IncomeExpenses { get; }
    }
}
