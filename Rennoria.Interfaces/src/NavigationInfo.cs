/*
 * Describes one navigation entry by key, name, parent key and checked state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Rennoria.Interfaces
{
    [Serializable]
    public class NavigationInfo
    {
        public NavigationInfo() { }

        public string Key { set; get; }

        public string Name { set; get; }

        public string ParentKey { set; get; }

        public bool Checked { set; get; }

        /// <summary>
        /// Left out of XML serialization, so a deserialized entry has Owner null until it is set.
        /// </summary>
        [XmlIgnore]
        public List<NavigationInfo> Owner { set; get; }
    }
}
