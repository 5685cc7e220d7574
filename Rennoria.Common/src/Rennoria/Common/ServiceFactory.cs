using System;
using System.Collections;
using System.Collections.Generic;

using NBear.Data;
using Rennoria.Interfaces;

namespace Rennoria.Common
{
    public delegate void LogHandler(string logMsg);

    public sealed partial class ServiceFactory
    {
        static ServiceFactory()
        {
            _InstanceBag = new Hashtable();
            _InstancePool = new Dictionary<Type, IServiceInterface>();
        }

        /// <summary>
        /// One gateway per connection string, so a batch begun through it is seen by the saves
        /// that follow it.
        /// </summary>
        static readonly Dictionary<string, Gateway> _Gateways = new Dictionary<string, Gateway>();

        DatabaseType _DatabaseType;

        static ServiceFactory _Create(bool isOnline, bool isEnterprise, string serverAddress, DatabaseType dbType, string connectionString)
        {
            var factory = new ServiceFactory(isOnline, isEnterprise);
            factory.SetServerAddress(serverAddress);
            factory.SetConnectionString(connectionString);
            factory._DatabaseType = dbType;
            return factory;
        }

        /// <summary>
        /// The services (Rennoria.Services) reference this assembly, so they are found by name at
        /// run time; OnlineServices holds the stand-ins of the maker's online services.
        /// </summary>
        NBear.IoC.Service.ServiceFactory GetInnerServiceFactory()
        {
            return _InnerServiceFactory ?? (_InnerServiceFactory = new NBear.IoC.Service.ServiceFactory("Rennoria.Services", "OnlineServices"));
        }

        /// <summary>
        /// 创建Gateway. The maker's online server cannot be had, so a factory without a
        /// connection string of its own (CreateOfficial, CreateEnterprise) works on the default
        /// factory's database. Unless forceType is set, the factory's own database type wins over
        /// the one asked for.
        /// </summary>
        public Gateway CreateGateway(DatabaseType type, bool forceType)
        {
            var factory = this.ConnectionString() == null && Default != null ? Default : this;
            if (!forceType && factory._DatabaseType != DatabaseType.Unkown)
            {
                type = factory._DatabaseType;
            }
            if (type != DatabaseType.MySql)
            {
                throw new NotSupportedException("No gateway for " + type + " databases.");
            }

            lock (_Gateways)
            {
                Gateway gateway;
                if (!_Gateways.TryGetValue(factory.ConnectionString(), out gateway))
                {
                    _Gateways[factory.ConnectionString()] = gateway = new Gateway(factory.ConnectionString());
                }
                return gateway;
            }
        }

        /// <summary>
        /// The file's encryption is not part of this code, so it is not read.
        /// </summary>
        static string DecryptFile(string path)
        {
            throw new NotSupportedException("Encrypted configuration files cannot be read: " + path);
        }
    }
}
