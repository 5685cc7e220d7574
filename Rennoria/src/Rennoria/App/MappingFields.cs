/*
 * A key and display-name pair offered as one choice in the import field drop-down. Its
 * IEditableObject methods are empty, so edits are neither buffered nor rolled back.
 */
using Rennoria.Interfaces;
using System.ComponentModel;

namespace Rennoria.App
{
    public class MappingFields : IEntity, IEditableObject
    {
        public MappingFields()
        {

        }

        /// <summary>
        /// 数据库对应字段
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 数据库对应字段名
        /// </summary>
        public string Name { get; set; }

        public void BeginEdit()
        {
        }

        public void CancelEdit()
        {
        }

        public void EndEdit()
        {
        }

    }
    
}
