namespace CameraCommunicationUtility.View
{
    partial class CameraControlForm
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraControlForm));
            this.detailButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.exposureComboBox = new System.Windows.Forms.ComboBox();
            this.exposureLabel = new System.Windows.Forms.Label();
            this.beepLabel = new System.Windows.Forms.Label();
            this.autoTrackingLabel = new System.Windows.Forms.Label();
            this.borderLineLabel = new System.Windows.Forms.Label();
            this.zoomLabel = new System.Windows.Forms.Label();
            this.moveUpPictureBox = new System.Windows.Forms.PictureBox();
            this.moveDownPictureBox = new System.Windows.Forms.PictureBox();
            this.moveLeftPictureBox = new System.Windows.Forms.PictureBox();
            this.moveRightPictureBox = new System.Windows.Forms.PictureBox();
            this.moveHomePictureBox = new System.Windows.Forms.PictureBox();
            this.zoomOutPictureBox = new System.Windows.Forms.PictureBox();
            this.zoomInPictureBox = new System.Windows.Forms.PictureBox();
            this.autoTrackPictureBox = new System.Windows.Forms.PictureBox();
            this.beepPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.moveUpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveDownPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveLeftPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveRightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveHomePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomOutPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomInPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTrackPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beepPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // detailButton
            // 
            this.detailButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.detailButton.Location = new System.Drawing.Point(43, 522);
            this.detailButton.Name = "detailButton";
            this.detailButton.Size = new System.Drawing.Size(97, 23);
            this.detailButton.TabIndex = 15;
            this.detailButton.Text = "詳細";
            this.detailButton.UseVisualStyleBackColor = true;
            this.detailButton.Click += new System.EventHandler(this.detailButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.closeButton.Location = new System.Drawing.Point(200, 522);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(97, 23);
            this.closeButton.TabIndex = 16;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // exposureComboBox
            // 
            this.exposureComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.exposureComboBox.FormattingEnabled = true;
            this.exposureComboBox.Location = new System.Drawing.Point(202, 470);
            this.exposureComboBox.Name = "exposureComboBox";
            this.exposureComboBox.Size = new System.Drawing.Size(81, 20);
            this.exposureComboBox.TabIndex = 14;
            this.exposureComboBox.SelectedIndexChanged += new System.EventHandler(this.exposureComboBox_SelectedIndexChanged);
            // 
            // exposureLabel
            // 
            this.exposureLabel.AutoSize = true;
            this.exposureLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.exposureLabel.Location = new System.Drawing.Point(50, 470);
            this.exposureLabel.Name = "exposureLabel";
            this.exposureLabel.Size = new System.Drawing.Size(40, 13);
            this.exposureLabel.TabIndex = 13;
            this.exposureLabel.Text = "露出 :";
            // 
            // beepLabel
            // 
            this.beepLabel.AutoSize = true;
            this.beepLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.beepLabel.Location = new System.Drawing.Point(50, 435);
            this.beepLabel.Name = "beepLabel";
            this.beepLabel.Size = new System.Drawing.Size(54, 13);
            this.beepLabel.TabIndex = 11;
            this.beepLabel.Text = "カメラ音 :";
            // 
            // autoTrackingLabel
            // 
            this.autoTrackingLabel.AutoSize = true;
            this.autoTrackingLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.autoTrackingLabel.Location = new System.Drawing.Point(50, 400);
            this.autoTrackingLabel.Name = "autoTrackingLabel";
            this.autoTrackingLabel.Size = new System.Drawing.Size(66, 13);
            this.autoTrackingLabel.TabIndex = 9;
            this.autoTrackingLabel.Text = "自動追尾 :";
            // 
            // borderLineLabel
            // 
            this.borderLineLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.borderLineLabel.Location = new System.Drawing.Point(20, 370);
            this.borderLineLabel.Name = "borderLineLabel";
            this.borderLineLabel.Size = new System.Drawing.Size(300, 2);
            this.borderLineLabel.TabIndex = 8;
            // 
            // zoomLabel
            // 
            this.zoomLabel.AutoSize = true;
            this.zoomLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zoomLabel.Location = new System.Drawing.Point(39, 316);
            this.zoomLabel.Name = "zoomLabel";
            this.zoomLabel.Size = new System.Drawing.Size(47, 13);
            this.zoomLabel.TabIndex = 5;
            this.zoomLabel.Text = "ズーム :";
            // 
            // moveUpPictureBox
            // 
            this.moveUpPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_up_normal;
            this.moveUpPictureBox.Location = new System.Drawing.Point(104, 18);
            this.moveUpPictureBox.Name = "moveUpPictureBox";
            this.moveUpPictureBox.Size = new System.Drawing.Size(132, 60);
            this.moveUpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.moveUpPictureBox.TabIndex = 17;
            this.moveUpPictureBox.TabStop = false;
            this.moveUpPictureBox.Click += new System.EventHandler(this.moveUpPictureBox_Click);
            this.moveUpPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveUpPictureBox_MouseDown);
            this.moveUpPictureBox.MouseEnter += new System.EventHandler(this.moveUpPictureBox_MouseEnter);
            this.moveUpPictureBox.MouseLeave += new System.EventHandler(this.moveUpPictureBox_MouseLeave);
            this.moveUpPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveUpPictureBox_MouseUp);
            // 
            // moveDownPictureBox
            // 
            this.moveDownPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_down_normal;
            this.moveDownPictureBox.Location = new System.Drawing.Point(104, 212);
            this.moveDownPictureBox.Name = "moveDownPictureBox";
            this.moveDownPictureBox.Size = new System.Drawing.Size(132, 60);
            this.moveDownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.moveDownPictureBox.TabIndex = 18;
            this.moveDownPictureBox.TabStop = false;
            this.moveDownPictureBox.Click += new System.EventHandler(this.moveDownPictureBox_Click);
            this.moveDownPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveDownPictureBox_MouseDown);
            this.moveDownPictureBox.MouseEnter += new System.EventHandler(this.moveDownPictureBox_MouseEnter);
            this.moveDownPictureBox.MouseLeave += new System.EventHandler(this.moveDownPictureBox_MouseLeave);
            this.moveDownPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveDownPictureBox_MouseUp);
            // 
            // moveLeftPictureBox
            // 
            this.moveLeftPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_left_normal;
            this.moveLeftPictureBox.Location = new System.Drawing.Point(43, 79);
            this.moveLeftPictureBox.Name = "moveLeftPictureBox";
            this.moveLeftPictureBox.Size = new System.Drawing.Size(60, 132);
            this.moveLeftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.moveLeftPictureBox.TabIndex = 19;
            this.moveLeftPictureBox.TabStop = false;
            this.moveLeftPictureBox.Click += new System.EventHandler(this.moveLeftPictureBox_Click);
            this.moveLeftPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveLeftPictureBox_MouseDown);
            this.moveLeftPictureBox.MouseEnter += new System.EventHandler(this.moveLeftPictureBox_MouseEnter);
            this.moveLeftPictureBox.MouseLeave += new System.EventHandler(this.moveLeftPictureBox_MouseLeave);
            this.moveLeftPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveLeftPictureBox_MouseUp);
            // 
            // moveRightPictureBox
            // 
            this.moveRightPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_right_normal;
            this.moveRightPictureBox.Location = new System.Drawing.Point(237, 79);
            this.moveRightPictureBox.Name = "moveRightPictureBox";
            this.moveRightPictureBox.Size = new System.Drawing.Size(60, 132);
            this.moveRightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.moveRightPictureBox.TabIndex = 20;
            this.moveRightPictureBox.TabStop = false;
            this.moveRightPictureBox.Click += new System.EventHandler(this.moveRightPictureBox_Click);
            this.moveRightPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveRightPictureBox_MouseDown);
            this.moveRightPictureBox.MouseEnter += new System.EventHandler(this.moveRightPictureBox_MouseEnter);
            this.moveRightPictureBox.MouseLeave += new System.EventHandler(this.moveRightPictureBox_MouseLeave);
            this.moveRightPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveRightPictureBox_MouseUp);
            // 
            // moveHomePictureBox
            // 
            this.moveHomePictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_home_normal;
            this.moveHomePictureBox.Location = new System.Drawing.Point(130, 105);
            this.moveHomePictureBox.Name = "moveHomePictureBox";
            this.moveHomePictureBox.Size = new System.Drawing.Size(80, 80);
            this.moveHomePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.moveHomePictureBox.TabIndex = 21;
            this.moveHomePictureBox.TabStop = false;
            this.moveHomePictureBox.Click += new System.EventHandler(this.moveHomePictureBox_Click);
            this.moveHomePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveHomePictureBox_MouseDown);
            this.moveHomePictureBox.MouseEnter += new System.EventHandler(this.moveHomePictureBox_MouseEnter);
            this.moveHomePictureBox.MouseLeave += new System.EventHandler(this.moveHomePictureBox_MouseLeave);
            this.moveHomePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveHomePictureBox_MouseUp);
            // 
            // zoomOutPictureBox
            // 
            this.zoomOutPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_wide_normal;
            this.zoomOutPictureBox.Location = new System.Drawing.Point(115, 300);
            this.zoomOutPictureBox.Name = "zoomOutPictureBox";
            this.zoomOutPictureBox.Size = new System.Drawing.Size(45, 45);
            this.zoomOutPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zoomOutPictureBox.TabIndex = 22;
            this.zoomOutPictureBox.TabStop = false;
            this.zoomOutPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zoomOutPictureBox_MouseDown);
            this.zoomOutPictureBox.MouseEnter += new System.EventHandler(this.zoomOutPictureBox_MouseEnter);
            this.zoomOutPictureBox.MouseLeave += new System.EventHandler(this.zoomOutPictureBox_MouseLeave);
            this.zoomOutPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoomOutPictureBox_MouseUp);
            // 
            // zoomInPictureBox
            // 
            this.zoomInPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_ptz_tele_normal;
            this.zoomInPictureBox.Location = new System.Drawing.Point(180, 300);
            this.zoomInPictureBox.Name = "zoomInPictureBox";
            this.zoomInPictureBox.Size = new System.Drawing.Size(45, 45);
            this.zoomInPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.zoomInPictureBox.TabIndex = 23;
            this.zoomInPictureBox.TabStop = false;
            this.zoomInPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zoomInPictureBox_MouseDown);
            this.zoomInPictureBox.MouseEnter += new System.EventHandler(this.zoomInPictureBox_MouseEnter);
            this.zoomInPictureBox.MouseLeave += new System.EventHandler(this.zoomInPictureBox_MouseLeave);
            this.zoomInPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoomInPictureBox_MouseUp);
            // 
            // autoTrackPictureBox
            // 
            this.autoTrackPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_toggle_off;
            this.autoTrackPictureBox.Location = new System.Drawing.Point(237, 395);
            this.autoTrackPictureBox.Name = "autoTrackPictureBox";
            this.autoTrackPictureBox.Size = new System.Drawing.Size(50, 25);
            this.autoTrackPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.autoTrackPictureBox.TabIndex = 24;
            this.autoTrackPictureBox.TabStop = false;
            this.autoTrackPictureBox.Click += new System.EventHandler(this.autoTrackPictureBox_Click);
            // 
            // beepPictureBox
            // 
            this.beepPictureBox.Image = global::CameraCommunicationUtility.Properties.Resources.btn_toggle_off;
            this.beepPictureBox.Location = new System.Drawing.Point(237, 430);
            this.beepPictureBox.Name = "beepPictureBox";
            this.beepPictureBox.Size = new System.Drawing.Size(50, 25);
            this.beepPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.beepPictureBox.TabIndex = 25;
            this.beepPictureBox.TabStop = false;
            this.beepPictureBox.Click += new System.EventHandler(this.beepPictureBox_Click);
            // 
            // CameraControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(344, 561);
            this.Controls.Add(this.beepPictureBox);
            this.Controls.Add(this.autoTrackPictureBox);
            this.Controls.Add(this.zoomInPictureBox);
            this.Controls.Add(this.zoomOutPictureBox);
            this.Controls.Add(this.moveHomePictureBox);
            this.Controls.Add(this.moveRightPictureBox);
            this.Controls.Add(this.moveLeftPictureBox);
            this.Controls.Add(this.moveDownPictureBox);
            this.Controls.Add(this.moveUpPictureBox);
            this.Controls.Add(this.detailButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.exposureComboBox);
            this.Controls.Add(this.exposureLabel);
            this.Controls.Add(this.beepLabel);
            this.Controls.Add(this.autoTrackingLabel);
            this.Controls.Add(this.borderLineLabel);
            this.Controls.Add(this.zoomLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraControlForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Camera Communication Utility";
            this.Load += new System.EventHandler(this.CameraControlForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.moveUpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveDownPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveLeftPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveRightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveHomePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomOutPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomInPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoTrackPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beepPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button detailButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ComboBox exposureComboBox;
        private System.Windows.Forms.Label exposureLabel;
        private System.Windows.Forms.Label beepLabel;
        private System.Windows.Forms.Label autoTrackingLabel;
        private System.Windows.Forms.Label borderLineLabel;
        private System.Windows.Forms.Label zoomLabel;
        private System.Windows.Forms.PictureBox moveUpPictureBox;
        private System.Windows.Forms.PictureBox moveDownPictureBox;
        private System.Windows.Forms.PictureBox moveLeftPictureBox;
        private System.Windows.Forms.PictureBox moveRightPictureBox;
        private System.Windows.Forms.PictureBox moveHomePictureBox;
        private System.Windows.Forms.PictureBox zoomOutPictureBox;
        private System.Windows.Forms.PictureBox zoomInPictureBox;
        private System.Windows.Forms.PictureBox autoTrackPictureBox;
        private System.Windows.Forms.PictureBox beepPictureBox;
    }
}
