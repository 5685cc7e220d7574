using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennoria.App
{
    partial class frmBusinessAdvancedQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCustomer = new LabelControl { Text = "客户" };
            this.edtCustomer = new TextEdit { Name = "edtCustomer" };
            this.lblSalesman = new LabelControl { Text = "业务员" };
            this.edtSalesman = new TextEdit { Name = "edtSalesman" };
            this.lblBizDateFrom = new LabelControl { Text = "业务日期从" };
            this.edtBizDateFrom = new DateEdit { Name = "edtBizDateFrom" };
            this.lblBizDateTo = new LabelControl { Text = "到" };
            this.edtBizDateTo = new DateEdit { Name = "edtBizDateTo" };
            this.lblBizNoFrom = new LabelControl { Text = "业务编号从" };
            this.edtBizNoFrom = new TextEdit { Name = "edtBizNoFrom" };
            this.lblBizNoTo = new LabelControl { Text = "到" };
            this.edtBizNoTo = new TextEdit { Name = "edtBizNoTo" };
            this.lblSource = new LabelControl { Text = "来源" };
            this.edtSource = new LookUpEdit { Name = "edtSource" };
            this.lblStatus = new LabelControl { Text = "状态" };
            this.edtStatus = new LookUpEdit { Name = "edtStatus" };
            this.lblProcess = new LabelControl { Text = "进程" };
            this.edtProcess = new LookUpEdit { Name = "edtProcess" };
            this.lblImportant = new LabelControl { Text = "重要性" };
            this.edtImportant = new LookUpEdit { Name = "edtImportant" };
            this.lblResult = new LabelControl { Text = "结果" };
            this.edtResult = new LookUpEdit { Name = "edtResult" };
            this.grbLine = new GroupBox { Text = "产品", Location = new Point(8, 190), Size = new Size(604, 90) };
            this.lblProductNoFrom = new LabelControl { Text = "产品编号从" };
            this.edtProductNoFrom = new TextEdit { Name = "edtProductNoFrom" };
            this.lblProductNoTo = new LabelControl { Text = "到" };
            this.edtProductNoTo = new TextEdit { Name = "edtProductNoTo" };
            this.lblProductName = new LabelControl { Text = "产品名称" };
            this.edtProductName = new TextEdit { Name = "edtProductName" };
            this.lblCategoryID = new LabelControl { Text = "产品分类" };
            this.edtCategoryName = new ButtonEdit { Name = "edtCategoryName" };
            Control[] pairs = { lblCustomer, edtCustomer, lblSalesman, edtSalesman, lblBizDateFrom, edtBizDateFrom, lblBizDateTo, edtBizDateTo,
                lblBizNoFrom, edtBizNoFrom, lblBizNoTo, edtBizNoTo, lblSource, edtSource, lblStatus, edtStatus, lblProcess, edtProcess,
                lblImportant, edtImportant, lblResult, edtResult };
            for (int i = 0; i < pairs.Length; i += 2)
            {
                int row = i / 4, column = (i / 2) % 2;
                pairs[i].Location = new Point(12 + column * 305, 15 + row * 30);
                pairs[i + 1].Location = new Point(90 + column * 305, 12 + row * 30);
                pairs[i + 1].Width = 200;
            }
            Control[] products = { lblProductNoFrom, edtProductNoFrom, lblProductNoTo, edtProductNoTo, lblProductName, edtProductName, lblCategoryID, edtCategoryName };
            for (int i = 0; i < products.Length; i += 2)
            {
                int row = i / 4, column = (i / 2) % 2;
                products[i].Location = new Point(4 + column * 305, 25 + row * 30);
                products[i + 1].Location = new Point(82 + column * 305, 22 + row * 30);
                products[i + 1].Width = 200;
            }
            this.grbLine.Controls.AddRange(products);
            this.pnlMain = new PanelControl { Dock = DockStyle.Fill };
            this.pnlMain.Controls.AddRange(pairs);
            this.pnlMain.Controls.Add(this.grbLine);
            this.btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(440, 290) };
            this.btnClose = new SimpleButton { Name = "btnClose", Text = "关闭", Location = new Point(530, 290) };
            this.pnlMain.Controls.AddRange(new Control[] { this.btnOK, this.btnClose });
            this.Controls.Add(this.pnlMain);

            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(620, 325);
            this.Text = "明细单高级查询";
        }
    }
}
