using System.Windows.Forms;
using Bradatra.Reception.Offline.Infrastructure;

namespace Bradatra.Reception.Offline {
	public partial class QuestionSearchForm : BaseForm {
		System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionSearchForm));
			this.cmdSearch = new System.Windows.Forms.Button();
			this.panButtons = new System.Windows.Forms.Panel();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.lstQuestions = new System.Windows.Forms.ListBox();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdSearch
			// 
			this.cmdSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmdSearch.AutoSize = true;
			this.cmdSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.cmdSearch.Location = new System.Drawing.Point(588, 10);
			this.cmdSearch.Margin = new System.Windows.Forms.Padding(4);
			this.cmdSearch.Name = "cmdSearch";
			this.cmdSearch.Size = new System.Drawing.Size(59, 27);
			this.cmdSearch.TabIndex = 6;
			this.cmdSearch.Text = "Найти";
			this.cmdSearch.UseVisualStyleBackColor = true;
			this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
			// 
			// panButtons
			// 
			this.panButtons.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.panButtons.AutoSize = true;
			this.panButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panButtons.Controls.Add(this.cmdAdd);
			this.panButtons.Controls.Add(this.cmdCancel);
			this.panButtons.Location = new System.Drawing.Point(225, 427);
			this.panButtons.Margin = new System.Windows.Forms.Padding(4);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(216, 36);
			this.panButtons.TabIndex = 5;
			// 
			// cmdAdd
			// 
			this.cmdAdd.Location = new System.Drawing.Point(4, 4);
			this.cmdAdd.Margin = new System.Windows.Forms.Padding(4);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(100, 28);
			this.cmdAdd.TabIndex = 3;
			this.cmdAdd.Text = "Добавить";
			this.cmdAdd.UseVisualStyleBackColor = true;
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(112, 4);
			this.cmdCancel.Margin = new System.Windows.Forms.Padding(4);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(100, 28);
			this.cmdCancel.TabIndex = 4;
			this.cmdCancel.Text = "Отмена";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// lstQuestions
			// 
			this.lstQuestions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lstQuestions.FormattingEnabled = true;
			this.lstQuestions.IntegralHeight = false;
			this.lstQuestions.ItemHeight = 16;
			this.lstQuestions.Location = new System.Drawing.Point(21, 46);
			this.lstQuestions.Margin = new System.Windows.Forms.Padding(4);
			this.lstQuestions.Name = "lstQuestions";
			this.lstQuestions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstQuestions.Size = new System.Drawing.Size(624, 381);
			this.lstQuestions.TabIndex = 2;
			// 
			// txtSearch
			// 
			this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch.Location = new System.Drawing.Point(77, 12);
			this.txtSearch.Margin = new System.Windows.Forms.Padding(4);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(496, 22);
			this.txtSearch.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 16);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Поиск";
			// 
			// QuestionSearchForm
			// 
			this.AcceptButton = this.cmdSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(663, 470);
			this.Controls.Add(this.cmdSearch);
			this.Controls.Add(this.panButtons);
			this.Controls.Add(this.lstQuestions);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 350);
			this.Name = "QuestionSearchForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Поиск вопросов";
			this.Load += new System.EventHandler(this.QuestionSearchForm_Load);
			this.Shown += new System.EventHandler(this.QuestionSearchForm_Shown);
			this.panButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		private Label label1;
		private TextBox txtSearch;
		private ListBox lstQuestions;
		private Button cmdAdd;
		private Button cmdCancel;
		private Panel panButtons;
		private Button cmdSearch;

	}
}
