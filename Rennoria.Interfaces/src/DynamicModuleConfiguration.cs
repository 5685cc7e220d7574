/*
 * Holds per-module settings such as components, menu visibility, icon, cost and trial length, and
 * is marked for XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using NBear.IoC;

namespace Rennoria.Interfaces
{
    [Serializable]
    public partial struct DynamicModuleConfiguration : IXmlSerializable
    {
        /// <summary>
        /// Because this is a struct, copies share this dictionary reference, so edits made through
        /// one copy show in all of them.
        /// </summary>
        public Dictionary<string, Tuple<string, string>> Components { set; get; }

        public bool IsFree { set; get; }

        public bool ShowInMenu { set; get; }

        public byte[] Icon { set; get; }

        public decimal? Cost { set; get; }

        public int? TrialDays { set; get; }

        public XmlSchema GetSchema()
        {
            return null;
        }
    }
}
