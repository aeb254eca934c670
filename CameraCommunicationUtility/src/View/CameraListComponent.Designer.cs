namespace CameraCommunicationUtility.View
{
    partial class CameraListComponent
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
            this.cameraProductNameLabel = new System.Windows.Forms.Label();
            this.cameraNicknameLabel = new System.Windows.Forms.Label();
            this.borderLineLabel = new System.Windows.Forms.Label();
            this.batteryStatusPictureBox = new System.Windows.Forms.PictureBox();
            this.settingButton = new System.Windows.Forms.Button();
            this.cameraTogglePictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.batteryStatusPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraTogglePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // cameraProductNameLabel
            // 
            this.cameraProductNameLabel.AutoSize = true;
            this.cameraProductNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cameraProductNameLabel.Location = new System.Drawing.Point(13, 26);
            this.cameraProductNameLabel.Name = "cameraProductNameLabel";
            this.cameraProductNameLabel.Size = new System.Drawing.Size(99, 13);
            this.cameraProductNameLabel.TabIndex = 1;
            this.cameraProductNameLabel.Text = "Powershot PICK";
            // 
            // cameraNicknameLabel
            // 
            this.cameraNicknameLabel.AutoSize = true;
            this.cameraNicknameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cameraNicknameLabel.Location = new System.Drawing.Point(13, 49);
            this.cameraNicknameLabel.Name = "cameraNicknameLabel";
            this.cameraNicknameLabel.Size = new System.Drawing.Size(67, 13);
            this.cameraNicknameLabel.TabIndex = 2;
            this.cameraNicknameLabel.Text = "ニックネーム";
            // 
            // borderLineLabel
            // 
            this.borderLineLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.borderLineLabel.Location = new System.Drawing.Point(14, 12);
            this.borderLineLabel.Name = "borderLineLabel";
            this.borderLineLabel.Size = new System.Drawing.Size(320, 2);
            this.borderLineLabel.TabIndex = 0;
            // 
            // batteryStatusPictureBox
            // 
            this.batteryStatusPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.img_battery_charge_stop;
            this.batteryStatusPictureBox.Location = new System.Drawing.Point(129, 56);
            this.batteryStatusPictureBox.Name = "batteryStatusPictureBox";
            this.batteryStatusPictureBox.Size = new System.Drawing.Size(50, 50);
            this.batteryStatusPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.batteryStatusPictureBox.TabIndex = 4;
            this.batteryStatusPictureBox.TabStop = false;
            this.batteryStatusPictureBox.Visible = false;
            // 
            // settingButton
            // 
            this.settingButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.settingButton.Location = new System.Drawing.Point(196, 70);
            this.settingButton.Name = "settingButton";
            this.settingButton.Size = new System.Drawing.Size(105, 23);
            this.settingButton.TabIndex = 4;
            this.settingButton.Text = "カメラ操作";
            this.settingButton.UseVisualStyleBackColor = true;
            this.settingButton.Visible = false;
            this.settingButton.Click += new System.EventHandler(this.settingButton_Click);
            // 
            // cameraTogglePictureBox
            // 
            this.cameraTogglePictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_toggle_off;
            this.cameraTogglePictureBox.Location = new System.Drawing.Point(35, 69);
            this.cameraTogglePictureBox.Name = "cameraTogglePictureBox";
            this.cameraTogglePictureBox.Size = new System.Drawing.Size(50, 25);
            this.cameraTogglePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.cameraTogglePictureBox.TabIndex = 5;
            this.cameraTogglePictureBox.TabStop = false;
            this.cameraTogglePictureBox.Click += new System.EventHandler(this.cameraTogglePictureBox_Click);
            // 
            // CameraListComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.cameraTogglePictureBox);
            this.Controls.Add(this.settingButton);
            this.Controls.Add(this.borderLineLabel);
            this.Controls.Add(this.cameraNicknameLabel);
            this.Controls.Add(this.cameraProductNameLabel);
            this.Controls.Add(this.batteryStatusPictureBox);
            this.Name = "CameraListComponent";
            this.Size = new System.Drawing.Size(350, 100);
            this.Load += new System.EventHandler(this.CameraListComponent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.batteryStatusPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraTogglePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label borderLineLabel;
        private System.Windows.Forms.PictureBox batteryStatusPictureBox;
        private System.Windows.Forms.Button settingButton;
        private System.Windows.Forms.Label cameraProductNameLabel;
        private System.Windows.Forms.Label cameraNicknameLabel;
        private System.Windows.Forms.PictureBox cameraTogglePictureBox;
    }
}
