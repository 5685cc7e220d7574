using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    // Order states. Stored as int columns (Order.Status comes from Business), so the numbers must
    // stay as they are once rows exist.
    public enum OrderStatus
    {
        [EnumDescription("未执行")]
        NotExecuted = 0,
        [EnumDescription("执行中")]
        Executing = 1,
        [EnumDescription("已完成")]
        Finished = 2,
        [EnumDescription("已取消")]
        Cancelled = 3,
    }

    public enum MoneyStatus
    {
        [EnumDescription("未收款")]
        NotReceived = 0,
        [EnumDescription("部分收款")]
        PartlyReceived = 1,
        [EnumDescription("已收款")]
        Received = 2,
    }

    public enum InvoiceStatus
    {
        [EnumDescription("未开票")]
        NotInvoiced = 0,
        [EnumDescription("部分开票")]
        PartlyInvoiced = 1,
        [EnumDescription("已开票")]
        Invoiced = 2,
    }
}
