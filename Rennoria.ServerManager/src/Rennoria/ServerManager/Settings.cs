/*
 * A serializable settings object that holds startup flags, database connection parts, account
 * credentials and flow-control flags. ConnectionString is left out of XML serialization and is
 * built again from the stored parts on each read, and CreateConnection uses it to make a
 * provider-specific connection. Only the MYSQL database type uses MySqlConnector; any other DbType
 * value goes to SqlClient.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using MySqlConnector;
using Rennoria.Entities;
using Rennoria.ServerManager.Properties;

namespace Rennoria.ServerManager
{
    /// <summary>
    /// 系统设置
    /// </summary>
    [Serializable]
    public class Settings
    {
        #region 构造方法

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public Settings()
        {
        }
        #endregion

        #region 通用成员

        /// <summary>
        /// 开机自动启动程序
        /// </summary>
        public bool AutoRun { get; set; }
        /// <summary>
        /// 无声启动
        /// </summary>
        public bool SlienceStart { get; set; }
        #endregion

        #region MySql配置

        /// <summary>
        /// 数据库类型
        /// </summary>
        public DbType DbType { get; set; }
        /// <summary>
        /// 数据库服务器地址
        /// </summary>
        public string DbAddress { get; set; }
        /// <summary>
        /// 数据库端口
        /// </summary>
        public int DbPort { get; set; }
        /// <summary>
        /// 登陆数据库用户名
        /// </summary>
        public string DbUsername { get; set; }
        /// <summary>
        /// 登陆数据库密码
        /// </summary>
        public string DbPassword { get; set; }
        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DbName { get; set; }
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        [XmlIgnore]
        public string ConnectionString
        {
            get
            {
                // Only DbType.MYSQL takes this branch; every other value falls through to the SQL
                // Server builder.
                if (DbType == DbType.MYSQL)
                {
                    // DbPort is cast to uint, so it must not be negative, because a negative value
                    // would wrap to a very large port number. A null DbName becomes an empty
                    // string, while a null password is passed on unchanged.
                    return new MySqlConnectionStringBuilder { Server = DbAddress, Port = (uint)DbPort, Database = DbName ?? "", UserID = DbUsername, Password = DbPassword }.ConnectionString;
                }
                // SQL Server takes the port inside DataSource as "host,port", so a DbAddress of
                // "dbhost" and a DbPort of 1433 give "dbhost,1433". A null password is turned into
                // an empty string here.
                return new SqlConnectionStringBuilder { DataSource = DbAddress + "," + DbPort, InitialCatalog = DbName ?? "", UserID = DbUsername, Password = DbPassword ?? "" }.ConnectionString;
            }
        }

        /// <summary>
        /// 按数据库类型创建（未打开的）连接
        /// </summary>
        public DbConnection CreateConnection()
        {
            // The connection string is rebuilt on every call, and the connection is returned
            // unopened, so the caller must open and dispose it.
            return DbType == DbType.MYSQL ? (DbConnection)new MySqlConnection(ConnectionString) : new SqlConnection(ConnectionString);
        }

        /// <summary>
        /// MySql数据库服务名
        /// </summary>
        public string MySqlServiceName { get; set; }

        #endregion

        #region 账户配置

        /// <summary>
        /// 账户用户名
        /// </summary>
        public string UIN { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public CompanyInformation Company { get; set; }

        #endregion

        #region 流控参数

        /// <summary>
        /// 显示首次登陆提示信息
        /// </summary>
        public bool FirstNotice { get; set; }
        /// <summary>
        /// 应用程序首次运行
        /// </summary>
        public bool FirstRun { get; set; }
        /// <summary>
        /// 成功配置了服务器数据库
        /// </summary>
        public bool DbConfigurated { get; set; }
        /// <summary>
        /// 重新配置服务前需要验证以确保安全
        /// </summary>
        public bool DbNeedVerification { get; set; }
        /// <summary>
        /// 是否使用连接池
        /// </summary>
        public bool UsingPool { get; set; }
        /// <summary>
        /// 连接池最小尺寸
        /// </summary>
        public int MinPoolSize { get; set; }
        /// <summary>
        /// 连接池最大尺寸
        /// </summary>
        public int MaxPoolSize { get; set; }
        #endregion

        #region 公共方法

        /// <summary>
        /// This is a get-only auto property with no initializer here. It is a separate member from
        /// Properties.Settings.Default, which belongs to the designer-generated type.
        /// </summary>
        public static Settings Default { get; }
        #endregion
    }
}
