namespace App_ezConfigS160.Composants
{
    partial class ActioConfig_Comp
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
            this.groupBox_Control = new System.Windows.Forms.GroupBox();
            this.comboBox_ControlType = new System.Windows.Forms.ComboBox();
            this.label_ControlType = new System.Windows.Forms.Label();
            this.groupBox_Control.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Control
            // 
            this.groupBox_Control.Controls.Add(this.comboBox_ControlType);
            this.groupBox_Control.Controls.Add(this.label_ControlType);
            this.groupBox_Control.Location = new System.Drawing.Point(23, 28);
            this.groupBox_Control.Name = "groupBox_Control";
            this.groupBox_Control.Size = new System.Drawing.Size(200, 75);
            this.groupBox_Control.TabIndex = 0;
            this.groupBox_Control.TabStop = false;
            this.groupBox_Control.Text = "Control";
            // 
            // comboBox_ControlType
            // 
            this.comboBox_ControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ControlType.FormattingEnabled = true;
            this.comboBox_ControlType.Location = new System.Drawing.Point(9, 39);
            this.comboBox_ControlType.Name = "comboBox_ControlType";
            this.comboBox_ControlType.Size = new System.Drawing.Size(121, 21);
            this.comboBox_ControlType.TabIndex = 1;
            // 
            // label_ControlType
            // 
            this.label_ControlType.AutoSize = true;
            this.label_ControlType.Location = new System.Drawing.Point(6, 20);
            this.label_ControlType.Name = "label_ControlType";
            this.label_ControlType.Size = new System.Drawing.Size(66, 13);
            this.label_ControlType.TabIndex = 0;
            this.label_ControlType.Text = "Control type";
            // 
            // ActioConfig_Comp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_Control);
            this.Name = "ActioConfig_Comp";
            this.Size = new System.Drawing.Size(510, 351);
            this.groupBox_Control.ResumeLayout(false);
            this.groupBox_Control.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_Control;
        private System.Windows.Forms.ComboBox comboBox_ControlType;
        private System.Windows.Forms.Label label_ControlType;
    }
}
