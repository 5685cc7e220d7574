using System.Globalization;
using System.Linq;

namespace Rennoria.Common
{
    /// <summary>
    /// 国家列表, named in the display language of the framework.
    /// </summary>
    public static class CountryGroup
    {
        public static string[] GetCountryGroup()
        {
            return CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(c => new RegionInfo(c.Name).DisplayName)
                .Distinct()
                .OrderBy(n => n)
                .ToArray();
        }
    }
}
