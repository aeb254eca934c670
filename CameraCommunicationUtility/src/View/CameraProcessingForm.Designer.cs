namespace CameraCommunicationUtility.View
{
    partial class CameraProcessingForm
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
            this.processingLabel = new System.Windows.Forms.Label();
            this.processingProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // processingLabel
            // 
            this.processingLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.processingLabel.Location = new System.Drawing.Point(20, 20);
            this.processingLabel.Name = "processingLabel";
            this.processingLabel.Size = new System.Drawing.Size(294, 20);
            this.processingLabel.TabIndex = 0;
            this.processingLabel.Text = "カメラに接続しています";
            // 
            // processingProgressBar
            // 
            this.processingProgressBar.Location = new System.Drawing.Point(20, 50);
            this.processingProgressBar.Name = "processingProgressBar";
            this.processingProgressBar.Size = new System.Drawing.Size(294, 20);
            this.processingProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.processingProgressBar.TabIndex = 1;
            // 
            // CameraProcessingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(334, 90);
            this.ControlBox = false;
            this.Controls.Add(this.processingProgressBar);
            this.Controls.Add(this.processingLabel);
            this.Name = "CameraProcessingForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera Communication Utility";
            this.Load += new System.EventHandler(this.CameraProcessingForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label processingLabel;
        private System.Windows.Forms.ProgressBar processingProgressBar;
    }
}
