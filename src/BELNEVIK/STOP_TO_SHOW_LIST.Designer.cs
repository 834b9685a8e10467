using System.ComponentModel;
using System.Windows.Forms;

namespace BELNEVIK
{
    public partial class STOP_TO_SHOW_LIST
    {
        private IContainer components = null;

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
            this.button1EDIT = new System.Windows.Forms.Button();
            this.button1SAVE = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1EDIT
            // 
            this.button1EDIT.Location = new System.Drawing.Point(74, 71);
            this.button1EDIT.Name = "button1EDIT";
            this.button1EDIT.Size = new System.Drawing.Size(111, 39);
            this.button1EDIT.TabIndex = 5;
            this.button1EDIT.Text = "EDIT";
            this.button1EDIT.UseVisualStyleBackColor = true;
            this.button1EDIT.Click += new System.EventHandler(this.button1EDIT_Click);
            // 
            // button1SAVE
            // 
            this.button1SAVE.Location = new System.Drawing.Point(207, 71);
            this.button1SAVE.Name = "button1SAVE";
            this.button1SAVE.Size = new System.Drawing.Size(111, 39);
            this.button1SAVE.TabIndex = 6;
            this.button1SAVE.Text = "SAVE";
            this.button1SAVE.UseVisualStyleBackColor = true;
            this.button1SAVE.Click += new System.EventHandler(this.button1SAVE_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(23, 139);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(995, 372);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // STOP_TO_SHOW_LIST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 559);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1SAVE);
            this.Controls.Add(this.button1EDIT);
            this.Name = "STOP_TO_SHOW_LIST";
            this.Text = "STOP_TO_SHOW_LIST";
            this.Load += new System.EventHandler(this.STOP_TO_SHOW_LIST_Load);
            this.Controls.SetChildIndex(this.button1EDIT, 0);
            this.Controls.SetChildIndex(this.button1SAVE, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Button button1EDIT;
        private Button button1SAVE;
        private DataGridView dataGridView1;
    }
}
