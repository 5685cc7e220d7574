using System.Collections.Generic;

namespace BaseCommon
{
    public static class CommonLibrary
    {
        /// <summary>
        /// Joins the items in list order, separated by commas.
        /// </summary>
        public static string GetStringFromList(List<string> list)
        {
            return string.Join(",", list);
        }
    }
}
