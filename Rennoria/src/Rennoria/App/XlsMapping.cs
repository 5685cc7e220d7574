/*
 * Pairs a sheet column with its target field. Rows whose MappingName is null or empty are not
 * imported.
 */
namespace Rennoria.App
{
    public class XlsMapping
    {
        public XlsMapping()
        {

        }

        /// <summary>
        /// XLS列名
        /// </summary>
        public string XlsColumnName { get; set; }

        /// <summary>
        /// XLS对应字段
        /// </summary>
        public string MappingName { get; set; }

    }

}
