using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApp
{
    partial class TRUCKSEARCH
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            chtxtName = new TextBox();
            dataGridView1 = new DataGridView();
            TRUCKNO = new DataGridViewTextBoxColumn();
            OWNERNAME = new DataGridViewTextBoxColumn();
            CODE = new DataGridViewTextBoxColumn();
            label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // chtxtName
            // 
            chtxtName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chtxtName.Location = new Point(65, 11);
            chtxtName.Name = "chtxtName";
            chtxtName.Size = new Size(161, 22);
            chtxtName.TabIndex = 0;
            chtxtName.TextChanged += chtxtName_TextChanged;
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            dataGridView1.BackgroundColor = Color.FromArgb(255, 224, 192);
            dataGridViewCellStyle19.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.SelectionBackColor = Color.FromArgb(235, 200, 162);
            dataGridViewCellStyle19.SelectionForeColor = Color.FromArgb(64, 0, 64);
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] { TRUCKNO, OWNERNAME, CODE });
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = SystemColors.Window;
            dataGridViewCellStyle20.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            dataGridViewCellStyle20.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle20;
            dataGridView1.GridColor = Color.FromArgb(250, 220, 150);
            dataGridView1.Location = new Point(12, 45);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = SystemColors.Control;
            dataGridViewCellStyle21.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            dataGridViewCellStyle21.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            dataGridViewCellStyle22.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold);
            dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle22;
            dataGridView1.Size = new Size(642, 297);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellContentClick += dataGridView1_CellContentClick;
            dataGridView1.KeyDown += dataGridView1_KeyDown;
            // 
            // TRUCKNO
            // 
            TRUCKNO.DataPropertyName = "TRUCKNO";
            TRUCKNO.FillWeight = 200F;
            TRUCKNO.HeaderText = "TRUCKNO";
            TRUCKNO.Name = "TRUCKNO";
            TRUCKNO.ReadOnly = true;
            TRUCKNO.Width = 200;
            // 
            // OWNERNAME
            // 
            OWNERNAME.DataPropertyName = "OWNERNAME";
            OWNERNAME.FillWeight = 300F;
            OWNERNAME.HeaderText = "OWNERNAME";
            OWNERNAME.Name = "OWNERNAME";
            OWNERNAME.ReadOnly = true;
            OWNERNAME.Width = 300;
            // 
            // CODE
            // 
            CODE.DataPropertyName = "CODE";
            CODE.HeaderText = "CODE";
            CODE.Name = "CODE";
            CODE.ReadOnly = true;
            CODE.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            label2.ForeColor = Color.Brown;
            label2.Location = new Point(264, 14);
            label2.Name = "label2";
            label2.Size = new Size(245, 16);
            label2.TabIndex = 4;
            label2.Text = "CLICK FOR ADD NEW OR CTRL+A";
            label2.Click += label2_Click;
            // 
            // TRUCKSEARCH
            // 
            BackColor = Color.FromArgb(255, 224, 192);
            ClientSize = new Size(665, 373);
            Controls.Add(label2);
            Controls.Add(dataGridView1);
            Controls.Add(chtxtName);
            Name = "TRUCKSEARCH";
            Text = "Agent Search";
            Load += TRUCKSEARCH_Load_1;
            KeyDown += TRUCKSEARCH_KeyDown;
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private TextBox chtxtName;
        private DataGridView dataGridView1;
        private Label label2;
        private DataGridViewTextBoxColumn TRUCKNO;
        private DataGridViewTextBoxColumn OWNERNAME;
        private DataGridViewTextBoxColumn CODE;
    }
}
