namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    partial class SetDevChannelDlg
    {
        private void InitializeComponent()
        {
            this.btn_downDev = new System.Windows.Forms.Button();
            this.comboBox_dev = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // btn_downDev
            // 
            this.btn_downDev.BackColor = System.Drawing.Color.Transparent;
            this.btn_downDev.FlatAppearance.BorderSize = 0;
            this.btn_downDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_downDev.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_downDev.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_downDev.Location = new System.Drawing.Point(228, 47);
            this.btn_downDev.Margin = new System.Windows.Forms.Padding(0);
            this.btn_downDev.Name = "btn_downDev";
            this.btn_downDev.Padding = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.btn_downDev.Size = new System.Drawing.Size(20, 26);
            this.btn_downDev.TabIndex = 50;
            this.btn_downDev.Text = "﹀";
            this.btn_downDev.UseVisualStyleBackColor = false;
            this.btn_downDev.Click += new System.EventHandler(this.btn_downDev_Click);
            // 
            // comboBox_dev
            // 
            this.comboBox_dev.DisplayMember = "DevName";
            this.comboBox_dev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_dev.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_dev.FormattingEnabled = true;
            this.comboBox_dev.Location = new System.Drawing.Point(110, 47);
            this.comboBox_dev.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_dev.Name = "comboBox_dev";
            this.comboBox_dev.Size = new System.Drawing.Size(140, 27);
            this.comboBox_dev.TabIndex = 51;
            this.comboBox_dev.SelectedIndexChanged += new System.EventHandler(this.comboBox_dev_SelectedIndexChanged);
            // 
            // SetDevChannelDlg
            // 
            this.Controls.Add(this.btn_downDev);
            this.Controls.Add(this.comboBox_dev);
            this.Controls.SetChildIndex(this.btn_downDev, 0);
            this.Name = "SetDevChannelDlg";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_downDev;
        private System.Windows.Forms.ComboBox comboBox_dev;
    }
}
