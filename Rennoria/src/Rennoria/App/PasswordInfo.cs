/*
 * A serializable entity for one password box entry, the object PasswordBoxForm stores in its
 * binary file and PasswordEditForm fills in. Important indexes PasswordBoxForm.Importances.
 * ShowPassword decides whether the list masks the password with stars. DateModified is null for a
 * new entry and is set when an existing entry is edited.
 */
using System;
using System.ComponentModel;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.App {
    /// <summary>
    /// 密码箱信息
    /// </summary>
    [Serializable]
    public class PasswordInfo : BaseEntity, IEntity, IEditableObject {
        public Guid ID {
            get;
            set;
        }

        public Guid? UserID {
            get;
            set;
        }

        public Guid? EmployeeID {
            get;
            set;
        }

        public string Title {
            get;
            set;
        }

        public string WebSite {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        public string Account {
            get;
            set;
        }

        public string Password {
            get;
            set;
        }

        public bool ShowPassword {
            get;
            set;
        }

        public int Important {
            get;
            set;
        }

        public string Memo {
            get;
            set;
        }

        public DateTime DateCreated {
            get;
            set;
        }

        public DateTime? DateModified {
            get;
            set;
        }
    }
}
