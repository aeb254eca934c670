namespace CameraCommunicationUtility.View
{
    partial class CameraReadyForm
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
            this.cameraReadyLabel = new System.Windows.Forms.Label();
            this.powerDeliveryLabel = new System.Windows.Forms.Label();
            this.dontShowCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cameraReadyLabel
            // 
            this.cameraReadyLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cameraReadyLabel.Location = new System.Drawing.Point(20, 20);
            this.cameraReadyLabel.Name = "cameraReadyLabel";
            this.cameraReadyLabel.Size = new System.Drawing.Size(300, 45);
            this.cameraReadyLabel.TabIndex = 0;
            this.cameraReadyLabel.Text = "カメラの準備ができました。";
            // 
            // powerDeliveryLabel
            // 
            this.powerDeliveryLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.powerDeliveryLabel.Location = new System.Drawing.Point(20, 70);
            this.powerDeliveryLabel.Name = "powerDeliveryLabel";
            this.powerDeliveryLabel.Size = new System.Drawing.Size(300, 45);
            this.powerDeliveryLabel.TabIndex = 1;
            this.powerDeliveryLabel.Text = "給電について";
            // 
            // dontShowCheckBox
            // 
            this.dontShowCheckBox.AutoSize = true;
            this.dontShowCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dontShowCheckBox.Location = new System.Drawing.Point(20, 125);
            this.dontShowCheckBox.Name = "dontShowCheckBox";
            this.dontShowCheckBox.TabIndex = 2;
            this.dontShowCheckBox.Text = "今後表示しない";
            this.dontShowCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.okButton.Location = new System.Drawing.Point(247, 155);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // CameraReadyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(334, 190);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.dontShowCheckBox);
            this.Controls.Add(this.powerDeliveryLabel);
            this.Controls.Add(this.cameraReadyLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraReadyForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera Communication Utility";
            this.Load += new System.EventHandler(this.CameraReadyForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label cameraReadyLabel;
        private System.Windows.Forms.Label powerDeliveryLabel;
        private System.Windows.Forms.CheckBox dontShowCheckBox;
        private System.Windows.Forms.Button okButton;
    }
}
