using Raldeza.Renvovio.RbFreqStandMeasure.control;

namespace Raldeza.Renvovio.RbFreqStandMeasure.counter
{
    partial class CounterCtrlForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelDevList = new System.Windows.Forms.Label();
            this.listBox_dev = new System.Windows.Forms.ListBox();
            this.labelGenerator = new System.Windows.Forms.Label();
            this.text_generatorIp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelCounter = new System.Windows.Forms.Label();
            this.text_counterIp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnStart = new RoundButton();
            this.label_state = new System.Windows.Forms.Label();
            this.labelHistory = new System.Windows.Forms.Label();
            this.dataGridView_history = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_history)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.labelDevList);
            this.panel1.Controls.Add(this.listBox_dev);
            this.panel1.Controls.Add(this.labelGenerator);
            this.panel1.Controls.Add(this.text_generatorIp);
            this.panel1.Controls.Add(this.labelCounter);
            this.panel1.Controls.Add(this.text_counterIp);
            this.panel1.Controls.Add(this.btnStart);
            this.panel1.Controls.Add(this.label_state);
            this.panel1.Controls.Add(this.labelHistory);
            this.panel1.Controls.Add(this.dataGridView_history);
            this.panel1.Location = new System.Drawing.Point(10, 5);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1004, 642);
            this.panel1.TabIndex = 0;
            // 
            // labelDevList
            // 
            this.labelDevList.AutoSize = true;
            this.labelDevList.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelDevList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelDevList.Location = new System.Drawing.Point(20, 18);
            this.labelDevList.Name = "labelDevList";
            this.labelDevList.Size = new System.Drawing.Size(74, 21);
            this.labelDevList.TabIndex = 0;
            this.labelDevList.Text = "仪器列表";
            // 
            // listBox_dev
            // 
            this.listBox_dev.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox_dev.ItemHeight = 20;
            this.listBox_dev.Location = new System.Drawing.Point(20, 55);
            this.listBox_dev.Name = "listBox_dev";
            this.listBox_dev.Size = new System.Drawing.Size(280, 564);
            this.listBox_dev.TabIndex = 1;
            this.listBox_dev.SelectedIndexChanged += new System.EventHandler(this.listBox_dev_SelectedIndexChanged);
            // 
            // labelGenerator
            // 
            this.labelGenerator.AutoSize = true;
            this.labelGenerator.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelGenerator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelGenerator.Location = new System.Drawing.Point(320, 18);
            this.labelGenerator.Name = "labelGenerator";
            this.labelGenerator.Size = new System.Drawing.Size(122, 21);
            this.labelGenerator.TabIndex = 2;
            this.labelGenerator.Text = "信号发生器地址";
            // 
            // text_generatorIp
            // 
            this.text_generatorIp.Border.Class = "TextBoxBorder";
            this.text_generatorIp.Border.CornerDiameter = 5;
            this.text_generatorIp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_generatorIp.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_generatorIp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_generatorIp.Location = new System.Drawing.Point(450, 15);
            this.text_generatorIp.Name = "text_generatorIp";
            this.text_generatorIp.PreventEnterBeep = true;
            this.text_generatorIp.Size = new System.Drawing.Size(300, 28);
            this.text_generatorIp.TabIndex = 3;
            this.text_generatorIp.WatermarkColor = System.Drawing.Color.Silver;
            this.text_generatorIp.WatermarkText = "如 GPIB0::10::INSTR";
            // 
            // labelCounter
            // 
            this.labelCounter.AutoSize = true;
            this.labelCounter.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelCounter.Location = new System.Drawing.Point(320, 58);
            this.labelCounter.Name = "labelCounter";
            this.labelCounter.Size = new System.Drawing.Size(90, 21);
            this.labelCounter.TabIndex = 4;
            this.labelCounter.Text = "计数器地址";
            // 
            // text_counterIp
            // 
            this.text_counterIp.Border.Class = "TextBoxBorder";
            this.text_counterIp.Border.CornerDiameter = 5;
            this.text_counterIp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.text_counterIp.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_counterIp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.text_counterIp.Location = new System.Drawing.Point(450, 55);
            this.text_counterIp.Name = "text_counterIp";
            this.text_counterIp.PreventEnterBeep = true;
            this.text_counterIp.Size = new System.Drawing.Size(300, 28);
            this.text_counterIp.TabIndex = 5;
            this.text_counterIp.WatermarkColor = System.Drawing.Color.Silver;
            this.text_counterIp.WatermarkText = "如 TCPIP0::localhost::inst0::INSTR";
            // 
            // btnStart
            // 
            this.btnStart.EnterBackColor = System.Drawing.Color.Blue;
            this.btnStart.EnterForeColor = System.Drawing.Color.White;
            this.btnStart.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnStart.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(132)))), ((int)(((byte)(215)))));
            this.btnStart.HoverForeColor = System.Drawing.Color.White;
            this.btnStart.Location = new System.Drawing.Point(780, 15);
            this.btnStart.Name = "btnStart";
            this.btnStart.PressBackColor = System.Drawing.Color.DarkBlue;
            this.btnStart.PressForeColor = System.Drawing.Color.White;
            this.btnStart.Radius = 5;
            this.btnStart.Size = new System.Drawing.Size(120, 30);
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "开始检测";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // label_state
            // 
            this.label_state.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label_state.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(132)))), ((int)(((byte)(215)))));
            this.label_state.Location = new System.Drawing.Point(780, 58);
            this.label_state.Name = "label_state";
            this.label_state.Size = new System.Drawing.Size(210, 24);
            this.label_state.TabIndex = 7;
            // 
            // labelHistory
            // 
            this.labelHistory.AutoSize = true;
            this.labelHistory.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelHistory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelHistory.Location = new System.Drawing.Point(320, 100);
            this.labelHistory.Name = "labelHistory";
            this.labelHistory.Size = new System.Drawing.Size(74, 21);
            this.labelHistory.TabIndex = 8;
            this.labelHistory.Text = "检测记录";
            // 
            // dataGridView_history
            // 
            this.dataGridView_history.AllowUserToAddRows = false;
            this.dataGridView_history.AllowUserToDeleteRows = false;
            this.dataGridView_history.AllowUserToResizeRows = false;
            this.dataGridView_history.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_history.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_history.ColumnHeadersHeight = 36;
            this.dataGridView_history.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_history.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_history.Location = new System.Drawing.Point(320, 135);
            this.dataGridView_history.Name = "dataGridView_history";
            this.dataGridView_history.ReadOnly = true;
            this.dataGridView_history.RowHeadersVisible = false;
            this.dataGridView_history.RowTemplate.Height = 32;
            this.dataGridView_history.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_history.Size = new System.Drawing.Size(664, 484);
            this.dataGridView_history.TabIndex = 9;
            // 
            // CounterCtrlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(238)))));
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CounterCtrlForm";
            this.Size = new System.Drawing.Size(1024, 654);
            this.ParentChanged += new System.EventHandler(this.CounterCtrlForm_ParentChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_history)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelDevList;
        private System.Windows.Forms.ListBox listBox_dev;
        private System.Windows.Forms.Label labelGenerator;
        private DevComponents.DotNetBar.Controls.TextBoxX text_generatorIp;
        private System.Windows.Forms.Label labelCounter;
        private DevComponents.DotNetBar.Controls.TextBoxX text_counterIp;
        private RoundButton btnStart;
        private System.Windows.Forms.Label label_state;
        private System.Windows.Forms.Label labelHistory;
        private System.Windows.Forms.DataGridView dataGridView_history;
    }
}
