/*
 * Groups mail gateway names and SMTP connection values into a serializable struct that is copied
 * by value.
 */
using System;

namespace Rennoria.Interfaces
{
    [Serializable]
    public struct MailSettings
    {
        public String ManualGatewayType;
        public String ImportGatewayType;
        public String SmtpServer;
        /// <summary>
        /// As a struct field, SmtpPort is 0 unless it is set.
        /// </summary>
        public int SmtpPort;
        public String SmtpUser;
        public String SmtpPassword;
        public String DnsServer;
        public String SenderName;
        public String SenderAddress;
        public String ReplyAddress;
    }
}
