using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Rennoria.Interfaces
{
    public partial struct DynamicModuleConfiguration
    {
        /// <summary>
        /// Attributes are read first, while the reader is still on the element. A missing IsFree or
        /// ShowInMenu reads as false, and a missing Cost or TrialDays reads as null. Numbers use
        /// the invariant culture, so "1.5" parses under any thread culture.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            // A new dictionary is created on each call. If a Key repeats, the last Component's
            // values win, and a missing Key throws.
            Components = new Dictionary<string, Tuple<string, string>>();
            IsFree = bool.Parse(reader.GetAttribute("IsFree") ?? "false");
            ShowInMenu = bool.Parse(reader.GetAttribute("ShowInMenu") ?? "false");
            var cost = reader.GetAttribute("Cost");
            Cost = cost == null ? (decimal?)null : decimal.Parse(cost, CultureInfo.InvariantCulture);
            var trialDays = reader.GetAttribute("TrialDays");
            TrialDays = trialDays == null ? (int?)null : int.Parse(trialDays, CultureInfo.InvariantCulture);
            // Reset here so that a missing Icon element means no icon.
            Icon = null;
            // An empty element has no end tag, so ReadStartElement and ReadEndElement would fail
            // on it. Read steps past it instead.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            reader.ReadStartElement();
            // MoveToContent skips whitespace and comments. The loop stops at the closing tag.
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                if (reader.LocalName == "Component")
                {
                    Components[reader.GetAttribute("Key")] = new Tuple<string, string>(reader.GetAttribute("Item1"), reader.GetAttribute("Item2"));
                    reader.Skip();
                }
                else if (reader.LocalName == "Icon")
                {
                    // Reading the content already moves past the Icon element, so this branch
                    // needs no Skip.
                    Icon = Convert.FromBase64String(reader.ReadElementContentAsString());
                }
                else
                {
                    reader.Skip();
                }
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes "True" or "False", which bool.Parse reads back.
            writer.WriteAttributeString("IsFree", IsFree.ToString());
            writer.WriteAttributeString("ShowInMenu", ShowInMenu.ToString());
            if (Cost != null) writer.WriteAttributeString("Cost", Cost.Value.ToString(CultureInfo.InvariantCulture));
            if (TrialDays != null) writer.WriteAttributeString("TrialDays", TrialDays.Value.ToString(CultureInfo.InvariantCulture));
            if (Components != null)
            {
                foreach (var component in Components)
                {
                    writer.WriteStartElement("Component");
                    writer.WriteAttributeString("Key", component.Key);
                    // When Value is null, only Key is written. Reading it back gives a tuple of
                    // two nulls, not null.
                    if (component.Value != null)
                    {
                        if (component.Value.Item1 != null) writer.WriteAttributeString("Item1", component.Value.Item1);
                        if (component.Value.Item2 != null) writer.WriteAttributeString("Item2", component.Value.Item2);
                    }
                    writer.WriteEndElement();
                }
            }
            // Icon is written after the Component elements. ReadXml accepts the child elements in
            // any order.
            if (Icon != null) writer.WriteElementString("Icon", Convert.ToBase64String(Icon));
        }
    }
}
