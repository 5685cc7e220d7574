namespace Rennoria.Lib.SystemLib
{
    using System.Collections;

    /// <summary>
    /// Named parameters handed to a form or module (FBase._Params, MainForm2.OpenModule) and the
    /// grid view's message log.
    /// </summary>
    public class KMMHashtable : Hashtable
    {
    }

    public static class SysLib
    {
        /// <summary>
        /// Whether an editor form is adding a new master record or editing a stored one.
        /// </summary>
        public enum MasterState
        {
            Add,
            Edit
        }
    }
}
