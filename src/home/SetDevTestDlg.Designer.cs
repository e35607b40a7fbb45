using Raldeza.Renvovio.RbFreqStandMeasure.control;

namespace Raldeza.Renvovio.RbFreqStandMeasure.home
{
    partial class SetDevTestDlg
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
            this.btnExit = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.text_devName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.text_devType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.text_devCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.text_customerName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.text_customerDev = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.text_channelNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBox_channelNo = new System.Windows.Forms.ComboBox();
            this.btn_downChannelNo = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.timePicker_startTime = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.timePicker_endTime = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_accuracy = new System.Windows.Forms.CheckBox();
            this.checkBox_bootFeature = new System.Windows.Forms.CheckBox();
            this.checkBox_ageRate = new System.Windows.Forms.CheckBox();
            this.checkBox_stability = new System.Windows.Forms.CheckBox();
            this.checkBox1s = new System.Windows.Forms.CheckBox();
            this.checkBox10s = new System.Windows.Forms.CheckBox();
            this.checkBox20s = new System.Windows.Forms.CheckBox();
            this.checkBox100s = new System.Windows.Forms.CheckBox();
            this.btnSave = new RoundButton();
            this.btnCancel = new RoundButton();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImage = global::Raldeza.Renvovio.RbFreqStandMeasure.Properties.Resources.icon_exit;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnExit.Location = new System.Drawing.Point(489, 7);
            this.btnExit.Margin = new System.Windows.Forms.Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(20, 20);
            this.btnExit.TabIndex = 1;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.BackColor = System.Drawing.Color.Transparent;
            this.labelTitle.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelTitle.ForeColor = System.Drawing.Color.White;
            this.labelTitle.Location = new System.Drawing.Point(10, 5);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(200, 23);
            this.labelTitle.TabIndex = 2;
            this.labelTitle.Text = "开始检测";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(132)))), ((int)(((byte)(215)))));
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 32);
            this.panel1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(20, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 28);
            this.label1.TabIndex = 4;
            this.label1.Text = "仪器名称：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_devName
            // 
            this.text_devName.BackColor = System.Drawing.Color.White;
            this.text_devName.Border.Class = "TextBoxBorder";
            this.text_devName.Border.CornerDiameter = 5;
            this.text_devName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_devName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_devName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_devName.Location = new System.Drawing.Point(110, 46);
            this.text_devName.Margin = new System.Windows.Forms.Padding(0);
            this.text_devName.Name = "text_devName";
            this.text_devName.PreventEnterBeep = true;
            this.text_devName.ReadOnly = true;
            this.text_devName.Size = new System.Drawing.Size(140, 28);
            this.text_devName.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(260, 46);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 28);
            this.label2.TabIndex = 6;
            this.label2.Text = "仪器类型：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_devType
            // 
            this.text_devType.BackColor = System.Drawing.Color.White;
            this.text_devType.Border.Class = "TextBoxBorder";
            this.text_devType.Border.CornerDiameter = 5;
            this.text_devType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_devType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_devType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_devType.Location = new System.Drawing.Point(350, 46);
            this.text_devType.Margin = new System.Windows.Forms.Padding(0);
            this.text_devType.Name = "text_devType";
            this.text_devType.PreventEnterBeep = true;
            this.text_devType.ReadOnly = true;
            this.text_devType.Size = new System.Drawing.Size(140, 28);
            this.text_devType.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(20, 82);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 28);
            this.label3.TabIndex = 8;
            this.label3.Text = "仪器编号：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_devCode
            // 
            this.text_devCode.BackColor = System.Drawing.Color.White;
            this.text_devCode.Border.Class = "TextBoxBorder";
            this.text_devCode.Border.CornerDiameter = 5;
            this.text_devCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_devCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_devCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_devCode.Location = new System.Drawing.Point(110, 82);
            this.text_devCode.Margin = new System.Windows.Forms.Padding(0);
            this.text_devCode.Name = "text_devCode";
            this.text_devCode.PreventEnterBeep = true;
            this.text_devCode.ReadOnly = true;
            this.text_devCode.Size = new System.Drawing.Size(140, 28);
            this.text_devCode.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(260, 82);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 28);
            this.label4.TabIndex = 10;
            this.label4.Text = "联系人：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_customerName
            // 
            this.text_customerName.BackColor = System.Drawing.Color.White;
            this.text_customerName.Border.Class = "TextBoxBorder";
            this.text_customerName.Border.CornerDiameter = 5;
            this.text_customerName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_customerName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_customerName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_customerName.Location = new System.Drawing.Point(350, 82);
            this.text_customerName.Margin = new System.Windows.Forms.Padding(0);
            this.text_customerName.Name = "text_customerName";
            this.text_customerName.PreventEnterBeep = true;
            this.text_customerName.ReadOnly = true;
            this.text_customerName.Size = new System.Drawing.Size(140, 28);
            this.text_customerName.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(20, 118);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 28);
            this.label5.TabIndex = 12;
            this.label5.Text = "送检单位：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // text_customerDev
            // 
            this.text_customerDev.BackColor = System.Drawing.Color.White;
            this.text_customerDev.Border.Class = "TextBoxBorder";
            this.text_customerDev.Border.CornerDiameter = 5;
            this.text_customerDev.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_customerDev.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_customerDev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_customerDev.Location = new System.Drawing.Point(110, 118);
            this.text_customerDev.Margin = new System.Windows.Forms.Padding(0);
            this.text_customerDev.Name = "text_customerDev";
            this.text_customerDev.PreventEnterBeep = true;
            this.text_customerDev.ReadOnly = true;
            this.text_customerDev.Size = new System.Drawing.Size(380, 28);
            this.text_customerDev.TabIndex = 13;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_downChannelNo);
            this.groupBox2.Controls.Add(this.text_channelNo);
            this.groupBox2.Controls.Add(this.comboBox_channelNo);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Enabled = false;
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox2.Location = new System.Drawing.Point(20, 154);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 66);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "检测通道";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(3, 26);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 28);
            this.label6.TabIndex = 15;
            this.label6.Text = "通道：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_downChannelNo
            // 
            this.btn_downChannelNo.BackColor = System.Drawing.Color.Transparent;
            this.btn_downChannelNo.FlatAppearance.BorderSize = 0;
            this.btn_downChannelNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_downChannelNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_downChannelNo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btn_downChannelNo.Location = new System.Drawing.Point(218, 27);
            this.btn_downChannelNo.Margin = new System.Windows.Forms.Padding(0);
            this.btn_downChannelNo.Name = "btn_downChannelNo";
            this.btn_downChannelNo.Padding = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.btn_downChannelNo.Size = new System.Drawing.Size(20, 26);
            this.btn_downChannelNo.TabIndex = 16;
            this.btn_downChannelNo.Text = "﹀";
            this.btn_downChannelNo.UseVisualStyleBackColor = false;
            this.btn_downChannelNo.Click += new System.EventHandler(this.btn_downChannelNo_Click);
            // 
            // text_channelNo
            // 
            this.text_channelNo.BackColor = System.Drawing.Color.White;
            this.text_channelNo.Border.Class = "TextBoxBorder";
            this.text_channelNo.Border.CornerDiameter = 5;
            this.text_channelNo.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_channelNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_channelNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_channelNo.Location = new System.Drawing.Point(90, 26);
            this.text_channelNo.Margin = new System.Windows.Forms.Padding(0);
            this.text_channelNo.Name = "text_channelNo";
            this.text_channelNo.PreventEnterBeep = true;
            this.text_channelNo.ReadOnly = true;
            this.text_channelNo.Size = new System.Drawing.Size(150, 28);
            this.text_channelNo.TabIndex = 17;
            this.text_channelNo.WatermarkColor = System.Drawing.Color.Silver;
            this.text_channelNo.WatermarkText = "请选择通道";
            // 
            // comboBox_channelNo
            // 
            this.comboBox_channelNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_channelNo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_channelNo.FormattingEnabled = true;
            this.comboBox_channelNo.Location = new System.Drawing.Point(90, 27);
            this.comboBox_channelNo.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox_channelNo.Name = "comboBox_channelNo";
            this.comboBox_channelNo.Size = new System.Drawing.Size(150, 27);
            this.comboBox_channelNo.TabIndex = 18;
            this.comboBox_channelNo.SelectedIndexChanged += new System.EventHandler(this.comboBox_channelNo_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(20, 230);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 28);
            this.label7.TabIndex = 19;
            this.label7.Text = "开始时间：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timePicker_startTime
            // 
            this.timePicker_startTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.timePicker_startTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.timePicker_startTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker_startTime.Location = new System.Drawing.Point(110, 230);
            this.timePicker_startTime.Name = "timePicker_startTime";
            this.timePicker_startTime.Size = new System.Drawing.Size(200, 28);
            this.timePicker_startTime.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label8.Location = new System.Drawing.Point(20, 266);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 28);
            this.label8.TabIndex = 21;
            this.label8.Text = "结束时间：";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timePicker_endTime
            // 
            this.timePicker_endTime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.timePicker_endTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.timePicker_endTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timePicker_endTime.Location = new System.Drawing.Point(110, 266);
            this.timePicker_endTime.Name = "timePicker_endTime";
            this.timePicker_endTime.Size = new System.Drawing.Size(200, 28);
            this.timePicker_endTime.TabIndex = 22;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_accuracy);
            this.groupBox1.Controls.Add(this.checkBox_bootFeature);
            this.groupBox1.Controls.Add(this.checkBox_ageRate);
            this.groupBox1.Controls.Add(this.checkBox_stability);
            this.groupBox1.Controls.Add(this.checkBox1s);
            this.groupBox1.Controls.Add(this.checkBox10s);
            this.groupBox1.Controls.Add(this.checkBox20s);
            this.groupBox1.Controls.Add(this.checkBox100s);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox1.Location = new System.Drawing.Point(20, 304);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 92);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "检测项目";
            // 
            // checkBox_accuracy
            // 
            this.checkBox_accuracy.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_accuracy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox_accuracy.Location = new System.Drawing.Point(15, 26);
            this.checkBox_accuracy.Name = "checkBox_accuracy";
            this.checkBox_accuracy.Size = new System.Drawing.Size(110, 24);
            this.checkBox_accuracy.TabIndex = 24;
            this.checkBox_accuracy.Text = "频率准确度";
            this.checkBox_accuracy.UseVisualStyleBackColor = true;
            // 
            // checkBox_bootFeature
            // 
            this.checkBox_bootFeature.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_bootFeature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox_bootFeature.Location = new System.Drawing.Point(140, 26);
            this.checkBox_bootFeature.Name = "checkBox_bootFeature";
            this.checkBox_bootFeature.Size = new System.Drawing.Size(100, 24);
            this.checkBox_bootFeature.TabIndex = 25;
            this.checkBox_bootFeature.Text = "开机特性";
            this.checkBox_bootFeature.UseVisualStyleBackColor = true;
            // 
            // checkBox_ageRate
            // 
            this.checkBox_ageRate.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_ageRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox_ageRate.Location = new System.Drawing.Point(265, 26);
            this.checkBox_ageRate.Name = "checkBox_ageRate";
            this.checkBox_ageRate.Size = new System.Drawing.Size(100, 24);
            this.checkBox_ageRate.TabIndex = 26;
            this.checkBox_ageRate.Text = "日老化率";
            this.checkBox_ageRate.UseVisualStyleBackColor = true;
            // 
            // checkBox_stability
            // 
            this.checkBox_stability.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox_stability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox_stability.Location = new System.Drawing.Point(15, 58);
            this.checkBox_stability.Name = "checkBox_stability";
            this.checkBox_stability.Size = new System.Drawing.Size(110, 24);
            this.checkBox_stability.TabIndex = 27;
            this.checkBox_stability.Text = "频率稳定度";
            this.checkBox_stability.UseVisualStyleBackColor = true;
            // 
            // checkBox1s
            // 
            this.checkBox1s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox1s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox1s.Location = new System.Drawing.Point(140, 58);
            this.checkBox1s.Name = "checkBox1s";
            this.checkBox1s.Size = new System.Drawing.Size(55, 24);
            this.checkBox1s.TabIndex = 28;
            this.checkBox1s.Text = "1s";
            this.checkBox1s.UseVisualStyleBackColor = true;
            // 
            // checkBox10s
            // 
            this.checkBox10s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox10s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox10s.Location = new System.Drawing.Point(205, 58);
            this.checkBox10s.Name = "checkBox10s";
            this.checkBox10s.Size = new System.Drawing.Size(60, 24);
            this.checkBox10s.TabIndex = 29;
            this.checkBox10s.Text = "10s";
            this.checkBox10s.UseVisualStyleBackColor = true;
            // 
            // checkBox20s
            // 
            this.checkBox20s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox20s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox20s.Location = new System.Drawing.Point(275, 58);
            this.checkBox20s.Name = "checkBox20s";
            this.checkBox20s.Size = new System.Drawing.Size(60, 24);
            this.checkBox20s.TabIndex = 30;
            this.checkBox20s.Text = "20s";
            this.checkBox20s.UseVisualStyleBackColor = true;
            // 
            // checkBox100s
            // 
            this.checkBox100s.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.checkBox100s.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox100s.Location = new System.Drawing.Point(345, 58);
            this.checkBox100s.Name = "checkBox100s";
            this.checkBox100s.Size = new System.Drawing.Size(70, 24);
            this.checkBox100s.TabIndex = 31;
            this.checkBox100s.Text = "100s";
            this.checkBox100s.UseVisualStyleBackColor = true;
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
            this.btnSave.Location = new System.Drawing.Point(130, 414);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btnSave.PressForeColor = System.Drawing.Color.White;
            this.btnSave.Radius = 5;
            this.btnSave.Size = new System.Drawing.Size(120, 30);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "开始检测";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Enabled = false;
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
            this.btnCancel.Location = new System.Drawing.Point(270, 414);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btnCancel.PressForeColor = System.Drawing.Color.White;
            this.btnCancel.Radius = 5;
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SetDevTestDlg
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(520, 462);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.timePicker_endTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.timePicker_startTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.text_customerDev);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.text_customerName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.text_devCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.text_devType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.text_devName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SetDevTestDlg";
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public DevComponents.DotNetBar.Controls.TextBoxX text_devName;
        private System.Windows.Forms.Label label2;
        public DevComponents.DotNetBar.Controls.TextBoxX text_devType;
        private System.Windows.Forms.Label label3;
        public DevComponents.DotNetBar.Controls.TextBoxX text_devCode;
        private System.Windows.Forms.Label label4;
        public DevComponents.DotNetBar.Controls.TextBoxX text_customerName;
        private System.Windows.Forms.Label label5;
        public DevComponents.DotNetBar.Controls.TextBoxX text_customerDev;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        protected DevComponents.DotNetBar.Controls.TextBoxX text_channelNo;
        private System.Windows.Forms.ComboBox comboBox_channelNo;
        private System.Windows.Forms.Button btn_downChannelNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker timePicker_startTime;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker timePicker_endTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox_accuracy;
        private System.Windows.Forms.CheckBox checkBox_bootFeature;
        private System.Windows.Forms.CheckBox checkBox_ageRate;
        private System.Windows.Forms.CheckBox checkBox_stability;
        private System.Windows.Forms.CheckBox checkBox1s;
        private System.Windows.Forms.CheckBox checkBox10s;
        private System.Windows.Forms.CheckBox checkBox20s;
        private System.Windows.Forms.CheckBox checkBox100s;
        protected RoundButton btnSave;
        private RoundButton btnCancel;
    }
}
