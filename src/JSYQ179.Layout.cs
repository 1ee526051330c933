/*
 * Page of eight identity rows, each with read and write buttons, plus a read-all button and a
 * spinner with read and write for register 64. The grid's raw-hex column is the only editable one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI.Demo
{
    public partial class JSYQ179 : UIPage
    {
        private System.ComponentModel.IContainer components = null;
        private UIDataGridView uiDataGridView5;
        private UIIntegerUpDown uiIntegerUpDown1;
        private UISymbolButton uiSymbolButton24;
        private UISymbolButton uiSymbolButton25;
        private UISymbolButton uiSymbolButton26;
        private Label label1;

        public JSYQ179()
        {
            // Must run before the rows are added, because it creates the six columns. Each row
            // gives number, name, empty value, empty raw hex, then the two button captions.
            InitializeComponent();
            string[] names = { "序列号", "生产日期(年/周)", "批次号", "产品类型", "厂商代码", "保留", "版本号", "出厂日期(年/月)" };
            for (int i = 0; i < names.Length; i++)
                uiDataGridView5.Rows.Add((i + 1).ToString("00"), names[i], "", "", "读", "写");
        }

        /// <summary>
        /// Indexes are zero-based, and an out-of-range row throws ArgumentOutOfRangeException.
        /// </summary>
        private void Write_uiDataGridView5_Data(int Rows, int Cells, string Text)
        {
            uiDataGridView5.Rows[Rows].Cells[Cells].Value = Text;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiDataGridView5 = new UIDataGridView();
            uiIntegerUpDown1 = new UIIntegerUpDown();
            uiSymbolButton24 = new UISymbolButton();
            uiSymbolButton25 = new UISymbolButton();
            uiSymbolButton26 = new UISymbolButton();
            label1 = new Label();
            SuspendLayout();
            // 
            // uiDataGridView5: factory rows 0xFFE0-0xFFE7 (raw hex editable, written with function 80)
            // 
            string[] headers = { "标识", "名称", "数值", "原始数据(HEX)", "读", "写" };
            for (int i = 0; i < headers.Length; i++)
            {
                DataGridViewColumn c = i < 4 ? (DataGridViewColumn)new DataGridViewTextBoxColumn() : new DataGridViewButtonColumn();
                c.HeaderText = headers[i];
                c.ReadOnly = i != 3;
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                uiDataGridView5.Columns.Add(c);
            }
            uiDataGridView5.AllowUserToAddRows = false;
            uiDataGridView5.AllowUserToDeleteRows = false;
            uiDataGridView5.RowHeadersVisible = false;
            uiDataGridView5.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            uiDataGridView5.Location = new Point(20, 20);
            uiDataGridView5.Size = new Size(760, 280);
            uiDataGridView5.CellContentClick += new DataGridViewCellEventHandler(uiDataGridView5_CellContentClick);
            // 
            // uiSymbolButton24
            // 
            uiSymbolButton24.Location = new Point(20, 315);
            uiSymbolButton24.Size = new Size(150, 35);
            uiSymbolButton24.Text = "读取全部";
            uiSymbolButton24.Click += new EventHandler(uiSymbolButton24_Click_1);
            // 
            // label1, uiIntegerUpDown1, uiSymbolButton26, uiSymbolButton25: register 64
            // 
            label1.Location = new Point(20, 375);
            label1.Size = new Size(120, 20);
            label1.Text = "寄存器64";
            uiIntegerUpDown1.Location = new Point(145, 370);
            uiIntegerUpDown1.Size = new Size(150, 29);
            uiSymbolButton26.Location = new Point(310, 367);
            uiSymbolButton26.Size = new Size(100, 35);
            uiSymbolButton26.Text = "读取";
            uiSymbolButton26.Click += new EventHandler(uiSymbolButton26_Click_1);
            uiSymbolButton25.Location = new Point(420, 367);
            uiSymbolButton25.Size = new Size(100, 35);
            uiSymbolButton25.Text = "写入";
            uiSymbolButton25.Click += new EventHandler(uiSymbolButton25_Click);
            // 
            // JSYQ179
            // 
            ClientSize = new Size(800, 430);
            Font = new Font("微软雅黑", 9f);
            Controls.Add(uiDataGridView5);
            Controls.Add(uiSymbolButton24);
            Controls.Add(label1);
            Controls.Add(uiIntegerUpDown1);
            Controls.Add(uiSymbolButton26);
            Controls.Add(uiSymbolButton25);
            Name = "JSYQ179";
            Text = "JSYQ179";
            ResumeLayout(false);
        }
    }
}
