using Raldeza.Renvovio.RbFreqStandMeasure.control;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    partial class DetailDlg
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnExitDev = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_devModel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_devCode = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_customerComp = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_customerName = new System.Windows.Forms.Label();
            this.dataGridView_items = new System.Windows.Forms.DataGridView();
            this.btnClose = new RoundButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_items)).BeginInit();
            this.SuspendLayout();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // 
            // btnExitDev
            // 
            this.btnExitDev.BackColor = System.Drawing.Color.Transparent;
            this.btnExitDev.BackgroundImage = global::Raldeza.Renvovio.RbFreqStandMeasure.Properties.Resources.icon_exit;
            this.btnExitDev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExitDev.FlatAppearance.BorderSize = 0;
            this.btnExitDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExitDev.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnExitDev.Location = new System.Drawing.Point(930, 7);
            this.btnExitDev.Margin = new System.Windows.Forms.Padding(0);
            this.btnExitDev.Name = "btnExitDev";
            this.btnExitDev.Size = new System.Drawing.Size(20, 20);
            this.btnExitDev.TabIndex = 1;
            this.btnExitDev.UseVisualStyleBackColor = false;
            this.btnExitDev.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(10, 5);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(80, 23);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "仪器详情";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(132)))), ((int)(((byte)(215)))));
            this.panel1.Controls.Add(this.btnExitDev);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 32);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(20, 45);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "仪器型号：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_devModel
            // 
            this.label_devModel.BackColor = System.Drawing.Color.Transparent;
            this.label_devModel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_devModel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_devModel.Location = new System.Drawing.Point(120, 45);
            this.label_devModel.Margin = new System.Windows.Forms.Padding(0);
            this.label_devModel.Name = "label_devModel";
            this.label_devModel.Size = new System.Drawing.Size(300, 28);
            this.label_devModel.TabIndex = 5;
            this.label_devModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(440, 45);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 28);
            this.label2.TabIndex = 6;
            this.label2.Text = "仪器编号：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_devCode
            // 
            this.label_devCode.BackColor = System.Drawing.Color.Transparent;
            this.label_devCode.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_devCode.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_devCode.Location = new System.Drawing.Point(540, 45);
            this.label_devCode.Margin = new System.Windows.Forms.Padding(0);
            this.label_devCode.Name = "label_devCode";
            this.label_devCode.Size = new System.Drawing.Size(300, 28);
            this.label_devCode.TabIndex = 7;
            this.label_devCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(20, 78);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 28);
            this.label3.TabIndex = 8;
            this.label3.Text = "送检单位：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_customerComp
            // 
            this.label_customerComp.BackColor = System.Drawing.Color.Transparent;
            this.label_customerComp.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_customerComp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_customerComp.Location = new System.Drawing.Point(120, 78);
            this.label_customerComp.Margin = new System.Windows.Forms.Padding(0);
            this.label_customerComp.Name = "label_customerComp";
            this.label_customerComp.Size = new System.Drawing.Size(300, 28);
            this.label_customerComp.TabIndex = 9;
            this.label_customerComp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(440, 78);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 28);
            this.label4.TabIndex = 10;
            this.label4.Text = "联系人：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_customerName
            // 
            this.label_customerName.BackColor = System.Drawing.Color.Transparent;
            this.label_customerName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_customerName.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label_customerName.Location = new System.Drawing.Point(540, 78);
            this.label_customerName.Margin = new System.Windows.Forms.Padding(0);
            this.label_customerName.Name = "label_customerName";
            this.label_customerName.Size = new System.Drawing.Size(300, 28);
            this.label_customerName.TabIndex = 11;
            this.label_customerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridView_items
            // 
            this.dataGridView_items.AllowUserToAddRows = false;
            this.dataGridView_items.AllowUserToDeleteRows = false;
            this.dataGridView_items.AllowUserToResizeRows = false;
            this.dataGridView_items.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_items.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_items.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView_items.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView_items.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_items.ColumnHeadersHeight = 28;
            this.dataGridView_items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_items.GridColor = System.Drawing.Color.White;
            this.dataGridView_items.Location = new System.Drawing.Point(20, 120);
            this.dataGridView_items.Name = "dataGridView_items";
            this.dataGridView_items.ReadOnly = true;
            this.dataGridView_items.RowHeadersVisible = false;
            this.dataGridView_items.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_items.RowTemplate.Height = 23;
            this.dataGridView_items.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_items.Size = new System.Drawing.Size(920, 230);
            this.dataGridView_items.TabIndex = 12;
            // 
            // btnClose
            // 
            this.btnClose.EnterBackColor = System.Drawing.Color.Blue;
            this.btnClose.EnterForeColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(111)))), ((int)(((byte)(198)))));
            this.btnClose.HoverForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(420, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btnClose.PressForeColor = System.Drawing.Color.White;
            this.btnClose.Radius = 5;
            this.btnClose.Size = new System.Drawing.Size(120, 30);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // DetailDlg
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(960, 420);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dataGridView_items);
            this.Controls.Add(this.label_customerName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_customerComp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_devCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_devModel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DetailDlg";
            this.Load += new System.EventHandler(this.DetailDlg_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_items)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnExitDev;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label_devModel;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label_devCode;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label_customerComp;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label_customerName;
        private System.Windows.Forms.DataGridView dataGridView_items;
        private RoundButton btnClose;
    }
}
