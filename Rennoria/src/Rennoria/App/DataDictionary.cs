/*
 * Lookup tables read from two XML files in the XMLS folder beside the program into one static
 * DataSet, shared by the whole process. Constructing a DataDictionary makes the DataSet if needed
 * and fills it once under a lock. GetItems builds an instance only for that side effect, then
 * returns a copy of the requested table.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Rennoria.Common;
using NBear.IoC;

namespace Rennoria.App
{
    public partial class DataDictionary
    {
        #region constructors
        internal DataDictionary()
        {
            // The DataSet must exist before InitDataDictionary reads its tables, so the order of
            // these calls matters.
            this.CreateDataDictionary();
            this.InitDataDictionary();
        }
        #endregion

        #region fields

        /// <summary>
        /// The path is built from the program's startup folder, not from the current directory.
        /// </summary>
        static readonly string directoryPath = Application.StartupPath + @"\XMLS";
        static readonly string dataDictionaryPath = directoryPath + @"\DataDictionary.xml";
        static readonly string areaDataPath = directoryPath + @"\areadata.xml";
        static DataSet ds = null;
        static object locker = new object();
        #endregion

        #region methods
        void CreateDataDictionary()
        {
            lock (locker)
            {
                if (ds == null)
                {
                    ds = new DataSet("DataDictionary");
                }
            }
        }

        /// <summary>
        /// Each kind of entry in the files becomes a table of the DataSet (Code and Name columns).
        /// </summary>
        void InitDataDictionary()
        {
            lock (locker)
            {
                // Any table already present means the files were read. If neither file exists, the
                // count stays at zero and each later call looks for them again.
                if (ds.Tables.Count > 0)
                {
                    return;
                }
                foreach (string path in new[] { dataDictionaryPath, areaDataPath })
                {
                    if (File.Exists(path))
                    {
                        ds.ReadXml(path);
                    }
                }
            }
        }

        /// <summary>
        /// The entries of one kind; an empty table when the files hold none.
        /// </summary>
        internal static DataTable GetItems(string category)
        {
            // Built only to make sure the static DataSet is loaded.
            new DataDictionary();
            DataTable table = ds.Tables[category];
            if (table == null)
            {
                // An unknown kind gives an empty table with just a Name column.
                table = new DataTable(category);
                table.Columns.Add("Name", typeof(string));
            }
            // A copy is returned, so callers can change it without touching the shared DataSet.
            return table.Copy();
        }
        #endregion
    }
}
