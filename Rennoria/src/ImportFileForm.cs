using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Rennoria.App;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Rennoria.Entities;

/// <summary>
/// XLS文件导入窗口
/// </summary>
internal partial class ImportFileForm : FBase
{
    /// <summary>
    /// 窗体标识符
    /// 0:客户信息，1：联系人信息，2：产品信息
    /// 3:询价单主单,4:订单主单,5:出货记录单主单
    /// 6:询价单细单,7:订单细单,8:出货记录单细单
    /// </summary>
    int editFormCode;

    /// <summary>
    /// XLS列与字段的对应关系
    /// </summary>
    internal List<XlsMapping> mappings = null;

    /// <summary>
    /// 储存选中的工作表的Sheet的column表头
    /// </summary>
    System.Data.DataTable columnTable = null;

    private System.ComponentModel.IContainer components;
    private LabelControl labelControl1;
    private LabelControl labelControl2;
    private SimpleButton simpleButton1;
    private SimpleButton simpleButton2;
    private LabelControl labelControl3;
    private ButtonEdit buttonEdit1;

    string selectedFile;

    /// <summary>
    /// The code is only stored here; it selects the target fields later.
    /// </summary>
    internal ImportFileForm(int editFormCode)
    {
        InitializeComponent();

        //获取窗体类型
        this.editFormCode = editFormCode;
    }

    internal string GetFilePath()
    {
        return selectedFile;
    }

    internal void SetFilePath(string value)
    {
        selectedFile = value;
        buttonEdit1.Text = value;
    }

    /// <summary>
    /// The targets in the order of editFormCode, as its comment lists them.
    /// </summary>
    internal static readonly string[] FormNames = { "客户信息", "联系人信息", "产品信息", "询价单主单", "订单主单", "出货记录单主单", "询价单细单", "订单细单", "出货记录单细单" };

    /// <summary>
    /// Fields that the service stamps on every new row (key, owner, creation date) are not offered.
    /// </summary>
    static readonly string[] StampedFields = { "ID", "UserID", "EmployeeID", "DateCreated" };

    private void ImportFileForm_Load(object sender, EventArgs e)
    {
        labelControl3.Text = FormNames[editFormCode];
    }

    private void buttonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
        using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel 文件 (*.xls)|*.xls|CSV 文件 (*.csv)|*.csv" })
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                SetFilePath(dialog.FileName);
            }
        }
    }

    /// <summary>
    /// Reads the sheet, lets the user map its columns to fields, then adds the rows through the
    /// target's service.
    /// </summary>
    private void btnImport_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(selectedFile))
        {
            ShowMsg("请选择要导入的文件。");
            return;
        }
        System.Data.DataTable sheet;
        try
        {
            sheet = ReadSheet(selectedFile);
        }
        catch (Exception ex)
        {
            ShowException(ex);
            return;
        }
        columnTable = sheet.Clone();
        using (ImportMappingForm mappingForm = new ImportMappingForm(columnTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()))
        {
            // The blank choice leaves a column out.
            mappingForm.SetFields(new[] { new MappingFields { Key = "", Name = "" } }.Concat(GetFields().Select(p => new MappingFields { Key = p.Name, Name = p.Name })).ToList());
            if (mappingForm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            mappings = mappingForm.GetMappings();
        }

        List<object> entities = new List<object>();
        List<string> failed = new List<string>();
        for (int i = 0; i < sheet.Rows.Count; i++)
        {
            object entity = CreateEntity(sheet.Rows[i]);
            if (entity == null)
            {
                failed.Add(string.Format("第 {0} 行", i + 1));
            }
            else
            {
                entities.Add(entity);
            }
        }
        var result = AddEntities(entities.ToArray());
        if (!result.Success)
        {
            ShowException(result.LastException);
            return;
        }
        failed.AddRange(result.Result.Item2);
        ShowMsg(failed.Count == 0 ? string.Format("成功导入 {0} 条记录。", result.Result.Item1)
            : string.Format("成功导入 {0} 条记录，以下记录导入失败：\r\n{1}", result.Result.Item1, string.Join("\r\n", failed)));
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// An Excel sheet is read through OleDb, whose Jet provider exists on Windows only; a CSV file
    /// is read as text, its first line naming the columns.
    /// </summary>
    private static System.Data.DataTable ReadSheet(string path)
    {
        System.Data.DataTable table = new System.Data.DataTable();
        if (string.Equals(Path.GetExtension(path), ".csv", StringComparison.OrdinalIgnoreCase))
        {
            string[] lines = File.ReadAllLines(path).Where(l => l.Trim().Length > 0).ToArray();
            foreach (string name in SplitCsvLine(lines[0]))
            {
                table.Columns.Add(name.Trim());
            }
            foreach (string line in lines.Skip(1))
            {
                table.Rows.Add(SplitCsvLine(line).Take(table.Columns.Count).ToArray());
            }
            return table;
        }
        // Mono's OleDb throws on creation and again from the half-made connection's finalizer,
        // which ends the process: it is not created where there is no Jet provider.
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
        {
            throw new PlatformNotSupportedException("读取 Excel 文件需要 Windows 的 OleDb 驱动，请将工作表另存为 CSV 文件后导入。");
        }
        using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'"))
        {
            connection.Open();
            string sheetName = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows[0]["TABLE_NAME"].ToString();
            using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [" + sheetName + "]", connection))
            {
                adapter.Fill(table);
            }
        }
        return table;
    }

    /// <summary>
    /// Splits a CSV line at commas outside double quotes; a doubled quote inside quotes is one quote.
    /// </summary>
    private static List<string> SplitCsvLine(string line)
    {
        List<string> cells = new List<string>();
        System.Text.StringBuilder cell = new System.Text.StringBuilder();
        bool quoted = false;
        for (int i = 0; i < line.Length; i++)
        {
            char c = line[i];
            if (c == '"' && quoted && i + 1 < line.Length && line[i + 1] == '"')
            {
                cell.Append(c);
                i++;
            }
            else if (c == '"')
            {
                quoted = !quoted;
            }
            else if (c == ',' && !quoted)
            {
                cells.Add(cell.ToString());
                cell.Length = 0;
            }
            else
            {
                cell.Append(c);
            }
        }
        cells.Add(cell.ToString());
        return cells;
    }

    private Type GetEntityType()
    {
        switch (editFormCode)
        {
            case 0: return typeof(Customer);
            case 1: return typeof(HumanResource);
            case 2: return typeof(Product);
            case 4: return typeof(Order);
            case 6: case 8: return typeof(BusinessDetail);
            case 7: return typeof(OrderDetail);
            default: return typeof(Business);
        }
    }

    /// <summary>
    /// The target's own values (text, numbers, dates, flags, keys) that its interface lets set.
    /// </summary>
    private IEnumerable<System.Reflection.PropertyInfo> GetFields()
    {
        Type type = GetEntityType().GetInterface("I" + GetEntityType().Name);
        return new[] { type }.Concat(type.GetInterfaces()).SelectMany(t => t.GetProperties())
            .Where(p => p.CanWrite && !StampedFields.Contains(p.Name))
            .Where(p => { Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType; return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid); })
            .GroupBy(p => p.Name).Select(g => g.First());
    }

    /// <summary>
    /// Fills a new entity from the mapped cells of a row. A row whose cell is empty for a field
    /// that can't be empty (a number, date or flag without null), or that doesn't convert to the
    /// field's type, gives null: the row is rejected.
    /// </summary>
    private object CreateEntity(DataRow row)
    {
        object entity = Activator.CreateInstance(GetEntityType());
        Dictionary<string, System.Reflection.PropertyInfo> fields = GetFields().ToDictionary(p => p.Name);
        foreach (XlsMapping mapping in mappings)
        {
            System.Reflection.PropertyInfo field = fields[mapping.MappingName];
            string text = Convert.ToString(row[mapping.XlsColumnName]).Trim();
            Type type = Nullable.GetUnderlyingType(field.PropertyType) ?? field.PropertyType;
            try
            {
                if (text.Length == 0)
                {
                    if (type != field.PropertyType || type == typeof(string))
                    {
                        continue;
                    }
                    return null;
                }
                field.SetValue(entity, type == typeof(Guid) ? new Guid(text) : type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.CurrentCulture), null);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (OverflowException)
            {
                return null;
            }
        }
        return entity;
    }

    /// <summary>
    /// Adds the entities through the target's service, each on its own, so one bad row does not
    /// stop the others.
    /// </summary>
    private ISingleResult<Rennoria.Interfaces.Tuple<int, string[]>> AddEntities(object[] entities)
    {
        ServiceFactory factory = ServiceFactory.Default;
        switch (editFormCode)
        {
            case 0: return factory.GetCustomerService().AddRange(entities.Cast<ICustomer>().ToArray(), false);
            case 1: return factory.GetHuamnResourceService().AddRange(entities.Cast<IHumanResource>().ToArray(), false);
            case 2: return factory.GetProductService().AddRange(entities.Cast<IProduct>().ToArray(), false);
            case 4: return factory.GetOrderService().AddRange(entities.Cast<IOrder>().ToArray(), false);
            case 6: case 8: return factory.GetBusinessDetailService().AddRange(entities.Cast<IBusinessDetail>().ToArray(), false);
            case 7: return factory.GetOrderDetailService().AddRange(entities.Cast<IOrderDetail>().ToArray(), false);
            default: return factory.GetBusinessService().AddRange(entities.Cast<IBusiness>().ToArray(), false);
        }
    }
}
