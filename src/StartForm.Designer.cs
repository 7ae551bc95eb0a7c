namespace Bradatra.Reception.Offline
{
    partial class StartForm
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
            System.Windows.Forms.Panel panel1;
            System.Windows.Forms.Panel panel2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.lnkManual = new System.Windows.Forms.LinkLabel();
            this.txtLogin = new System.Windows.Forms.TextBox();
            this.cbDepartment = new System.Windows.Forms.ComboBox();
            this.panButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdPersonalReception = new System.Windows.Forms.Button();
            this.cmdCallReception = new System.Windows.Forms.Button();
            this.cmdExportData = new System.Windows.Forms.Button();
            this.txtPosition = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.dlgExportData = new System.Windows.Forms.SaveFileDialog();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            panel1.Controls.Add(this.lnkManual);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(this.txtLogin);
            panel1.Controls.Add(this.cbDepartment);
            panel1.Controls.Add(this.panButtons);
            panel1.Controls.Add(this.txtPosition);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(this.txtName);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(13, 13);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(525, 229);
            panel1.TabIndex = 0;
            // 
            // lnkManual
            // 
            this.lnkManual.AutoSize = true;
            this.lnkManual.Location = new System.Drawing.Point(34, 205);
            this.lnkManual.Name = "lnkManual";
            this.lnkManual.Size = new System.Drawing.Size(147, 13);
            this.lnkManual.TabIndex = 13;
            this.lnkManual.TabStop = true;
            this.lnkManual.Text = "Руководство пользователя";
            this.lnkManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkManual_LinkClicked);
            // 
            // panel2
            // 
            panel2.BackgroundImage = global::Bradatra.Reception.Offline.Properties.Resources.Info;
            panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            panel2.Location = new System.Drawing.Point(6, 198);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(26, 26);
            panel2.TabIndex = 12;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 44);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(273, 13);
            label4.TabIndex = 11;
            label4.Text = "Уникальный идентификатор уполномоченного лица";
            // 
            // txtLogin
            // 
            this.txtLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogin.Location = new System.Drawing.Point(3, 60);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(518, 20);
            this.txtLogin.TabIndex = 10;
            // 
            // cbDepartment
            // 
            this.cbDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDepartment.FormattingEnabled = true;
            this.cbDepartment.Location = new System.Drawing.Point(3, 20);
            this.cbDepartment.Name = "cbDepartment";
            this.cbDepartment.Size = new System.Drawing.Size(518, 21);
            this.cbDepartment.TabIndex = 9;
            // 
            // panButtons
            // 
            this.panButtons.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panButtons.AutoSize = true;
            this.panButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panButtons.Controls.Add(this.cmdPersonalReception);
            this.panButtons.Controls.Add(this.cmdCallReception);
            this.panButtons.Controls.Add(this.cmdExportData);
            this.panButtons.Location = new System.Drawing.Point(34, 164);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(459, 29);
            this.panButtons.TabIndex = 8;
            // 
            // cmdPersonalReception
            // 
            this.cmdPersonalReception.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmdPersonalReception.Location = new System.Drawing.Point(3, 3);
            this.cmdPersonalReception.Name = "cmdPersonalReception";
            this.cmdPersonalReception.Size = new System.Drawing.Size(147, 23);
            this.cmdPersonalReception.TabIndex = 6;
            this.cmdPersonalReception.Text = "Личный прием";
            this.cmdPersonalReception.UseVisualStyleBackColor = true;
            this.cmdPersonalReception.Click += new System.EventHandler(this.cmdStartReception_Click);
            // 
            // cmdCallReception
            // 
            this.cmdCallReception.Location = new System.Drawing.Point(156, 3);
            this.cmdCallReception.Name = "cmdCallReception";
            this.cmdCallReception.Size = new System.Drawing.Size(147, 23);
            this.cmdCallReception.TabIndex = 7;
            this.cmdCallReception.Text = "Прием в режиме связи";
            this.cmdCallReception.UseVisualStyleBackColor = true;
            this.cmdCallReception.Click += new System.EventHandler(this.cmdStartReception_Click);
            // 
            // cmdExportData
            // 
            this.cmdExportData.Location = new System.Drawing.Point(309, 3);
            this.cmdExportData.Name = "cmdExportData";
            this.cmdExportData.Size = new System.Drawing.Size(147, 23);
            this.cmdExportData.TabIndex = 8;
            this.cmdExportData.Text = "Экспорт данных";
            this.cmdExportData.UseVisualStyleBackColor = true;
            this.cmdExportData.Click += new System.EventHandler(this.cmdExportData_Click);
            // 
            // txtPosition
            // 
            this.txtPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPosition.Location = new System.Drawing.Point(3, 138);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(518, 20);
            this.txtPosition.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 122);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(64, 13);
            label3.TabIndex = 4;
            label3.Text = "Должность";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(3, 99);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(518, 20);
            this.txtName.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 83);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(161, 13);
            label2.TabIndex = 2;
            label2.Text = "Ф.И.О. уполномоченного лица";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(441, 13);
            label1.TabIndex = 0;
            label1.Text = "Наименование органа государственной власти или органа местного самоуправления";
            // 
            // dlgExportData
            // 
            this.dlgExportData.DefaultExt = "zip";
            this.dlgExportData.Title = "Выберите файл для экспорта данных";
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(550, 254);
            this.Controls.Add(panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "StartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Локальное автоматизированное рабочее место";
            this.Load += new System.EventHandler(this.StartForm_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button cmdPersonalReception;
        private System.Windows.Forms.TextBox txtPosition;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.FlowLayoutPanel panButtons;
        private System.Windows.Forms.Button cmdCallReception;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.TextBox txtLogin;
        private System.Windows.Forms.Button cmdExportData;
        private System.Windows.Forms.SaveFileDialog dlgExportData;
        private System.Windows.Forms.LinkLabel lnkManual;
    }
}
