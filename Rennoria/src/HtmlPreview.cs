using System.Windows.Forms;
using Rennoria.Interfaces;

/// <summary>
/// Shows an advertisement in a browser control, as its output type sets out.
/// </summary>
internal static class HtmlPreview
{
    internal static void SetDocument(WebBrowser browser, IAdvertisement ad)
    {
        if (ad.Type == AdOutputType.Html)
        {
            browser.DocumentText = ad.HtmlContent;
        }
        else if (ad.Type == AdOutputType.OutsideUrl)
        {
            browser.Navigate(ad.OutsideUrl);
        }
        else
        {
            browser.DocumentText = string.Format("<a href=\"{0}\" target=\"_blank\"><img src=\"{1}\" border=\"0\" alt=\"{2}\"/></a>", ad.LinkUrl, ad.MediaUrl, ad.Description);
        }
    }
}
