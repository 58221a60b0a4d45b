namespace CyroNix
{
    partial class FormAverage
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
            this.BtnEnd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BtnWrite = new System.Windows.Forms.Button();
            this.TxtMoveAverage = new Marlboroman.Windows.Forms.CustomTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnEnd
            // 
            this.BtnEnd.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnEnd.Location = new System.Drawing.Point(70, 151);
            this.BtnEnd.Name = "BtnEnd";
            this.BtnEnd.Size = new System.Drawing.Size(111, 35);
            this.BtnEnd.TabIndex = 74;
            this.BtnEnd.Text = "閉じる";
            this.BtnEnd.UseVisualStyleBackColor = true;
            this.BtnEnd.Click += new System.EventHandler(this.BtnEnd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnWrite);
            this.groupBox1.Controls.Add(this.TxtMoveAverage);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Location = new System.Drawing.Point(26, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(195, 121);
            this.groupBox1.TabIndex = 75;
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
            // TxtMoveAverage
            // 
            this.TxtMoveAverage.CanEmpty = false;
            this.TxtMoveAverage.CheckedKind = Marlboroman.Windows.Forms.InputCheckedKind.Integer;
            this.TxtMoveAverage.CheckedTiming = Marlboroman.Windows.Forms.InputCheckedTiming.Validating;
            this.TxtMoveAverage.CurrencyValue = 0;
            this.TxtMoveAverage.DecimalPlace = 0;
            this.TxtMoveAverage.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtMoveAverage.Location = new System.Drawing.Point(112, 28);
            this.TxtMoveAverage.MaxValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TxtMoveAverage.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtMoveAverage.Name = "TxtMoveAverage";
            this.TxtMoveAverage.Size = new System.Drawing.Size(53, 22);
            this.TxtMoveAverage.TabIndex = 74;
            this.TxtMoveAverage.Text = "255";
            this.TxtMoveAverage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtMoveAverage.UsedLimit = true;
            this.TxtMoveAverage.TextChanged += new System.EventHandler(this.TxtMoveAverage_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(31, 32);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(75, 15);
            this.label32.TabIndex = 73;
            this.label32.Text = "移動平均：";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormAverage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(248, 207);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAverage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "移動平均設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAverage_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAverage_FormClosed);
            this.Load += new System.EventHandler(this.FormAverage_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button BtnEnd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button BtnWrite;
        private Marlboroman.Windows.Forms.CustomTextBox TxtMoveAverage;
        private System.Windows.Forms.Label label32;
    }
}
