namespace CyroNix
{
    partial class FormLimit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.TxtLimitLo = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnWrite = new System.Windows.Forms.Button();
            this.TxtLimitHi = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.BtnEnd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.TxtLimitLo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BtnWrite);
            this.groupBox1.Controls.Add(this.TxtLimitHi);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Location = new System.Drawing.Point(26, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 153);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設定";
            // 
            // TxtLimitLo
            // 
            this.TxtLimitLo.AllowMinus = true;
            this.TxtLimitLo.CanEmpty = false;
            this.TxtLimitLo.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtLimitLo.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtLimitLo.CurrencyValue = 0;
            this.TxtLimitLo.DecimalPlace = 0;
            this.TxtLimitLo.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtLimitLo.Location = new System.Drawing.Point(70, 59);
            this.TxtLimitLo.MaxValue = 10000m;
            this.TxtLimitLo.MinValue = -10000m;
            this.TxtLimitLo.Name = "TxtLimitLo";
            this.TxtLimitLo.Size = new System.Drawing.Size(99, 22);
            this.TxtLimitLo.TabIndex = 3;
            this.TxtLimitLo.Text = "255";
            this.TxtLimitLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtLimitLo.UsedLimit = true;
            this.TxtLimitLo.TextChanged += new System.EventHandler(this.TxtLimitLo_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(26, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 15);
            this.label1.TabIndex = 76;
            this.label1.Text = "下限：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnWrite
            // 
            this.BtnWrite.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnWrite.Location = new System.Drawing.Point(44, 99);
            this.BtnWrite.Name = "BtnWrite";
            this.BtnWrite.Size = new System.Drawing.Size(111, 35);
            this.BtnWrite.TabIndex = 4;
            this.BtnWrite.Text = "設定保存";
            this.BtnWrite.UseVisualStyleBackColor = true;
            this.BtnWrite.Click += new System.EventHandler(this.BtnWrite_Click);
            // 
            // TxtLimitHi
            // 
            this.TxtLimitHi.AllowMinus = true;
            this.TxtLimitHi.CanEmpty = false;
            this.TxtLimitHi.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtLimitHi.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtLimitHi.CurrencyValue = 0;
            this.TxtLimitHi.DecimalPlace = 0;
            this.TxtLimitHi.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtLimitHi.Location = new System.Drawing.Point(70, 28);
            this.TxtLimitHi.MaxValue = 10000m;
            this.TxtLimitHi.MinValue = -10000m;
            this.TxtLimitHi.Name = "TxtLimitHi";
            this.TxtLimitHi.Size = new System.Drawing.Size(99, 22);
            this.TxtLimitHi.TabIndex = 2;
            this.TxtLimitHi.Text = "255";
            this.TxtLimitHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtLimitHi.UsedLimit = true;
            this.TxtLimitHi.TextChanged += new System.EventHandler(this.TxtLimitHi_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(26, 31);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 15);
            this.label32.TabIndex = 73;
            this.label32.Text = "上限：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtnEnd
            // 
            this.BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnEnd.Location = new System.Drawing.Point(70, 184);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(111, 35);
            this.BtnEnd.TabIndex = 5;
            this.BtnEnd.Text = "閉じる";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // FormLimit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 243);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLimit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "上下限設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormLimit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLimit_FormClosed);
            this.Load += new System.EventHandler(this.FormLimit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnWrite;
        private Marlboroman.Windows.Forms.CustomTextBox TxtLimitHi;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button BtnEnd;
        private Marlboroman.Windows.Forms.CustomTextBox TxtLimitLo;
        private System.Windows.Forms.Label label1;
    }
}
