namespace Bradatra.Reception.Offline
{
    partial class ReportTypeSelectorForm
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
            this.rbCorner = new System.Windows.Forms.RadioButton();
            this.rbLine = new System.Windows.Forms.RadioButton();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.panButtons = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
            panel1.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(13, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(156, 13);
            label1.TabIndex = 2;
            label1.Text = "Выберите вид формы бланка";
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            panel1.Controls.Add(this.rbCorner);
            panel1.Controls.Add(this.rbLine);
            panel1.Location = new System.Drawing.Point(16, 29);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(206, 52);
            panel1.TabIndex = 3;
            // 
            // rbCorner
            // 
            this.rbCorner.AutoSize = true;
            this.rbCorner.Checked = true;
            this.rbCorner.Location = new System.Drawing.Point(3, 3);
            this.rbCorner.Name = "rbCorner";
            this.rbCorner.Size = new System.Drawing.Size(68, 17);
            this.rbCorner.TabIndex = 0;
            this.rbCorner.TabStop = true;
            this.rbCorner.Text = "Угловая";
            this.rbCorner.UseVisualStyleBackColor = true;
            // 
            // rbLine
            // 
            this.rbLine.AutoSize = true;
            this.rbLine.Location = new System.Drawing.Point(3, 26);
            this.rbLine.Name = "rbLine";
            this.rbLine.Size = new System.Drawing.Size(75, 17);
            this.rbLine.TabIndex = 1;
            this.rbLine.Text = "Линейная";
            this.rbLine.UseVisualStyleBackColor = true;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(3, 3);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(75, 23);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Печать";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(84, 3);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "Отмена";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // panButtons
            // 
            this.panButtons.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panButtons.AutoSize = true;
            this.panButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panButtons.Controls.Add(this.cmdPrint);
            this.panButtons.Controls.Add(this.cmdCancel);
            this.panButtons.Location = new System.Drawing.Point(38, 87);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(162, 29);
            this.panButtons.TabIndex = 6;
            // 
            // ReportTypeSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(231, 127);
            this.ControlBox = false;
            this.Controls.Add(this.panButtons);
            this.Controls.Add(panel1);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ReportTypeSelectorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выберите вид формы бланка";
            this.Load += new System.EventHandler(this.ReportTypeSelectorForm_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbCorner;
        private System.Windows.Forms.RadioButton rbLine;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Panel panButtons;
    }
}
