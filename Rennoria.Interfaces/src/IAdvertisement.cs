/*
 * Contract for an advertisement with a placement, an output kind, an enabled flag, separate media,
 * link, outside-URL and HTML fields, and a creation time.
 */
using System;
using System.ComponentModel;

namespace Rennoria.Interfaces
{
    public interface IAdvertisement: IEntity
    {
        Guid ID { get; set; }
        AdPosition Position { get; set; }
        AdOutputType Type { get; set; }
        bool Enabled { get; set; }
        string MediaUrl { get; set; }
        string LinkUrl { get; set; }
        string OutsideUrl { get; set; }
        string HtmlContent { get; set; }
        string Description { get; set; }
        DateTime DateCreated { get; set; }
    }
}
