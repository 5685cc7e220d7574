/// <summary>
/// Declares two enums: a four-value internal operation outcome and a two-value public database
/// kind.
/// </summary>
internal enum OperationStatus
{
    NeedBind,
    Success,
    Failed,
    UnknownError
}

namespace Rennoria.ServerManager
{
    public enum DbType
    {
        MSSQL, 
        MYSQL
    }
}
