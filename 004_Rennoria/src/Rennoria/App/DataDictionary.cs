using System.Data;
using System.Windows.Forms;
using Rennoria.Common;
using NBear.IoC;

namespace Rennoria.App
{
    public partial class DataDictionary
    {
        #region constructors
        /// <summary>
        /// Order matters: the dictionary must be created before InitDataDictionary fills it.
        /// </summary>
        internal DataDictionary()
        {
            this.CreateDataDictionary();
            this.InitDataDictionary();
        }
        #endregion

        #region fields

        /// <summary>
        /// Files live in an XMLS folder next to the executable, so the paths follow wherever the
        /// app is installed.
        /// </summary>
        static readonly string directoryPath = Application.StartupPath + @"\XMLS";
        static readonly string dataDictionaryPath = directoryPath + @"\DataDictionary.xml";
        static readonly string areaDataPath = directoryPath + @"\areadata.xml";
        /// <summary>
        /// Single DataSet shared by all instances; locker is meant to serialize access to it.
        /// </summary>
        static DataSet ds = null;
        static object locker = new object();
        #endregion
    }
}
