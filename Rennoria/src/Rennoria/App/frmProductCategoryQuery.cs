using Rennoria.App.BaseForm;

namespace Rennoria.App
{
    /// <summary>
    /// 产品分类查询。The advanced deal query only declares a field of this type; nothing of this
    /// version opens it.
    /// </summary>
    internal partial class frmProductCategoryQuery : FBaseMEditor
    {
    }
}
