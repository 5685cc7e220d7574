namespace Rennoria.Components
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text.RegularExpressions;

    /// <summary>
    /// vCard名片读取
    /// </summary>
    public class vCardReader
    {
        public vCardReader()
        {
        }

        public string FormattedName
        {
            get;
            set;
        }

        //每个PHONE可以指定个TYPE 
        //TYPE的值有：VOICE（电话）；FAX（传真）；MSG（留言）
        //CELL（手提电话）；VIDEO（）；PAGER（传呼机）；BBS（）
        //MODEM（）；CAR（电话）；ISDN – ；PCS 

        public string Surname
        {
            get;
            set;
        }

        public string GivenName
        {
            get;
            set;
        }

        public string MiddleName
        {
            get;
            set;
        }

        public string Prefix
        {
            get;
            set;
        }

        public string Suffix
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so a card with no birthday shows DateTime.MinValue.
        /// </summary>
        public DateTime Birthday
        {
            get;
            set;
        }

        public DateTime Rev
        {
            get;
            set;
        }

        public string Org
        {
            get;
            set;
        }

        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// The address, phone and email arrays are null until they are set; a card can hold more
        /// than one of each.
        /// </summary>
        public Address[] Addresses
        {
            get;
            set;
        }

        public Phone[] Phones
        {
            get;
            set;
        }

        public Email[] Emails
        {
            get;
            set;
        }

        /// <summary>
        /// Reads one card's name, title, organisation, note, dates, addresses, phones and e-mails
        /// (vCard 2.1 or 3.0 text); TYPE parameters are kept upper-case, comma-separated.
        /// </summary>
        public void Parse(string vCardText)
        {
            List<Address> addresses = new List<Address>();
            List<Phone> phones = new List<Phone>();
            List<Email> emails = new List<Email>();
            // A line that starts with a space or tab continues the line before it.
            string unfolded = Regex.Replace(vCardText, @"\r?\n[ \t]", "");
            foreach (string line in unfolded.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = line.IndexOf(':');
                if (colon < 0)
                {
                    continue;
                }
                string[] head = line.Substring(0, colon).Split(';');
                string name = head[0].Substring(head[0].IndexOf('.') + 1).ToUpperInvariant();
                string types = string.Join(",", head, 1, head.Length - 1).ToUpperInvariant().Replace("TYPE=", "");
                string value = Unescape(line.Substring(colon + 1));
                string[] parts = Regex.Split(line.Substring(colon + 1), @"(?<!\\);");
                switch (name)
                {
                    case "FN": FormattedName = value; break;
                    case "N":
                        Surname = Part(parts, 0);
                        GivenName = Part(parts, 1);
                        MiddleName = Part(parts, 2);
                        Prefix = Part(parts, 3);
                        Suffix = Part(parts, 4);
                        break;
                    case "TITLE": Title = value; break;
                    case "ORG": Org = value; break;
                    case "NOTE": Note = value; break;
                    case "BDAY": Birthday = ParseDate(value); break;
                    case "REV": Rev = ParseDate(value); break;
                    case "ADR":
                        addresses.Add(new Address { Types = types, Street = Part(parts, 2), Locality = Part(parts, 3), Region = Part(parts, 4), PostalCode = Part(parts, 5), Country = Part(parts, 6) });
                        break;
                    case "TEL": phones.Add(new Phone { Types = types, Number = value }); break;
                    case "EMAIL": emails.Add(new Email { Types = types, Value = value }); break;
                }
            }
            Addresses = addresses.ToArray();
            Phones = phones.ToArray();
            Emails = emails.ToArray();
        }

        private static string Part(string[] parts, int index)
        {
            return index < parts.Length ? Unescape(parts[index]) : null;
        }

        private static string Unescape(string value)
        {
            return value.Replace("\\n", "\n").Replace("\\N", "\n").Replace("\\,", ",").Replace("\\;", ";").Replace("\\\\", "\\");
        }

        private static DateTime ParseDate(string value)
        {
            DateTime date;
            DateTime.TryParseExact(value, new[] { "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-dd'T'HH:mm:ss'Z'", "yyyyMMdd'T'HHmmss'Z'" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            return date;
        }

        public class Address
        {
            public string Types { get; set; }
            public string Street { get; set; }
            public string Locality { get; set; }
            public string Region { get; set; }
            public string PostalCode { get; set; }
            public string Country { get; set; }
        }

        public class Phone
        {
            public string Types { get; set; }
            public string Number { get; set; }
        }

        public class Email
        {
            public string Types { get; set; }
            public string Value { get; set; }
        }
    }
}
