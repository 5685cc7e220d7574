/*
 * Base class of editor dialogs: an FBaseM0 offering no bars for merging.
 */
namespace Rennoria.App.BaseForm
{
    public class FBaseMEditor : FBaseM0
    {
        public FBaseMEditor()
        {
        }

        protected internal override DevExpress.XtraBars.Bar[] MergableBars
        {
            get { return null; }
        }
    }
}
