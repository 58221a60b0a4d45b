namespace CyroNix {
    partial class FormUnit {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnWrite = new System.Windows.Forms.Button();
            this.TxtUnit = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnWrite);
            this.groupBox1.Controls.Add(this.TxtUnit);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Location = new System.Drawing.Point(26, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 121);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設定";
            // 
            // BtnWrite
            // 
            this.BtnWrite.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnWrite.Location = new System.Drawing.Point(44, 65);
            this.BtnWrite.Name = "BtnWrite";
            this.BtnWrite.Size = new System.Drawing.Size(111, 35);
            this.BtnWrite.TabIndex = 75;
            this.BtnWrite.Text = "設定保存";
            this.BtnWrite.UseVisualStyleBackColor = true;
            this.BtnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // TxtUnit
            // 
            this.TxtUnit.CanEmpty = false;
            this.TxtUnit.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtUnit.CurrencyValue = 0D;
            this.TxtUnit.DecimalPlace = 0;
            this.TxtUnit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtUnit.Location = new System.Drawing.Point(66, 28);
            this.TxtUnit.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TxtUnit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtUnit.Name = "TxtUnit";
            this.TxtUnit.Size = new System.Drawing.Size(103, 22);
            this.TxtUnit.TabIndex = 74;
            this.TxtUnit.Text = "255";
            this.TxtUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtUnit.UsedLimit = true;
            this.TxtUnit.TextChanged += new System.EventHandler(this.TxtUnit_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(21, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 15);
            this.label32.TabIndex = 73;
            this.label32.Text = "単位：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnEnd
            // 
            this.BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnEnd.Location = new System.Drawing.Point(70, 151);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(111, 35);
            this.BtnEnd.TabIndex = 76;
            this.BtnEnd.Text = "閉じる";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // FormUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 207);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUnit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "単位設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormUnit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUnit_FormClosed);
            this.Load += new System.EventHandler(this.FormUnit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnWrite;
        private Marlboroman.Windows.Forms.CustomTextBox TxtUnit;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button BtnEnd;
    }
}
