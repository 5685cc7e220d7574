/*
 * Collection type over CustomField entities, typed by ICustomField and CustomField; its static
 * constructor only calls Norroza.Startup.
 */
namespace Rennoria.Entities
{
    using System;
    using Rennoria.Interfaces;

    [Serializable]
    public class CustomFieldArrayList : BaseEntityArrayList<ICustomField, CustomField>
    {
        public CustomFieldArrayList()
        {
        }

        static CustomFieldArrayList()
        {
            Norroza.Startup();
        }
    }
}
