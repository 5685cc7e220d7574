namespace Rennoria.Components
{
    using System;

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
    }
}
