/*
 * A recommend-a-friend control. It shows a grid of recipients, each with a checked flag, name and
 * email, bound through bindingSource1 to the control's own list. It also holds text boxes, buttons
 * and a rich text editor. The constructor binds the grid, then points the binding source at the
 * list, and defers the rich editor until EditorLoaded fires. A nested serializable OPTION class
 * carries a name, value, enabled flag and description. Two static helpers read a recipient's email
 * and pick the last recipient of an email group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Rennoria.App.BaseForm;
using Rennoria.Common;
using Rennoria.Entities;
using Rennoria.Interfaces;
using Rennoria.Lib;

namespace Rennoria.App {
    /// <summary>
    /// 推荐好友控件
    /// </summary>
    internal sealed partial class ctlRecommend : UserControl {
        private IContainer components;
        private GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private LinkLabel linkLabel1;
        private GroupControl groupControl2;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private LabelControl labelControl1;
        private SimpleButton simpleButton1;
        private CheckEdit checkEdit1;
        private SimpleButton simpleButton2;
        private XtraGridBlending xtraGridBlending1;
        private BindingSource bindingSource1;
        private Rennoria.Components.RichEditControl richEditControl1;
        /// <summary>
        /// This instance becomes the binding source's data, so replacing the field later would not
        /// rebind the grid.
        /// </summary>
        private List<Temp> _temp = new List<Temp>();
        private bool _HasNewSender;
        private string _hotMailBat;
        private string _serverPath;
        private bool _isReceived;

        internal ctlRecommend() {
            InitializeComponent();
            // A transparent background lets the group box behind show through the grid.
            gridControl1.BackColor = Color.FromKnownColor(KnownColor.Transparent);
            InitializeGrid();
            bindingSource1.DataSource = _temp;

            //如果不需要使用图片工具条那么，就不要创建，节省加载时间
            richEditControl1.AutoCreateEditor = false;
            // Only the image toolbar is dropped here, whereas the memo form also drops table and
            // link.
            richEditControl1.Toolbars = richEditControl1.Toolbars.Except(new[] { "image" }).ToArray();
            richEditControl1.EditorLoaded += (e, o) => richEditControl1.CreateEditor();//因为richeditcontrol比较消耗资源，尽量延期实例化
        }

        /// <summary>
        /// Row type for the recipient grid; its public properties are what the grid columns bind
        /// to.
        /// </summary>
        public class Temp {
            public bool Checked {
                get;
                set;
            }

            public string Name {
                get;
                set;
            }

            public string Email {
                get;
                set;
            }
        }

        #region 界面获取信息指令
        [Serializable]
        internal sealed class OPTION {
            private string _optionName;
            private string _optionValue;
            private bool _optionEnabled;
            private string _optionDescription;

            public string GetOptionName() {
                return _optionName;
            }

            public void SetOptionName(string value) {
                _optionName = value;
            }

            public string GetOptionValue() {
                return _optionValue;
            }

            public void SetOptionValue(string value) {
                _optionValue = value;
            }

            public bool GetOptionEnabled() {
                return _optionEnabled;
            }

            public void SetOptionEnabled(bool value) {
                _optionEnabled = value;
            }

            public string GetOptionDescription() {
                return _optionDescription;
            }

            public void SetOptionDescription(string value) {
                _optionDescription = value;
            }
        }

        #endregion


        /// <summary>
        /// The grid shows the recipients through bindingSource1.
        /// </summary>
        private void InitializeGrid() {
            gridControl1.DataSource = bindingSource1;
        }

        #region 方法：获取推荐好友地址
        /// <summary>
        /// Takes the row as given, so a null row throws.
        /// </summary>
        private static string GetEmail(Temp temp) {
            return temp.Email;
        }
        #endregion

        /// <summary>
        /// The group's last recipient wins, so among duplicate emails the later entry is kept; an
        /// empty group gives null.
        /// </summary>
        private static Temp GetLastTemp(IGrouping<string, Temp> email) {
            return email.LastOrDefault();
        }
    }
}
