/*
 * Collection type over Department entities, typed by IDepartment and Department; its static
 * constructor only calls Norroza.Startup.
 */
namespace Rennoria.Entities
{
    using System;
    using Rennoria.Interfaces;

    [Serializable]
    public class DepartmentArrayList : BaseEntityArrayList<IDepartment, Department>
    {

        public DepartmentArrayList()
        {
        }

        static DepartmentArrayList()
        {
            Norroza.Startup();
        }

    }
}
