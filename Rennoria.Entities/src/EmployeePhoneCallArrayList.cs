/*
 * Typed list of EmployeePhoneCall entities, exposed through IEmployeePhoneCall, whose static
 * constructor runs the startup call before the type is first used.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Security.Cryptography;
    using NBear.Common;
    using Rennoria.Entities;
    using Rennoria.Interfaces;

    [Serializable]
    public class EmployeePhoneCallArrayList : BaseEntityArrayList<IEmployeePhoneCall, EmployeePhoneCall>
    {
        static EmployeePhoneCallArrayList()
        {
            Jerome.Startup();
        }

        public EmployeePhoneCallArrayList()
        {
        }
    }
}
