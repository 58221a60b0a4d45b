namespace CyroNix
{
    partial class FormBLE
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.TimrSearch = new System.Windows.Forms.Timer(this.components);
            this.GrpBoxPair = new System.Windows.Forms.GroupBox();
            this.BtnConnect = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnPair = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnSearch = new System.Windows.Forms.Button();
            this.BrpBoxAdr = new System.Windows.Forms.GroupBox();
            this.ListBoxAdr = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LblStatus = new System.Windows.Forms.Label();
            this.TimerPair = new System.Windows.Forms.Timer(this.components);
            this.TimerDisconnect = new System.Windows.Forms.Timer(this.components);
            this.customTextBoxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.GrpBoxPair.SuspendLayout();
            this.BrpBoxAdr.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customTextBoxBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnEnd
            // 
            this.BtnEnd.Location = new System.Drawing.Point(526, 13);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(110, 40);
            this.BtnEnd.TabIndex = 3;
            this.BtnEnd.Text = "閉じる";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // TimrSearch
            // 
            this.TimrSearch.Tick += new System.EventHandler(this.TimrSearch_Tick);
            // 
            // GrpBoxPair
            // 
            this.GrpBoxPair.Controls.Add(this.BtnConnect);
            this.GrpBoxPair.Controls.Add(this.label3);
            this.GrpBoxPair.Controls.Add(this.label2);
            this.GrpBoxPair.Controls.Add(this.BtnPair);
            this.GrpBoxPair.Controls.Add(this.label1);
            this.GrpBoxPair.Controls.Add(this.BtnSearch);
            this.GrpBoxPair.Location = new System.Drawing.Point(14, 13);
            this.GrpBoxPair.Name = "GrpBoxPair";
            this.GrpBoxPair.Size = new System.Drawing.Size(255, 172);
            this.GrpBoxPair.TabIndex = 6;
            this.GrpBoxPair.TabStop = false;
            this.GrpBoxPair.Text = "BLE通信";
            // 
            // BtnConnect
            // 
            this.BtnConnect.Location = new System.Drawing.Point(110, 99);
            this.BtnConnect.Name = "BtnConnect";
            this.BtnConnect.Size = new System.Drawing.Size(82, 28);
            this.BtnConnect.TabIndex = 9;
            this.BtnConnect.Text = "接続";
            this.BtnConnect.UseVisualStyleBackColor = true;
            this.BtnConnect.Visible = false;
            this.BtnConnect.Click += new System.EventHandler(this.BtnConnect_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "接続：";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "ペアリング：";
            // 
            // BtnPair
            // 
            this.BtnPair.Location = new System.Drawing.Point(110, 66);
            this.BtnPair.Name = "BtnPair";
            this.BtnPair.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BtnPair.Size = new System.Drawing.Size(82, 28);
            this.BtnPair.TabIndex = 6;
            this.BtnPair.Text = "開始";
            this.BtnPair.UseVisualStyleBackColor = true;
            this.BtnPair.Click += new System.EventHandler(this.BtnPair_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "デバイス選択：";
            // 
            // BtnSearch
            // 
            this.BtnSearch.Location = new System.Drawing.Point(110, 31);
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(82, 28);
            this.BtnSearch.TabIndex = 3;
            this.BtnSearch.Text = "検索";
            this.BtnSearch.UseVisualStyleBackColor = true;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // BrpBoxAdr
            // 
            this.BrpBoxAdr.Controls.Add(this.ListBoxAdr);
            this.BrpBoxAdr.Location = new System.Drawing.Point(275, 13);
            this.BrpBoxAdr.Name = "BrpBoxAdr";
            this.BrpBoxAdr.Size = new System.Drawing.Size(231, 172);
            this.BrpBoxAdr.TabIndex = 7;
            this.BrpBoxAdr.TabStop = false;
            this.BrpBoxAdr.Text = "デバイスリスト";
            // 
            // ListBoxAdr
            // 
            this.ListBoxAdr.FormattingEnabled = true;
            this.ListBoxAdr.Location = new System.Drawing.Point(14, 20);
            this.ListBoxAdr.Name = "ListBoxAdr";
            this.ListBoxAdr.Size = new System.Drawing.Size(203, 134);
            this.ListBoxAdr.TabIndex = 2;
            this.ListBoxAdr.SelectedIndexChanged += new System.EventHandler(this.ListBoxAdr_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LblStatus);
            this.groupBox1.Location = new System.Drawing.Point(14, 191);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(491, 52);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "接続状況：";
            // 
            // LblStatus
            // 
            this.LblStatus.Location = new System.Drawing.Point(26, 16);
            this.LblStatus.Name = "LblStatus";
            this.LblStatus.Size = new System.Drawing.Size(452, 26);
            this.LblStatus.TabIndex = 10;
            this.LblStatus.Text = "接続状況：";
            this.LblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TimerPair
            // 
            this.TimerPair.Tick += new System.EventHandler(this.TimerPair_Tick);
            // 
            // TimerDisconnect
            // 
            this.TimerDisconnect.Tick += new System.EventHandler(this.TimerDisconnect_Tick);
            // 
            // customTextBoxBindingSource
            // 
            this.customTextBoxBindingSource.DataSource = typeof(Marlboroman.Windows.Forms.CustomTextBox);
            // 
            // FormBLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 257);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BrpBoxAdr);
            this.Controls.Add(this.GrpBoxPair);
            this.Controls.Add(this.BtnEnd);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBLE";
            this.Text = "Bluetooth機器接続";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormBLE_FormClosed);
            this.Load += new System.EventHandler(this.FormBLE_Load);
            this.VisibleChanged += new System.EventHandler(this.FormBLE_VisibleChanged);
            this.GrpBoxPair.ResumeLayout(false);
            this.GrpBoxPair.PerformLayout();
            this.BrpBoxAdr.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customTextBoxBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Button BtnEnd;
        private System.Windows.Forms.Timer TimrSearch;
        private System.Windows.Forms.BindingSource customTextBoxBindingSource;
        private System.Windows.Forms.GroupBox GrpBoxPair;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtnPair;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button BtnSearch;
        private System.Windows.Forms.Button BtnConnect;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox BrpBoxAdr;
        private System.Windows.Forms.ListBox ListBoxAdr;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LblStatus;
        private System.Windows.Forms.Timer TimerPair;
        private System.Windows.Forms.Timer TimerDisconnect;
    }
}
