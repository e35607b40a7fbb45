using Raldeza.Renvovio.RbFreqStandMeasure.control;

namespace Raldeza.Renvovio.RbFreqStandMeasure.info
{
    partial class AddDevDlg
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
            this.btnExitDev = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_devName = new System.Windows.Forms.Label();
            this.inputDevName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_devModel = new System.Windows.Forms.Label();
            this.inputDevModel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_devCode = new System.Windows.Forms.Label();
            this.inputDevCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_devType = new System.Windows.Forms.Label();
            this.text_devType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_custComp = new System.Windows.Forms.Label();
            this.inputCustComp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_custName = new System.Windows.Forms.Label();
            this.inputCustName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label_startTime = new System.Windows.Forms.Label();
            this.picker_startTime = new System.Windows.Forms.DateTimePicker();
            this.label_endTime = new System.Windows.Forms.Label();
            this.picker_endTime = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_accuracy = new System.Windows.Forms.CheckBox();
            this.checkBox_stability = new System.Windows.Forms.CheckBox();
            this.checkBox_bootFeature = new System.Windows.Forms.CheckBox();
            this.checkBox_ageRate = new System.Windows.Forms.CheckBox();
            this.label_interval = new System.Windows.Forms.Label();
            this.checkBox1s = new System.Windows.Forms.CheckBox();
            this.checkBox10s = new System.Windows.Forms.CheckBox();
            this.checkBox20s = new System.Windows.Forms.CheckBox();
            this.checkBox100s = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_channelNo = new System.Windows.Forms.Label();
            this.btn_downChannel = new System.Windows.Forms.Button();
            this.text_channelNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBox_channelNo = new System.Windows.Forms.ComboBox();
            this.btnSave = new RoundButton();
            this.btnCancel = new RoundButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExitDev
            // 
            this.btnExitDev.BackColor = System.Drawing.Color.Transparent;
            this.btnExitDev.BackgroundImage = global::Raldeza.Renvovio.RbFreqStandMeasure.Properties.Resources.icon_exit;
            this.btnExitDev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExitDev.FlatAppearance.BorderSize = 0;
            this.btnExitDev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExitDev.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnExitDev.Location = new System.Drawing.Point(575, 7);
            this.btnExitDev.Margin = new System.Windows.Forms.Padding(0);
            this.btnExitDev.Name = "btnExitDev";
            this.btnExitDev.Size = new System.Drawing.Size(20, 20);
            this.btnExitDev.TabIndex = 1;
            this.btnExitDev.UseVisualStyleBackColor = false;
            this.btnExitDev.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.labelTitle.Text = "添加";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(132)))), ((int)(((byte)(215)))));
            this.panel1.Controls.Add(this.btnExitDev);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(605, 32);
            this.panel1.TabIndex = 3;
            // 
            // label_devName
            // 
            this.label_devName.BackColor = System.Drawing.Color.Transparent;
            this.label_devName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_devName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_devName.Location = new System.Drawing.Point(15, 50);
            this.label_devName.Margin = new System.Windows.Forms.Padding(0);
            this.label_devName.Name = "label_devName";
            this.label_devName.Size = new System.Drawing.Size(90, 28);
            this.label_devName.TabIndex = 4;
            this.label_devName.Text = "仪器名称：";
            this.label_devName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputDevName
            // 
            this.inputDevName.Border.Class = "TextBoxBorder";
            this.inputDevName.Border.CornerDiameter = 5;
            this.inputDevName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.inputDevName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inputDevName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputDevName.Location = new System.Drawing.Point(105, 50);
            this.inputDevName.Margin = new System.Windows.Forms.Padding(0);
            this.inputDevName.MaximumSize = new System.Drawing.Size(190, 28);
            this.inputDevName.Name = "inputDevName";
            this.inputDevName.PreventEnterBeep = true;
            this.inputDevName.Size = new System.Drawing.Size(190, 28);
            this.inputDevName.TabIndex = 5;
            this.inputDevName.WatermarkColor = System.Drawing.Color.Silver;
            this.inputDevName.WatermarkText = "请输入仪器名称";
            // 
            // label_devModel
            // 
            this.label_devModel.BackColor = System.Drawing.Color.Transparent;
            this.label_devModel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_devModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_devModel.Location = new System.Drawing.Point(305, 50);
            this.label_devModel.Margin = new System.Windows.Forms.Padding(0);
            this.label_devModel.Name = "label_devModel";
            this.label_devModel.Size = new System.Drawing.Size(90, 28);
            this.label_devModel.TabIndex = 6;
            this.label_devModel.Text = "仪器型号：";
            this.label_devModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputDevModel
            // 
            this.inputDevModel.Border.Class = "TextBoxBorder";
            this.inputDevModel.Border.CornerDiameter = 5;
            this.inputDevModel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.inputDevModel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inputDevModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputDevModel.Location = new System.Drawing.Point(395, 50);
            this.inputDevModel.Margin = new System.Windows.Forms.Padding(0);
            this.inputDevModel.MaximumSize = new System.Drawing.Size(190, 28);
            this.inputDevModel.Name = "inputDevModel";
            this.inputDevModel.PreventEnterBeep = true;
            this.inputDevModel.Size = new System.Drawing.Size(190, 28);
            this.inputDevModel.TabIndex = 7;
            this.inputDevModel.WatermarkColor = System.Drawing.Color.Silver;
            this.inputDevModel.WatermarkText = "请输入仪器型号";
            // 
            // label_devCode
            // 
            this.label_devCode.BackColor = System.Drawing.Color.Transparent;
            this.label_devCode.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_devCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_devCode.Location = new System.Drawing.Point(15, 90);
            this.label_devCode.Margin = new System.Windows.Forms.Padding(0);
            this.label_devCode.Name = "label_devCode";
            this.label_devCode.Size = new System.Drawing.Size(90, 28);
            this.label_devCode.TabIndex = 8;
            this.label_devCode.Text = "仪器编号：";
            this.label_devCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputDevCode
            // 
            this.inputDevCode.Border.Class = "TextBoxBorder";
            this.inputDevCode.Border.CornerDiameter = 5;
            this.inputDevCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.inputDevCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inputDevCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputDevCode.Location = new System.Drawing.Point(105, 90);
            this.inputDevCode.Margin = new System.Windows.Forms.Padding(0);
            this.inputDevCode.MaximumSize = new System.Drawing.Size(190, 28);
            this.inputDevCode.Name = "inputDevCode";
            this.inputDevCode.PreventEnterBeep = true;
            this.inputDevCode.Size = new System.Drawing.Size(190, 28);
            this.inputDevCode.TabIndex = 9;
            this.inputDevCode.WatermarkColor = System.Drawing.Color.Silver;
            this.inputDevCode.WatermarkText = "请输入仪器编号";
            // 
            // label_devType
            // 
            this.label_devType.BackColor = System.Drawing.Color.Transparent;
            this.label_devType.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_devType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_devType.Location = new System.Drawing.Point(305, 90);
            this.label_devType.Margin = new System.Windows.Forms.Padding(0);
            this.label_devType.Name = "label_devType";
            this.label_devType.Size = new System.Drawing.Size(90, 28);
            this.label_devType.TabIndex = 10;
            this.label_devType.Text = "仪器类型：";
            this.label_devType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_devType
            // 
            this.text_devType.Border.Class = "TextBoxBorder";
            this.text_devType.Border.CornerDiameter = 5;
            this.text_devType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_devType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_devType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_devType.Location = new System.Drawing.Point(395, 90);
            this.text_devType.Margin = new System.Windows.Forms.Padding(0);
            this.text_devType.MaximumSize = new System.Drawing.Size(190, 28);
            this.text_devType.Name = "text_devType";
            this.text_devType.PreventEnterBeep = true;
            this.text_devType.Size = new System.Drawing.Size(190, 28);
            this.text_devType.TabIndex = 11;
            this.text_devType.WatermarkColor = System.Drawing.Color.Silver;
            this.text_devType.WatermarkText = "请输入仪器类型";
            // 
            // label_custComp
            // 
            this.label_custComp.BackColor = System.Drawing.Color.Transparent;
            this.label_custComp.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_custComp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_custComp.Location = new System.Drawing.Point(15, 130);
            this.label_custComp.Margin = new System.Windows.Forms.Padding(0);
            this.label_custComp.Name = "label_custComp";
            this.label_custComp.Size = new System.Drawing.Size(90, 28);
            this.label_custComp.TabIndex = 12;
            this.label_custComp.Text = "送检单位：";
            this.label_custComp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputCustComp
            // 
            this.inputCustComp.Border.Class = "TextBoxBorder";
            this.inputCustComp.Border.CornerDiameter = 5;
            this.inputCustComp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.inputCustComp.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inputCustComp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputCustComp.Location = new System.Drawing.Point(105, 130);
            this.inputCustComp.Margin = new System.Windows.Forms.Padding(0);
            this.inputCustComp.MaximumSize = new System.Drawing.Size(190, 28);
            this.inputCustComp.Name = "inputCustComp";
            this.inputCustComp.PreventEnterBeep = true;
            this.inputCustComp.Size = new System.Drawing.Size(190, 28);
            this.inputCustComp.TabIndex = 13;
            this.inputCustComp.WatermarkColor = System.Drawing.Color.Silver;
            this.inputCustComp.WatermarkText = "请输入送检单位";
            // 
            // label_custName
            // 
            this.label_custName.BackColor = System.Drawing.Color.Transparent;
            this.label_custName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_custName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_custName.Location = new System.Drawing.Point(305, 130);
            this.label_custName.Margin = new System.Windows.Forms.Padding(0);
            this.label_custName.Name = "label_custName";
            this.label_custName.Size = new System.Drawing.Size(90, 28);
            this.label_custName.TabIndex = 14;
            this.label_custName.Text = "联系人：";
            this.label_custName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // inputCustName
            // 
            this.inputCustName.Border.Class = "TextBoxBorder";
            this.inputCustName.Border.CornerDiameter = 5;
            this.inputCustName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.inputCustName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.inputCustName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.inputCustName.Location = new System.Drawing.Point(395, 130);
            this.inputCustName.Margin = new System.Windows.Forms.Padding(0);
            this.inputCustName.MaximumSize = new System.Drawing.Size(190, 28);
            this.inputCustName.Name = "inputCustName";
            this.inputCustName.PreventEnterBeep = true;
            this.inputCustName.Size = new System.Drawing.Size(190, 28);
            this.inputCustName.TabIndex = 15;
            this.inputCustName.WatermarkColor = System.Drawing.Color.Silver;
            this.inputCustName.WatermarkText = "请输入联系人";
            // 
            // label_startTime
            // 
            this.label_startTime.BackColor = System.Drawing.Color.Transparent;
            this.label_startTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_startTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_startTime.Location = new System.Drawing.Point(15, 170);
            this.label_startTime.Margin = new System.Windows.Forms.Padding(0);
            this.label_startTime.Name = "label_startTime";
            this.label_startTime.Size = new System.Drawing.Size(90, 28);
            this.label_startTime.TabIndex = 16;
            this.label_startTime.Text = "开始时间：";
            this.label_startTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picker_startTime
            // 
            this.picker_startTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.picker_startTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picker_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_startTime.Location = new System.Drawing.Point(105, 171);
            this.picker_startTime.Name = "picker_startTime";
            this.picker_startTime.Size = new System.Drawing.Size(190, 26);
            this.picker_startTime.TabIndex = 17;
            // 
            // label_endTime
            // 
            this.label_endTime.BackColor = System.Drawing.Color.Transparent;
            this.label_endTime.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_endTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_endTime.Location = new System.Drawing.Point(305, 170);
            this.label_endTime.Margin = new System.Windows.Forms.Padding(0);
            this.label_endTime.Name = "label_endTime";
            this.label_endTime.Size = new System.Drawing.Size(90, 28);
            this.label_endTime.TabIndex = 18;
            this.label_endTime.Text = "结束时间：";
            this.label_endTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picker_endTime
            // 
            this.picker_endTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.picker_endTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.picker_endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.picker_endTime.Location = new System.Drawing.Point(395, 171);
            this.picker_endTime.Name = "picker_endTime";
            this.picker_endTime.Size = new System.Drawing.Size(190, 26);
            this.picker_endTime.TabIndex = 19;
            // 
            // checkBox_accuracy
            // 
            this.checkBox_accuracy.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_accuracy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox_accuracy.Location = new System.Drawing.Point(20, 25);
            this.checkBox_accuracy.Name = "checkBox_accuracy";
            this.checkBox_accuracy.Size = new System.Drawing.Size(110, 24);
            this.checkBox_accuracy.TabIndex = 20;
            this.checkBox_accuracy.Text = "频率准确度";
            this.checkBox_accuracy.UseVisualStyleBackColor = true;
            // 
            // checkBox_stability
            // 
            this.checkBox_stability.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_stability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox_stability.Location = new System.Drawing.Point(140, 25);
            this.checkBox_stability.Name = "checkBox_stability";
            this.checkBox_stability.Size = new System.Drawing.Size(110, 24);
            this.checkBox_stability.TabIndex = 21;
            this.checkBox_stability.Text = "频率稳定度";
            this.checkBox_stability.UseVisualStyleBackColor = true;
            // 
            // checkBox_bootFeature
            // 
            this.checkBox_bootFeature.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_bootFeature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox_bootFeature.Location = new System.Drawing.Point(260, 25);
            this.checkBox_bootFeature.Name = "checkBox_bootFeature";
            this.checkBox_bootFeature.Size = new System.Drawing.Size(100, 24);
            this.checkBox_bootFeature.TabIndex = 22;
            this.checkBox_bootFeature.Text = "开机特性";
            this.checkBox_bootFeature.UseVisualStyleBackColor = true;
            // 
            // checkBox_ageRate
            // 
            this.checkBox_ageRate.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_ageRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox_ageRate.Location = new System.Drawing.Point(380, 25);
            this.checkBox_ageRate.Name = "checkBox_ageRate";
            this.checkBox_ageRate.Size = new System.Drawing.Size(100, 24);
            this.checkBox_ageRate.TabIndex = 23;
            this.checkBox_ageRate.Text = "日老化率";
            this.checkBox_ageRate.UseVisualStyleBackColor = true;
            // 
            // label_interval
            // 
            this.label_interval.BackColor = System.Drawing.Color.Transparent;
            this.label_interval.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_interval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_interval.Location = new System.Drawing.Point(16, 57);
            this.label_interval.Name = "label_interval";
            this.label_interval.Size = new System.Drawing.Size(120, 24);
            this.label_interval.TabIndex = 24;
            this.label_interval.Text = "稳定度取样间隔：";
            this.label_interval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1s
            // 
            this.checkBox1s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox1s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox1s.Location = new System.Drawing.Point(140, 57);
            this.checkBox1s.Name = "checkBox1s";
            this.checkBox1s.Size = new System.Drawing.Size(60, 24);
            this.checkBox1s.TabIndex = 25;
            this.checkBox1s.Text = "1s";
            this.checkBox1s.UseVisualStyleBackColor = true;
            // 
            // checkBox10s
            // 
            this.checkBox10s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox10s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox10s.Location = new System.Drawing.Point(210, 57);
            this.checkBox10s.Name = "checkBox10s";
            this.checkBox10s.Size = new System.Drawing.Size(60, 24);
            this.checkBox10s.TabIndex = 26;
            this.checkBox10s.Text = "10s";
            this.checkBox10s.UseVisualStyleBackColor = true;
            // 
            // checkBox20s
            // 
            this.checkBox20s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox20s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox20s.Location = new System.Drawing.Point(280, 57);
            this.checkBox20s.Name = "checkBox20s";
            this.checkBox20s.Size = new System.Drawing.Size(60, 24);
            this.checkBox20s.TabIndex = 27;
            this.checkBox20s.Text = "20s";
            this.checkBox20s.UseVisualStyleBackColor = true;
            // 
            // checkBox100s
            // 
            this.checkBox100s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox100s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.checkBox100s.Location = new System.Drawing.Point(350, 57);
            this.checkBox100s.Name = "checkBox100s";
            this.checkBox100s.Size = new System.Drawing.Size(70, 24);
            this.checkBox100s.TabIndex = 28;
            this.checkBox100s.Text = "100s";
            this.checkBox100s.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_accuracy);
            this.groupBox1.Controls.Add(this.checkBox_stability);
            this.groupBox1.Controls.Add(this.checkBox_bootFeature);
            this.groupBox1.Controls.Add(this.checkBox_ageRate);
            this.groupBox1.Controls.Add(this.label_interval);
            this.groupBox1.Controls.Add(this.checkBox1s);
            this.groupBox1.Controls.Add(this.checkBox10s);
            this.groupBox1.Controls.Add(this.checkBox20s);
            this.groupBox1.Controls.Add(this.checkBox100s);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox1.Location = new System.Drawing.Point(20, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(565, 92);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "检测项目";
            // 
            // label_channelNo
            // 
            this.label_channelNo.BackColor = System.Drawing.Color.Transparent;
            this.label_channelNo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_channelNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_channelNo.Location = new System.Drawing.Point(0, 24);
            this.label_channelNo.Margin = new System.Windows.Forms.Padding(0);
            this.label_channelNo.Name = "label_channelNo";
            this.label_channelNo.Size = new System.Drawing.Size(90, 28);
            this.label_channelNo.TabIndex = 30;
            this.label_channelNo.Text = "通道号：";
            this.label_channelNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_downChannel
            // 
            this.btn_downChannel.BackColor = System.Drawing.Color.Transparent;
            this.btn_downChannel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_downChannel.FlatAppearance.BorderSize = 0;
            this.btn_downChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_downChannel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_downChannel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_downChannel.Location = new System.Drawing.Point(287, 24);
            this.btn_downChannel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_downChannel.Name = "btn_downChannel";
            this.btn_downChannel.Padding = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.btn_downChannel.Size = new System.Drawing.Size(20, 27);
            this.btn_downChannel.TabIndex = 31;
            this.btn_downChannel.Text = "﹀";
            this.btn_downChannel.UseVisualStyleBackColor = false;
            this.btn_downChannel.Click += new System.EventHandler(this.btn_downChannel_Click);
            // 
            // text_channelNo
            // 
            this.text_channelNo.BackColor = System.Drawing.Color.White;
            this.text_channelNo.Border.Class = "TextBoxBorder";
            this.text_channelNo.Border.CornerDiameter = 5;
            this.text_channelNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_channelNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_channelNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_channelNo.Location = new System.Drawing.Point(95, 24);
            this.text_channelNo.Margin = new System.Windows.Forms.Padding(0);
            this.text_channelNo.MaximumSize = new System.Drawing.Size(190, 28);
            this.text_channelNo.Name = "text_channelNo";
            this.text_channelNo.PreventEnterBeep = true;
            this.text_channelNo.ReadOnly = true;
            this.text_channelNo.Size = new System.Drawing.Size(190, 28);
            this.text_channelNo.TabIndex = 32;
            this.text_channelNo.WatermarkColor = System.Drawing.Color.Silver;
            this.text_channelNo.WatermarkText = "请选择通道（可不选）";
            // 
            // comboBox_channelNo
            // 
            this.comboBox_channelNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_channelNo.FormattingEnabled = true;
            this.comboBox_channelNo.Location = new System.Drawing.Point(95, 25);
            this.comboBox_channelNo.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_channelNo.Name = "comboBox_channelNo";
            this.comboBox_channelNo.Size = new System.Drawing.Size(190, 27);
            this.comboBox_channelNo.TabIndex = 33;
            this.comboBox_channelNo.SelectedIndexChanged += new System.EventHandler(this.comboBox_channelNo_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_channelNo);
            this.groupBox2.Controls.Add(this.btn_downChannel);
            this.groupBox2.Controls.Add(this.text_channelNo);
            this.groupBox2.Controls.Add(this.comboBox_channelNo);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox2.Location = new System.Drawing.Point(20, 317);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(565, 64);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "检测通道";
            // 
            // btnSave
            // 
            this.btnSave.EnterBackColor = System.Drawing.Color.Blue;
            this.btnSave.EnterForeColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(111)))), ((int)(((byte)(198)))));
            this.btnSave.HoverForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(160, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btnSave.PressForeColor = System.Drawing.Color.White;
            this.btnSave.Radius = 5;
            this.btnSave.Size = new System.Drawing.Size(120, 30);
            this.btnSave.TabIndex = 35;
            this.btnSave.Text = "添加";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.EnterBackColor = System.Drawing.Color.Blue;
            this.btnCancel.EnterForeColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(111)))), ((int)(((byte)(198)))));
            this.btnCancel.HoverForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(325, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.PressForeColor = System.Drawing.Color.White;
            this.btnCancel.Radius = 5;
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // 
            // AddDevDlg
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(605, 450);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.picker_endTime);
            this.Controls.Add(this.label_endTime);
            this.Controls.Add(this.picker_startTime);
            this.Controls.Add(this.label_startTime);
            this.Controls.Add(this.inputCustName);
            this.Controls.Add(this.label_custName);
            this.Controls.Add(this.inputCustComp);
            this.Controls.Add(this.label_custComp);
            this.Controls.Add(this.text_devType);
            this.Controls.Add(this.label_devType);
            this.Controls.Add(this.inputDevCode);
            this.Controls.Add(this.label_devCode);
            this.Controls.Add(this.inputDevModel);
            this.Controls.Add(this.label_devModel);
            this.Controls.Add(this.inputDevName);
            this.Controls.Add(this.label_devName);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AddDevDlg";
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnExitDev;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_devName;
        private DevComponents.DotNetBar.Controls.TextBoxX inputDevName;
        private System.Windows.Forms.Label label_devModel;
        private DevComponents.DotNetBar.Controls.TextBoxX inputDevModel;
        private System.Windows.Forms.Label label_devCode;
        private DevComponents.DotNetBar.Controls.TextBoxX inputDevCode;
        private System.Windows.Forms.Label label_devType;
        public DevComponents.DotNetBar.Controls.TextBoxX text_devType;
        private System.Windows.Forms.Label label_custComp;
        public DevComponents.DotNetBar.Controls.TextBoxX inputCustComp;
        private System.Windows.Forms.Label label_custName;
        public DevComponents.DotNetBar.Controls.TextBoxX inputCustName;
        private System.Windows.Forms.Label label_startTime;
        public System.Windows.Forms.DateTimePicker picker_startTime;
        private System.Windows.Forms.Label label_endTime;
        public System.Windows.Forms.DateTimePicker picker_endTime;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox checkBox_accuracy;
        public System.Windows.Forms.CheckBox checkBox_stability;
        public System.Windows.Forms.CheckBox checkBox_bootFeature;
        public System.Windows.Forms.CheckBox checkBox_ageRate;
        private System.Windows.Forms.Label label_interval;
        private System.Windows.Forms.CheckBox checkBox1s;
        private System.Windows.Forms.CheckBox checkBox10s;
        private System.Windows.Forms.CheckBox checkBox20s;
        private System.Windows.Forms.CheckBox checkBox100s;
        public System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_channelNo;
        private System.Windows.Forms.Button btn_downChannel;
        public DevComponents.DotNetBar.Controls.TextBoxX text_channelNo;
        private System.Windows.Forms.ComboBox comboBox_channelNo;
        public RoundButton btnSave;
        private RoundButton btnCancel;
    }
}
