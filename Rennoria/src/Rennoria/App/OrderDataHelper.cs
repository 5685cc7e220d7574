using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;

namespace Rennoria.App
{
    /// <summary>
    /// 业务和订单窗体共用的数据处理：列表的表格数据、明细金额、字典和自定义字段。
    /// </summary>
    internal sealed class OrderDataHelper
    {
        /// <summary>
        /// 明细金额：数量 × 单价 × 折扣；折扣为空或 0 时按原价。
        /// </summary>
        internal static decimal LineAmount(BusinessDetail detail)
        {
            decimal amount = detail.Quantity * (detail.Price ?? 0m);
            return detail.Discount.HasValue && detail.Discount.Value != 0m ? amount * detail.Discount.Value : amount;
        }

        /// <summary>
        /// 合计金额，未标记删除的明细之和。
        /// </summary>
        internal static decimal Total(IEnumerable<BusinessDetail> details)
        {
            return details.Where(d => !d.IsDeleted).Sum(d => LineAmount(d));
        }

        /// <summary>
        /// 用选中的产品填写明细，其属性带到明细的属性中。
        /// </summary>
        internal static void FillDetail(BusinessDetail detail, Product product, IEnumerable<ProductProperty> properties)
        {
            detail.ProductID = product.ID;
            detail.ProductNo = product.No;
            detail.ProductName = product.Name;
            detail.Model = product.Model;
            detail.Unit = product.Unit;
            detail.Price = product.Price;
            detail.Description = product.Description;
            detail.Quantity = 1m;
            detail.Amount = (double)LineAmount(detail);
            detail.Properties = new BusinessPropertyArrayList();
            foreach (ProductProperty p in properties ?? Enumerable.Empty<ProductProperty>())
            {
                detail.Properties.Add(new BusinessProperty { PropertyID = p.PropertyID, Value = p.Value });
            }
        }

        /// <summary>
        /// 明细表格：产品编号、名称由明细的产品得来。
        /// </summary>
        internal static DataTable DetailTable(IEnumerable<BusinessDetail> details)
        {
            DataTable table = new DataTable("Detail");
            table.Columns.Add("ID", typeof(Guid));
            table.Columns.Add("BizID", typeof(Guid));
            foreach (string name in new[] { "ProductNo", "ProductName", "Model", "Unit", "Description", "Memo" }) table.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "Quantity", "Price", "Discount", "Amount" }) table.Columns.Add(name, typeof(decimal));
            foreach (BusinessDetail d in details)
            {
                Guid bizId = d is OrderDetail ? ((OrderDetail)d).OrderID : d.BusinessID ?? Guid.Empty;
                table.Rows.Add(d.ID, bizId, d.Product != null ? d.Product.No : d.ProductNo, d.Product != null ? d.Product.Name : d.ProductName,
                    d.Model, d.Unit, d.Description, d.Memo, d.Quantity, (object)d.Price ?? DBNull.Value, (object)d.Discount ?? DBNull.Value, LineAmount(d));
            }
            return table;
        }

        /// <summary>
        /// 业务表格，客户和业务员显示为名称。
        /// </summary>
        internal static DataTable BusinessTable(IEnumerable<Business> items)
        {
            DataTable table = new DataTable("Business");
            table.Columns.Add("ID", typeof(Guid));
            table.Columns.Add("BizDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            foreach (string name in new[] { "BizNo", "CustomerName", "SalesmanName", "Source", "StatusName", "Process", "Important", "ResultName", "Memo" }) table.Columns.Add(name, typeof(string));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("Status", typeof(int));
            foreach (Business b in items)
            {
                table.Rows.Add(b.ID, b.BizDate, (object)b.EndDate ?? DBNull.Value, b.BizNo, b.Customer != null ? b.Customer.Name : null, b.Salesman != null ? b.Salesman.Name : null,
                    b.Source, DictionaryName("BusinessStatus", b.Status), b.Process, b.Important, DictionaryName("BusinessResult", b.Result), b.Memo,
                    (object)b.Amount ?? DBNull.Value, (object)b.Status ?? DBNull.Value);
            }
            return table;
        }

        /// <summary>
        /// 订单表格，状态显示为说明文字。
        /// </summary>
        internal static DataTable OrderTable(IEnumerable<Order> items)
        {
            DataTable table = new DataTable("Order");
            table.Columns.Add("ID", typeof(Guid));
            table.Columns.Add("OrderDate", typeof(DateTime));
            foreach (string name in new[] { "OrderNo", "CustomerName", "SalesmanName", "OrderStatusText", "MoneyStatusText", "InvoiceStatusText", "Memo" }) table.Columns.Add(name, typeof(string));
            foreach (string name in new[] { "Amount", "ReceivedMoney", "NotReceivedMoney", "InvoiceAmount" }) table.Columns.Add(name, typeof(decimal));
            table.Columns.Add("Status", typeof(int));
            foreach (Order o in items)
            {
                table.Rows.Add(o.ID, o.OrderDate, o.OrderNo, o.Customer != null ? o.Customer.Name : null, o.Salesman != null ? o.Salesman.Name : null,
                    o.OrderStatusText, o.MoneyStatusText, o.InvoiceStatusText, o.Memo, (object)o.Amount ?? DBNull.Value, (object)o.ReceivedMoney ?? DBNull.Value,
                    (object)o.NotReceivedMoney ?? DBNull.Value, (object)o.InvoiceAmount ?? DBNull.Value, (object)o.Status ?? DBNull.Value);
            }
            return table;
        }

        /// <summary>
        /// 枚举的编码和说明，供下拉选择。
        /// </summary>
        internal static DataTable EnumTable<T>() where T : struct
        {
            DataTable table = new DataTable(typeof(T).Name);
            table.Columns.Add("Code", typeof(int));
            table.Columns.Add("Name", typeof(string));
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                table.Rows.Add(Convert.ToInt32(value), EnumHelper.ToDescription<T>((int?)Convert.ToInt32(value)));
            }
            return table;
        }

        /// <summary>
        /// 下拉框绑定数据字典的一类；编码列为空的类别以名称为值。
        /// </summary>
        internal static void BindDictionary(LookUpEdit edit, string category)
        {
            DataTable table = DataDictionary.GetItems(category);
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = table.Columns.Contains("Code") ? "Code" : "Name";
            edit.Properties.DataSource = table;
        }

        internal static void BindEnum<T>(LookUpEdit edit) where T : struct
        {
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "Code";
            edit.Properties.DataSource = EnumTable<T>();
        }

        internal static string DictionaryName(string category, int? code)
        {
            if (!code.HasValue)
            {
                return null;
            }
            DataRow row = DataDictionary.GetItems(category).Rows.Cast<DataRow>().FirstOrDefault(r => r.Table.Columns.Contains("Code") && Convert.ToString(r["Code"]) == code.Value.ToString());
            return row == null ? code.Value.ToString() : Convert.ToString(row["Name"]);
        }

        /// <summary>
        /// 下拉框的值转为整数编码，未选时为空。
        /// </summary>
        internal static int? ToCode(object value)
        {
            return value == null || value is DBNull || Convert.ToString(value) == "" ? (int?)null : Convert.ToInt32(value);
        }

        internal static decimal? ToDecimal(object value)
        {
            decimal d;
            return value is decimal ? (decimal)value : decimal.TryParse(Convert.ToString(value), out d) ? d : (decimal?)null;
        }

        #region 自定义字段
        /// <summary>
        /// 某实体表已定义的自定义字段（在自定义字段界面中设置）。
        /// </summary>
        internal static CustomFieldData[] CustomFieldsOf(string tableName)
        {
            IEntityArrayResult<ICustomField> result = ServiceFactory.Default.GetCustomFieldService().List();
            ICustomField field = result.Success ? result.Results.FirstOrDefault(f => f.TableName == tableName) : null;
            return field == null || field.Data == null ? new CustomFieldData[0] : field.Data;
        }

        /// <summary>
        /// 显示已定义的自定义字段：标签为其名称，编辑框为实体的 CustomFieldN 值；未定义的隐藏。
        /// </summary>
        internal static void ShowCustomFields(string tableName, object entity, LabelControl[] labels, TextEdit[] edits)
        {
            CustomFieldData[] fields = CustomFieldsOf(tableName);
            for (int i = 0; i < edits.Length; i++)
            {
                CustomFieldData[] defined = fields.Where(f => f.Index == i + 1 && !string.IsNullOrEmpty(f.DisplayName)).ToArray();
                labels[i].Visible = edits[i].Visible = defined.Length > 0;
                edits[i].Tag = defined.Length > 0;
                labels[i].Text = defined.Length > 0 ? defined[0].DisplayName : "";
                edits[i].EditValue = entity.GetType().GetProperty("CustomField" + (i + 1)).GetValue(entity, null);
            }
        }

        internal static void ReadCustomFields(object entity, TextEdit[] edits)
        {
            for (int i = 0; i < edits.Length; i++)
            {
                if (Equals(edits[i].Tag, true))
                {
                    entity.GetType().GetProperty("CustomField" + (i + 1)).SetValue(entity, edits[i].Text, null);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// 订单列表的布局；列表只保存它，不调用它的成员。
    /// </summary>
    internal sealed class OrderLayoutHelper
    {
    }
}
