namespace CyroNix {
    partial class FormCom {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.GrpSetting = new System.Windows.Forms.GroupBox();
            this.CmbHandShake = new System.Windows.Forms.ComboBox();
            this.CmbBaudRate = new System.Windows.Forms.ComboBox();
            this.CmbPortName = new System.Windows.Forms.ComboBox();
            this.GrpSend = new System.Windows.Forms.GroupBox();
            this.SndTextBox = new System.Windows.Forms.TextBox();
            this.BtnSend = new System.Windows.Forms.Button();
            this.GrpRecv = new System.Windows.Forms.GroupBox();
            this.RcvTextBox = new System.Windows.Forms.TextBox();
            this.BtnConnect = new System.Windows.Forms.Button();
            this.BtnExit = new System.Windows.Forms.Button();
            this.BtnEnable = new System.Windows.Forms.Button();
            this.BtnDisable = new System.Windows.Forms.Button();
            this.TimerComRcv = new System.Windows.Forms.Timer(this.components);
            this.GrpSetting.SuspendLayout();
            this.GrpSend.SuspendLayout();
            this.GrpRecv.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrpSetting
            // 
            this.GrpSetting.Controls.Add(this.CmbHandShake);
            this.GrpSetting.Controls.Add(this.CmbBaudRate);
            this.GrpSetting.Controls.Add(this.CmbPortName);
            this.GrpSetting.Location = new System.Drawing.Point(16, 16);
            this.GrpSetting.Name = "GrpSetting";
            this.GrpSetting.Size = new System.Drawing.Size(440, 48);
            this.GrpSetting.TabIndex = 0;
            this.GrpSetting.TabStop = false;
            this.GrpSetting.Text = "シリアルポート設定";
            // 
            // CmbHandShake
            // 
            this.CmbHandShake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbHandShake.FormattingEnabled = true;
            this.CmbHandShake.Location = new System.Drawing.Point(256, 16);
            this.CmbHandShake.Name = "CmbHandShake";
            this.CmbHandShake.Size = new System.Drawing.Size(176, 20);
            this.CmbHandShake.TabIndex = 2;
            // 
            // CmbBaudRate
            // 
            this.CmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBaudRate.FormattingEnabled = true;
            this.CmbBaudRate.Location = new System.Drawing.Point(128, 16);
            this.CmbBaudRate.Name = "CmbBaudRate";
            this.CmbBaudRate.Size = new System.Drawing.Size(112, 20);
            this.CmbBaudRate.TabIndex = 1;
            // 
            // CmbPortName
            // 
            this.CmbPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPortName.FormattingEnabled = true;
            this.CmbPortName.Location = new System.Drawing.Point(16, 16);
            this.CmbPortName.Name = "CmbPortName";
            this.CmbPortName.Size = new System.Drawing.Size(96, 20);
            this.CmbPortName.TabIndex = 0;
            this.CmbPortName.SelectedIndexChanged += new System.EventHandler(this.CmbPortName_SelectedIndexChanged);
            // 
            // GrpSend
            // 
            this.GrpSend.Controls.Add(this.SndTextBox);
            this.GrpSend.Controls.Add(this.BtnSend);
            this.GrpSend.Location = new System.Drawing.Point(8, 72);
            this.GrpSend.Name = "GrpSend";
            this.GrpSend.Size = new System.Drawing.Size(592, 200);
            this.GrpSend.TabIndex = 1;
            this.GrpSend.TabStop = false;
            this.GrpSend.Text = "送信データ";
            // 
            // SndTextBox
            // 
            this.SndTextBox.Location = new System.Drawing.Point(8, 16);
            this.SndTextBox.Multiline = true;
            this.SndTextBox.Name = "SndTextBox";
            this.SndTextBox.Size = new System.Drawing.Size(576, 144);
            this.SndTextBox.TabIndex = 1;
            // 
            // BtnSend
            // 
            this.BtnSend.Location = new System.Drawing.Point(472, 168);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(112, 24);
            this.BtnSend.TabIndex = 0;
            this.BtnSend.Text = "送信";
            this.BtnSend.UseVisualStyleBackColor = true;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // GrpRecv
            // 
            this.GrpRecv.Controls.Add(this.RcvTextBox);
            this.GrpRecv.Location = new System.Drawing.Point(8, 280);
            this.GrpRecv.Name = "GrpRecv";
            this.GrpRecv.Size = new System.Drawing.Size(592, 168);
            this.GrpRecv.TabIndex = 2;
            this.GrpRecv.TabStop = false;
            this.GrpRecv.Text = "受信データ";
            // 
            // RcvTextBox
            // 
            this.RcvTextBox.Location = new System.Drawing.Point(8, 16);
            this.RcvTextBox.Multiline = true;
            this.RcvTextBox.Name = "RcvTextBox";
            this.RcvTextBox.Size = new System.Drawing.Size(576, 144);
            this.RcvTextBox.TabIndex = 0;
            // 
            // BtnConnect
            // 
            this.BtnConnect.Location = new System.Drawing.Point(480, 24);
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.Size = new System.Drawing.Size(112, 24);
            this.BtnConnect.TabIndex = 3;
            this.BtnConnect.Text = "接続";
            this.BtnConnect.UseVisualStyleBackColor = true;
            this.BtnConnect.Click += new System.EventHandler(this.BtnConnect_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(480, 456);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(112, 24);
            this.BtnExit.TabIndex = 4;
            this.BtnExit.Text = "終了";
            this.BtnExit.UseVisualStyleBackColor = true;
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnEnable
            // 
            this.BtnEnable.Enabled = false;
            this.BtnEnable.Location = new System.Drawing.Point(483, 53);
            this.BtnEnable.Name = "BtnEnable";
            this.BtnEnable.Size = new System.Drawing.Size(37, 19);
            this.BtnEnable.TabIndex = 5;
            this.BtnEnable.Text = "開始";
            this.BtnEnable.UseVisualStyleBackColor = true;
            this.BtnEnable.Click += new System.EventHandler(this.BtnEnable_Click);
            // 
            // BtnDisable
            // 
            this.BtnDisable.Enabled = false;
            this.BtnDisable.Location = new System.Drawing.Point(555, 53);
            this.BtnDisable.Name = "BtnDisable";
            this.BtnDisable.Size = new System.Drawing.Size(37, 19);
            this.BtnDisable.TabIndex = 6;
            this.BtnDisable.Text = "停止";
            this.BtnDisable.UseVisualStyleBackColor = true;
            this.BtnDisable.Click += new System.EventHandler(this.BtnDisable_Click);
            // 
            // FormCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 488);
            this.Controls.Add(this.BtnDisable);
            this.Controls.Add(this.BtnEnable);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.BtnConnect);
            this.Controls.Add(this.GrpRecv);
            this.Controls.Add(this.GrpSend);
            this.Controls.Add(this.GrpSetting);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCom";
            this.Text = "シリアル通信プログラム";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCom_FormClosed);
            this.Load += new System.EventHandler(this.FormCom_Load);
            this.GrpSetting.ResumeLayout(false);
            this.GrpSend.ResumeLayout(false);
            this.GrpSend.PerformLayout();
            this.GrpRecv.ResumeLayout(false);
            this.GrpRecv.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GrpSetting;
        private System.Windows.Forms.ComboBox CmbHandShake;
        private System.Windows.Forms.ComboBox CmbBaudRate;
        private System.Windows.Forms.ComboBox CmbPortName;
        private System.Windows.Forms.GroupBox GrpSend;
        private System.Windows.Forms.TextBox SndTextBox;
        private System.Windows.Forms.Button BtnSend;
        private System.Windows.Forms.GroupBox GrpRecv;
        private System.Windows.Forms.TextBox RcvTextBox;
        private System.Windows.Forms.Button BtnConnect;
        private System.Windows.Forms.Button BtnExit;
        private System.Windows.Forms.Button BtnEnable;
        private System.Windows.Forms.Button BtnDisable;
        private System.Windows.Forms.Timer TimerComRcv;
    }
}
