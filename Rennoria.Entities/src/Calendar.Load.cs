namespace Rennoria.Entities
{
    public partial class Calendar
    {
        // The relation getters call these. LoadProperty queries each relation once, through the
        // gateway that loaded this entry, until ReloadQueries clears it.
        protected void LoadEmployee()
        {
            LoadProperty("Employee", null, 1);
        }

        protected void LoadUser()
        {
            LoadProperty("User", null, 1);
        }
    }
}
