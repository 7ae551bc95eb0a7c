namespace Bradatra.Reception.Offline
{
	partial class ProcessForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				questionSearchForm.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label3;
			System.Windows.Forms.Label label4;
			System.Windows.Forms.Label label5;
			System.Windows.Forms.Label label6;
			System.Windows.Forms.Label label7;
			System.Windows.Forms.Label label8;
			System.Windows.Forms.Label label9;
			System.Windows.Forms.Label label10;
			System.Windows.Forms.Label label11;
			System.Windows.Forms.Label label12;
			System.Windows.Forms.Label label13;
			System.Windows.Forms.Label label14;
			System.Windows.Forms.Label label15;
			System.Windows.Forms.Label label16;
			System.Windows.Forms.Label label17;
			System.Windows.Forms.Label label18;
			System.Windows.Forms.Label label19;
			System.Windows.Forms.Label label20;
			System.Windows.Forms.Label label21;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessForm));
			this.grpClient = new System.Windows.Forms.GroupBox();
			label1 = new System.Windows.Forms.Label();
			this.txtLastName = new System.Windows.Forms.TextBox();
			label2 = new System.Windows.Forms.Label();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			label3 = new System.Windows.Forms.Label();
			this.txtMiddleName = new System.Windows.Forms.TextBox();
			label4 = new System.Windows.Forms.Label();
			this.txtSocialStatus = new System.Windows.Forms.TextBox();
			this.grpAddress = new System.Windows.Forms.GroupBox();
			label5 = new System.Windows.Forms.Label();
			this.txtRegion = new System.Windows.Forms.TextBox();
			label6 = new System.Windows.Forms.Label();
			this.txtRayon = new System.Windows.Forms.TextBox();
			label7 = new System.Windows.Forms.Label();
			this.txtLocality = new System.Windows.Forms.TextBox();
			label8 = new System.Windows.Forms.Label();
			this.txtStreet = new System.Windows.Forms.TextBox();
			label9 = new System.Windows.Forms.Label();
			this.txtHouse = new System.Windows.Forms.TextBox();
			label10 = new System.Windows.Forms.Label();
			this.txtBuilding = new System.Windows.Forms.TextBox();
			label11 = new System.Windows.Forms.Label();
			this.txtApartment = new System.Windows.Forms.TextBox();
			label12 = new System.Windows.Forms.Label();
			this.txtZip = new System.Windows.Forms.TextBox();
			label13 = new System.Windows.Forms.Label();
			this.txtComment = new System.Windows.Forms.TextBox();
			label14 = new System.Windows.Forms.Label();
			this.lstQuestions = new System.Windows.Forms.ListBox();
			this.cmdAddQuestion = new System.Windows.Forms.Button();
			this.cmdRemoveQuestion = new System.Windows.Forms.Button();
			this.grpResponse = new System.Windows.Forms.GroupBox();
			label15 = new System.Windows.Forms.Label();
			this.cbResponseType = new System.Windows.Forms.ComboBox();
			label16 = new System.Windows.Forms.Label();
			this.txtResponseComment = new System.Windows.Forms.TextBox();
			label17 = new System.Windows.Forms.Label();
			this.cbSelectedDepartment = new System.Windows.Forms.ComboBox();
			this.grpCallRequest = new System.Windows.Forms.GroupBox();
			label18 = new System.Windows.Forms.Label();
			this.cbCallDepartment = new System.Windows.Forms.ComboBox();
			label19 = new System.Windows.Forms.Label();
			this.txtCallUserName = new System.Windows.Forms.TextBox();
			label20 = new System.Windows.Forms.Label();
			this.txtCallPosition = new System.Windows.Forms.TextBox();
			label21 = new System.Windows.Forms.Label();
			this.cbConnectionMode = new System.Windows.Forms.ComboBox();
			this.panButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdPrintCard = new System.Windows.Forms.Button();
			this.cmdPrintResponse = new System.Windows.Forms.Button();
			this.cmdNewClient = new System.Windows.Forms.Button();
			this.lnkReceptionHelp = new System.Windows.Forms.LinkLabel();
			this.lnkReceptionPhones = new System.Windows.Forms.LinkLabel();
			this.grpClient.SuspendLayout();
			this.grpAddress.SuspendLayout();
			this.grpCallRequest.SuspendLayout();
			this.grpResponse.SuspendLayout();
			this.panButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpClient
			// 
			this.grpClient.Controls.Add(label1);
			this.grpClient.Controls.Add(this.txtLastName);
			this.grpClient.Controls.Add(label2);
			this.grpClient.Controls.Add(this.txtFirstName);
			this.grpClient.Controls.Add(label3);
			this.grpClient.Controls.Add(this.txtMiddleName);
			this.grpClient.Controls.Add(label4);
			this.grpClient.Controls.Add(this.txtSocialStatus);
			this.grpClient.Location = new System.Drawing.Point(12, 12);
			this.grpClient.Name = "grpClient";
			this.grpClient.Size = new System.Drawing.Size(380, 136);
			this.grpClient.TabIndex = 1;
			this.grpClient.TabStop = false;
			this.grpClient.Text = "Заявитель";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(8, 25);
			label1.Name = "label1";
			label1.Text = "Фамилия";
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new System.Drawing.Point(150, 22);
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(222, 20);
			this.txtLastName.TabIndex = 2;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(8, 52);
			label2.Name = "label2";
			label2.Text = "Имя";
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new System.Drawing.Point(150, 49);
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(222, 20);
			this.txtFirstName.TabIndex = 3;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(8, 79);
			label3.Name = "label3";
			label3.Text = "Отчество";
			// 
			// txtMiddleName
			// 
			this.txtMiddleName.Location = new System.Drawing.Point(150, 76);
			this.txtMiddleName.Name = "txtMiddleName";
			this.txtMiddleName.Size = new System.Drawing.Size(222, 20);
			this.txtMiddleName.TabIndex = 4;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(8, 106);
			label4.Name = "label4";
			label4.Text = "Социальное положение";
			// 
			// txtSocialStatus
			// 
			this.txtSocialStatus.Location = new System.Drawing.Point(150, 103);
			this.txtSocialStatus.Name = "txtSocialStatus";
			this.txtSocialStatus.Size = new System.Drawing.Size(222, 20);
			this.txtSocialStatus.TabIndex = 5;
			// 
			// grpAddress
			// 
			this.grpAddress.Controls.Add(label5);
			this.grpAddress.Controls.Add(this.txtRegion);
			this.grpAddress.Controls.Add(label6);
			this.grpAddress.Controls.Add(this.txtRayon);
			this.grpAddress.Controls.Add(label7);
			this.grpAddress.Controls.Add(this.txtLocality);
			this.grpAddress.Controls.Add(label8);
			this.grpAddress.Controls.Add(this.txtStreet);
			this.grpAddress.Controls.Add(label9);
			this.grpAddress.Controls.Add(this.txtHouse);
			this.grpAddress.Controls.Add(label10);
			this.grpAddress.Controls.Add(this.txtBuilding);
			this.grpAddress.Controls.Add(label11);
			this.grpAddress.Controls.Add(this.txtApartment);
			this.grpAddress.Controls.Add(label12);
			this.grpAddress.Controls.Add(this.txtZip);
			this.grpAddress.Location = new System.Drawing.Point(12, 154);
			this.grpAddress.Name = "grpAddress";
			this.grpAddress.Size = new System.Drawing.Size(380, 244);
			this.grpAddress.TabIndex = 6;
			this.grpAddress.TabStop = false;
			this.grpAddress.Text = "Почтовый адрес для ответа";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(8, 25);
			label5.Name = "label5";
			label5.Text = "Регион";
			// 
			// txtRegion
			// 
			this.txtRegion.Location = new System.Drawing.Point(150, 22);
			this.txtRegion.Name = "txtRegion";
			this.txtRegion.Size = new System.Drawing.Size(222, 20);
			this.txtRegion.TabIndex = 7;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(8, 52);
			label6.Name = "label6";
			label6.Text = "Район";
			// 
			// txtRayon
			// 
			this.txtRayon.Location = new System.Drawing.Point(150, 49);
			this.txtRayon.Name = "txtRayon";
			this.txtRayon.Size = new System.Drawing.Size(222, 20);
			this.txtRayon.TabIndex = 8;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(8, 79);
			label7.Name = "label7";
			label7.Text = "Населенный пункт";
			// 
			// txtLocality
			// 
			this.txtLocality.Location = new System.Drawing.Point(150, 76);
			this.txtLocality.Name = "txtLocality";
			this.txtLocality.Size = new System.Drawing.Size(222, 20);
			this.txtLocality.TabIndex = 9;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(8, 106);
			label8.Name = "label8";
			label8.Text = "Улица";
			// 
			// txtStreet
			// 
			this.txtStreet.Location = new System.Drawing.Point(150, 103);
			this.txtStreet.Name = "txtStreet";
			this.txtStreet.Size = new System.Drawing.Size(222, 20);
			this.txtStreet.TabIndex = 10;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(8, 133);
			label9.Name = "label9";
			label9.Text = "Дом";
			// 
			// txtHouse
			// 
			this.txtHouse.Location = new System.Drawing.Point(150, 130);
			this.txtHouse.Name = "txtHouse";
			this.txtHouse.Size = new System.Drawing.Size(222, 20);
			this.txtHouse.TabIndex = 11;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(8, 160);
			label10.Name = "label10";
			label10.Text = "Корпус";
			// 
			// txtBuilding
			// 
			this.txtBuilding.Location = new System.Drawing.Point(150, 157);
			this.txtBuilding.Name = "txtBuilding";
			this.txtBuilding.Size = new System.Drawing.Size(222, 20);
			this.txtBuilding.TabIndex = 12;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(8, 187);
			label11.Name = "label11";
			label11.Text = "Квартира";
			// 
			// txtApartment
			// 
			this.txtApartment.Location = new System.Drawing.Point(150, 184);
			this.txtApartment.Name = "txtApartment";
			this.txtApartment.Size = new System.Drawing.Size(222, 20);
			this.txtApartment.TabIndex = 13;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(8, 214);
			label12.Name = "label12";
			label12.Text = "Индекс";
			// 
			// txtZip
			// 
			this.txtZip.Location = new System.Drawing.Point(150, 211);
			this.txtZip.Name = "txtZip";
			this.txtZip.Size = new System.Drawing.Size(222, 20);
			this.txtZip.TabIndex = 14;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(404, 12);
			label13.Name = "label13";
			label13.Text = "Краткое содержание устного обращения (аннотация)";
			// 
			// txtComment
			// 
			this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtComment.Multiline = true;
			this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtComment.Location = new System.Drawing.Point(404, 30);
			this.txtComment.Name = "txtComment";
			this.txtComment.Size = new System.Drawing.Size(384, 120);
			this.txtComment.TabIndex = 15;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.Location = new System.Drawing.Point(404, 158);
			label14.Name = "label14";
			label14.Text = "Вопросы (по типовому общероссийскому классификатору обращений)";
			// 
			// lstQuestions
			// 
			this.lstQuestions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lstQuestions.FormattingEnabled = true;
			this.lstQuestions.HorizontalScrollbar = true;
			this.lstQuestions.IntegralHeight = false;
			this.lstQuestions.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstQuestions.Location = new System.Drawing.Point(404, 176);
			this.lstQuestions.Name = "lstQuestions";
			this.lstQuestions.Size = new System.Drawing.Size(384, 190);
			this.lstQuestions.TabIndex = 16;
			// 
			// cmdAddQuestion
			// 
			this.cmdAddQuestion.Text = "Добавить";
			this.cmdAddQuestion.UseVisualStyleBackColor = true;
			this.cmdAddQuestion.Location = new System.Drawing.Point(404, 372);
			this.cmdAddQuestion.Name = "cmdAddQuestion";
			this.cmdAddQuestion.Size = new System.Drawing.Size(100, 23);
			this.cmdAddQuestion.TabIndex = 17;
			this.cmdAddQuestion.Click += new System.EventHandler(this.cmdAddQuestion_Click);
			// 
			// cmdRemoveQuestion
			// 
			this.cmdRemoveQuestion.Text = "Удалить";
			this.cmdRemoveQuestion.UseVisualStyleBackColor = true;
			this.cmdRemoveQuestion.Location = new System.Drawing.Point(510, 372);
			this.cmdRemoveQuestion.Name = "cmdRemoveQuestion";
			this.cmdRemoveQuestion.Size = new System.Drawing.Size(100, 23);
			this.cmdRemoveQuestion.TabIndex = 18;
			this.cmdRemoveQuestion.Click += new System.EventHandler(this.cmdRemoveQuestion_Click);
			// 
			// grpResponse
			// 
			this.grpResponse.Controls.Add(label15);
			this.grpResponse.Controls.Add(this.cbResponseType);
			this.grpResponse.Controls.Add(label16);
			this.grpResponse.Controls.Add(this.txtResponseComment);
			this.grpResponse.Controls.Add(label17);
			this.grpResponse.Controls.Add(this.cbSelectedDepartment);
			this.grpResponse.Controls.Add(this.grpCallRequest);
			this.grpResponse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grpResponse.Location = new System.Drawing.Point(12, 406);
			this.grpResponse.Name = "grpResponse";
			this.grpResponse.Size = new System.Drawing.Size(776, 288);
			this.grpResponse.TabIndex = 19;
			this.grpResponse.TabStop = false;
			this.grpResponse.Text = "Решение, принятое по устному обращению";
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.Location = new System.Drawing.Point(8, 25);
			label15.Name = "label15";
			label15.Text = "Решение";
			// 
			// cbResponseType
			// 
			this.cbResponseType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbResponseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbResponseType.FormattingEnabled = true;
			this.cbResponseType.Location = new System.Drawing.Point(150, 22);
			this.cbResponseType.Name = "cbResponseType";
			this.cbResponseType.Size = new System.Drawing.Size(610, 21);
			this.cbResponseType.TabIndex = 20;
			this.cbResponseType.SelectedIndexChanged += new System.EventHandler(this.cbResponseType_SelectedIndexChanged);
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(8, 52);
			label16.Name = "label16";
			label16.Text = "Содержание ответа";
			// 
			// txtResponseComment
			// 
			this.txtResponseComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtResponseComment.Multiline = true;
			this.txtResponseComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResponseComment.Location = new System.Drawing.Point(150, 49);
			this.txtResponseComment.Name = "txtResponseComment";
			this.txtResponseComment.Size = new System.Drawing.Size(610, 60);
			this.txtResponseComment.TabIndex = 21;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(8, 118);
			label17.Name = "label17";
			label17.Text = "Компетентный орган";
			// 
			// cbSelectedDepartment
			// 
			this.cbSelectedDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbSelectedDepartment.FormattingEnabled = true;
			this.cbSelectedDepartment.Location = new System.Drawing.Point(150, 115);
			this.cbSelectedDepartment.Name = "cbSelectedDepartment";
			this.cbSelectedDepartment.Size = new System.Drawing.Size(610, 21);
			this.cbSelectedDepartment.TabIndex = 22;
			// 
			// grpCallRequest
			// 
			this.grpCallRequest.Controls.Add(label18);
			this.grpCallRequest.Controls.Add(this.cbCallDepartment);
			this.grpCallRequest.Controls.Add(label19);
			this.grpCallRequest.Controls.Add(this.txtCallUserName);
			this.grpCallRequest.Controls.Add(label20);
			this.grpCallRequest.Controls.Add(this.txtCallPosition);
			this.grpCallRequest.Controls.Add(label21);
			this.grpCallRequest.Controls.Add(this.cbConnectionMode);
			this.grpCallRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grpCallRequest.Location = new System.Drawing.Point(8, 144);
			this.grpCallRequest.Name = "grpCallRequest";
			this.grpCallRequest.Size = new System.Drawing.Size(760, 136);
			this.grpCallRequest.TabIndex = 23;
			this.grpCallRequest.TabStop = false;
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(8, 25);
			label18.Name = "label18";
			label18.Text = "Орган";
			// 
			// cbCallDepartment
			// 
			this.cbCallDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbCallDepartment.FormattingEnabled = true;
			this.cbCallDepartment.Location = new System.Drawing.Point(142, 22);
			this.cbCallDepartment.Name = "cbCallDepartment";
			this.cbCallDepartment.Size = new System.Drawing.Size(610, 21);
			this.cbCallDepartment.TabIndex = 24;
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.Location = new System.Drawing.Point(8, 52);
			label19.Name = "label19";
			label19.Text = "Ф.И.О.";
			// 
			// txtCallUserName
			// 
			this.txtCallUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCallUserName.Location = new System.Drawing.Point(142, 49);
			this.txtCallUserName.Name = "txtCallUserName";
			this.txtCallUserName.Size = new System.Drawing.Size(610, 20);
			this.txtCallUserName.TabIndex = 25;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(8, 79);
			label20.Name = "label20";
			label20.Text = "Должность";
			// 
			// txtCallPosition
			// 
			this.txtCallPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCallPosition.Location = new System.Drawing.Point(142, 76);
			this.txtCallPosition.Name = "txtCallPosition";
			this.txtCallPosition.Size = new System.Drawing.Size(610, 20);
			this.txtCallPosition.TabIndex = 26;
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.Location = new System.Drawing.Point(8, 106);
			label21.Name = "label21";
			label21.Text = "Вид связи";
			// 
			// cbConnectionMode
			// 
			this.cbConnectionMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cbConnectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbConnectionMode.FormattingEnabled = true;
			this.cbConnectionMode.Location = new System.Drawing.Point(142, 103);
			this.cbConnectionMode.Name = "cbConnectionMode";
			this.cbConnectionMode.Size = new System.Drawing.Size(610, 21);
			this.cbConnectionMode.TabIndex = 27;
			// 
			// panButtons
			// 
			this.panButtons.Controls.Add(this.cmdSave);
			this.panButtons.Controls.Add(this.cmdPrintCard);
			this.panButtons.Controls.Add(this.cmdPrintResponse);
			this.panButtons.Controls.Add(this.cmdNewClient);
			this.panButtons.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panButtons.AutoSize = true;
			this.panButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.panButtons.Location = new System.Drawing.Point(122, 700);
			this.panButtons.Name = "panButtons";
			this.panButtons.Size = new System.Drawing.Size(556, 29);
			this.panButtons.TabIndex = 28;
			// 
			// cmdSave
			// 
			this.cmdSave.Text = "Сохранить";
			this.cmdSave.UseVisualStyleBackColor = true;
			this.cmdSave.Location = new System.Drawing.Point(3, 3);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(133, 23);
			this.cmdSave.TabIndex = 29;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdPrintCard
			// 
			this.cmdPrintCard.Text = "Печать карточки";
			this.cmdPrintCard.UseVisualStyleBackColor = true;
			this.cmdPrintCard.Location = new System.Drawing.Point(142, 3);
			this.cmdPrintCard.Name = "cmdPrintCard";
			this.cmdPrintCard.Size = new System.Drawing.Size(133, 23);
			this.cmdPrintCard.TabIndex = 30;
			this.cmdPrintCard.Click += new System.EventHandler(this.cmdPrintCard_Click);
			// 
			// cmdPrintResponse
			// 
			this.cmdPrintResponse.Text = "Печать ответа";
			this.cmdPrintResponse.UseVisualStyleBackColor = true;
			this.cmdPrintResponse.Location = new System.Drawing.Point(281, 3);
			this.cmdPrintResponse.Name = "cmdPrintResponse";
			this.cmdPrintResponse.Size = new System.Drawing.Size(133, 23);
			this.cmdPrintResponse.TabIndex = 31;
			this.cmdPrintResponse.Click += new System.EventHandler(this.cmdPrintResponse_Click);
			// 
			// cmdNewClient
			// 
			this.cmdNewClient.Text = "Новый заявитель";
			this.cmdNewClient.UseVisualStyleBackColor = true;
			this.cmdNewClient.Location = new System.Drawing.Point(420, 3);
			this.cmdNewClient.Name = "cmdNewClient";
			this.cmdNewClient.Size = new System.Drawing.Size(133, 23);
			this.cmdNewClient.TabIndex = 32;
			this.cmdNewClient.Click += new System.EventHandler(this.cmdNewClient_Click);
			// 
			// lnkReceptionHelp
			// 
			this.lnkReceptionHelp.AutoSize = true;
			this.lnkReceptionHelp.Location = new System.Drawing.Point(12, 738);
			this.lnkReceptionHelp.Name = "lnkReceptionHelp";
			this.lnkReceptionHelp.TabIndex = 33;
			this.lnkReceptionHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReceptionHelp_LinkClicked);
			this.lnkReceptionHelp.TabStop = true;
			this.lnkReceptionHelp.Text = "Порядок приёма";
			// 
			// lnkReceptionPhones
			// 
			this.lnkReceptionPhones.AutoSize = true;
			this.lnkReceptionPhones.Location = new System.Drawing.Point(120, 738);
			this.lnkReceptionPhones.Name = "lnkReceptionPhones";
			this.lnkReceptionPhones.TabIndex = 34;
			this.lnkReceptionPhones.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReceptionPhones_LinkClicked);
			this.lnkReceptionPhones.TabStop = true;
			this.lnkReceptionPhones.Text = "Телефоны";
			// 
			// ProcessForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 760);
			this.Controls.Add(this.lnkReceptionPhones);
			this.Controls.Add(this.lnkReceptionHelp);
			this.Controls.Add(this.panButtons);
			this.Controls.Add(this.grpResponse);
			this.Controls.Add(this.cmdRemoveQuestion);
			this.Controls.Add(this.cmdAddQuestion);
			this.Controls.Add(this.lstQuestions);
			this.Controls.Add(label14);
			this.Controls.Add(this.txtComment);
			this.Controls.Add(label13);
			this.Controls.Add(this.grpAddress);
			this.Controls.Add(this.grpClient);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(816, 798);
			this.Name = "ProcessForm";
			this.Text = "Приём граждан";
			this.Load += new System.EventHandler(this.ProcessForm_Load);
			this.grpClient.ResumeLayout(false);
			this.grpClient.PerformLayout();
			this.grpAddress.ResumeLayout(false);
			this.grpAddress.PerformLayout();
			this.grpCallRequest.ResumeLayout(false);
			this.grpCallRequest.PerformLayout();
			this.grpResponse.ResumeLayout(false);
			this.grpResponse.PerformLayout();
			this.panButtons.ResumeLayout(false);
			this.panButtons.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox grpClient;
		private System.Windows.Forms.TextBox txtLastName;
		private System.Windows.Forms.TextBox txtFirstName;
		private System.Windows.Forms.TextBox txtMiddleName;
		private System.Windows.Forms.TextBox txtSocialStatus;
		private System.Windows.Forms.GroupBox grpAddress;
		private System.Windows.Forms.TextBox txtRegion;
		private System.Windows.Forms.TextBox txtRayon;
		private System.Windows.Forms.TextBox txtLocality;
		private System.Windows.Forms.TextBox txtStreet;
		private System.Windows.Forms.TextBox txtHouse;
		private System.Windows.Forms.TextBox txtBuilding;
		private System.Windows.Forms.TextBox txtApartment;
		private System.Windows.Forms.TextBox txtZip;
		private System.Windows.Forms.TextBox txtComment;
		private System.Windows.Forms.ListBox lstQuestions;
		private System.Windows.Forms.Button cmdAddQuestion;
		private System.Windows.Forms.Button cmdRemoveQuestion;
		private System.Windows.Forms.GroupBox grpResponse;
		private System.Windows.Forms.ComboBox cbResponseType;
		private System.Windows.Forms.TextBox txtResponseComment;
		private System.Windows.Forms.ComboBox cbSelectedDepartment;
		private System.Windows.Forms.GroupBox grpCallRequest;
		private System.Windows.Forms.ComboBox cbCallDepartment;
		private System.Windows.Forms.TextBox txtCallUserName;
		private System.Windows.Forms.TextBox txtCallPosition;
		private System.Windows.Forms.ComboBox cbConnectionMode;
		private System.Windows.Forms.FlowLayoutPanel panButtons;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.Button cmdPrintCard;
		private System.Windows.Forms.Button cmdPrintResponse;
		private System.Windows.Forms.Button cmdNewClient;
		private System.Windows.Forms.LinkLabel lnkReceptionHelp;
		private System.Windows.Forms.LinkLabel lnkReceptionPhones;
	}
}
