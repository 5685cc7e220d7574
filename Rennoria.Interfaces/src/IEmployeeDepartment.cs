/*
 * Link entity joining an employee to a department by their IDs.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IEmployeeDepartment: IEntity
    {
        Guid EmployeeID { get; set; }
        Guid DepartmentID { get; set; }
    }
}
