namespace CameraCommunicationUtility.View
{
    partial class CameraInfoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraInfoForm));
            this.manufactereNameLabel = new System.Windows.Forms.Label();
            this.productNameLabel = new System.Windows.Forms.Label();
            this.serialNumberLabel = new System.Windows.Forms.Label();
            this.firmwareVersionLabel = new System.Windows.Forms.Label();
            this.nickNameLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // manufactereNameLabel
            // 
            this.manufactereNameLabel.AutoSize = true;
            this.manufactereNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.manufactereNameLabel.Location = new System.Drawing.Point(20, 20);
            this.manufactereNameLabel.Name = "manufactereNameLabel";
            this.manufactereNameLabel.Size = new System.Drawing.Size(53, 13);
            this.manufactereNameLabel.TabIndex = 0;
            this.manufactereNameLabel.Text = "製造者 :";
            // 
            // productNameLabel
            // 
            this.productNameLabel.AutoSize = true;
            this.productNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.productNameLabel.Location = new System.Drawing.Point(20, 45);
            this.productNameLabel.Name = "productNameLabel";
            this.productNameLabel.Size = new System.Drawing.Size(53, 13);
            this.productNameLabel.TabIndex = 1;
            this.productNameLabel.Text = "製品名 :";
            // 
            // serialNumberLabel
            // 
            this.serialNumberLabel.AutoSize = true;
            this.serialNumberLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.serialNumberLabel.Location = new System.Drawing.Point(20, 70);
            this.serialNumberLabel.Name = "serialNumberLabel";
            this.serialNumberLabel.Size = new System.Drawing.Size(80, 13);
            this.serialNumberLabel.TabIndex = 2;
            this.serialNumberLabel.Text = "シリアル番号 :";
            // 
            // firmwareVersionLabel
            // 
            this.firmwareVersionLabel.AutoSize = true;
            this.firmwareVersionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.firmwareVersionLabel.Location = new System.Drawing.Point(20, 95);
            this.firmwareVersionLabel.Name = "firmwareVersionLabel";
            this.firmwareVersionLabel.Size = new System.Drawing.Size(131, 13);
            this.firmwareVersionLabel.TabIndex = 3;
            this.firmwareVersionLabel.Text = "ファームウェアバージョン :";
            // 
            // nickNameLabel
            // 
            this.nickNameLabel.AutoSize = true;
            this.nickNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nickNameLabel.Location = new System.Drawing.Point(20, 120);
            this.nickNameLabel.Name = "nickNameLabel";
            this.nickNameLabel.Size = new System.Drawing.Size(74, 13);
            this.nickNameLabel.TabIndex = 4;
            this.nickNameLabel.Text = "ニックネーム :";
            // 
            // okButton
            // 
            this.okButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.okButton.Location = new System.Drawing.Point(247, 140);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // CameraInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(334, 175);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.nickNameLabel);
            this.Controls.Add(this.firmwareVersionLabel);
            this.Controls.Add(this.serialNumberLabel);
            this.Controls.Add(this.productNameLabel);
            this.Controls.Add(this.manufactereNameLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraInfoForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ご利用中のカメラについて";
            this.Load += new System.EventHandler(this.CameraInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label manufactereNameLabel;
        private System.Windows.Forms.Label productNameLabel;
        private System.Windows.Forms.Label serialNumberLabel;
        private System.Windows.Forms.Label firmwareVersionLabel;
        private System.Windows.Forms.Label nickNameLabel;
        private System.Windows.Forms.Button okButton;
    }
}
