using System.Collections;

namespace Rennoria.Common
{
    public partial class GlobalVar
    {
        /// <summary>
        /// Collections start empty rather than null, and Rights starts with zero entries.
        /// </summary>
        static void InitializeStaticFields()
        {
            FormList = new Hashtable();
            ProcResult = new Hashtable();
            Rights = new string[0];
        }
    }
}
