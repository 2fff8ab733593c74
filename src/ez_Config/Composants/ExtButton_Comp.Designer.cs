namespace App_ezConfigS160.Composants
{
    partial class ExtButton_Comp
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_ExtButton = new System.Windows.Forms.GroupBox();
            this.radioButton_OnOffButton = new System.Windows.Forms.RadioButton();
            this.radioButton_PushButton = new System.Windows.Forms.RadioButton();
            this.groupBox_ExtButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ExtButton
            // 
            this.groupBox_ExtButton.Controls.Add(this.radioButton_OnOffButton);
            this.groupBox_ExtButton.Controls.Add(this.radioButton_PushButton);
            this.groupBox_ExtButton.Location = new System.Drawing.Point(0, 0);
            this.groupBox_ExtButton.Name = "groupBox_ExtButton";
            this.groupBox_ExtButton.Size = new System.Drawing.Size(234, 85);
            this.groupBox_ExtButton.TabIndex = 0;
            this.groupBox_ExtButton.TabStop = false;
            this.groupBox_ExtButton.Text = "External button";
            // 
            // radioButton_OnOffButton
            // 
            this.radioButton_OnOffButton.AutoSize = true;
            this.radioButton_OnOffButton.Location = new System.Drawing.Point(7, 48);
            this.radioButton_OnOffButton.Name = "radioButton_OnOffButton";
            this.radioButton_OnOffButton.Size = new System.Drawing.Size(137, 17);
            this.radioButton_OnOffButton.TabIndex = 1;
            this.radioButton_OnOffButton.Text = "On/Off bistable button";
            this.radioButton_OnOffButton.UseVisualStyleBackColor = true;
            // 
            // radioButton_PushButton
            // 
            this.radioButton_PushButton.AutoSize = true;
            this.radioButton_PushButton.Checked = true;
            this.radioButton_PushButton.Location = new System.Drawing.Point(7, 22);
            this.radioButton_PushButton.Name = "radioButton_PushButton";
            this.radioButton_PushButton.Size = new System.Drawing.Size(83, 17);
            this.radioButton_PushButton.TabIndex = 0;
            this.radioButton_PushButton.TabStop = true;
            this.radioButton_PushButton.Text = "Push button";
            this.radioButton_PushButton.UseVisualStyleBackColor = true;
            // 
            // ExtButton_Comp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_ExtButton);
            this.Name = "ExtButton_Comp";
            this.Size = new System.Drawing.Size(245, 90);
            this.groupBox_ExtButton.ResumeLayout(false);
            this.groupBox_ExtButton.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ExtButton;
        private System.Windows.Forms.RadioButton radioButton_OnOffButton;
        private System.Windows.Forms.RadioButton radioButton_PushButton;
    }
}
