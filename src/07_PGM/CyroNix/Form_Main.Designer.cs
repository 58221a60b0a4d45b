namespace CyroNix
{
    partial class FormMain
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

        #endregion

        private System.Windows.Forms.ToolStripMenuItem MenuPort;
        private System.Windows.Forms.ToolStripMenuItem MenuTerm;
        private System.Windows.Forms.ToolStripMenuItem MenuSensorRange_DeviceSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuSamplingKind_0;
        private System.Windows.Forms.ToolStripMenuItem MenuDeviceSetting;
        private System.Windows.Forms.Label LblStartTime;
        private System.Windows.Forms.Timer CreatePlotTimer;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ToolStripMenuItem MenuBleSetting;
        private System.Windows.Forms.Timer TimerBleStartCheck;
    }
}
