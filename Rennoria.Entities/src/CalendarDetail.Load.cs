namespace Rennoria.Entities
{
    public partial class CalendarDetail
    {
        // The relation getters call these. LoadProperty queries each relation once, through the
        // gateway that loaded this detail, until ReloadQueries clears it.
        protected void LoadDepartment()
        {
            LoadProperty("Department", null, 1);
        }

        protected void LoadEmployee()
        {
            LoadProperty("Employee", null, 1);
        }

        protected void LoadCalendar()
        {
            LoadProperty("Calendar", null, 1);
        }
    }
}
