namespace bridelio
{
	partial class GroupSettings
	{
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.mCtlScrollPanel = new System.Windows.Forms.Panel();
			this.mCtlTitleInstall = new System.Windows.Forms.Label();
			this.mCtlGroupName = new System.Windows.Forms.Label();
			this.mCtlGroupNameVal = new System.Windows.Forms.TextBox();
			this.mCtlConDevice = new System.Windows.Forms.Label();
			this.mCtlConReserve = new System.Windows.Forms.Label();
			this.mCtlTitleSttAndCtl = new System.Windows.Forms.Label();
			this.mCtlModeMask = new System.Windows.Forms.Label();
			this.mCtlInPhaseMask = new System.Windows.Forms.Label();
			this.mCtlInSensorMask = new System.Windows.Forms.Label();
			this.mCtlTUSup = new System.Windows.Forms.Label();
			this.mCtlTitleShedule = new System.Windows.Forms.Label();
			this.mCtlTZone = new System.Windows.Forms.Label();
			this.mCtlTZoneVal = new System.Windows.Forms.TextBox();
			this.mCtlSWinSumSw = new System.Windows.Forms.Label();
			this.mCtlTitleLink = new System.Windows.Forms.Label();
			this.mCtlToAutoModeTo = new System.Windows.Forms.Label();
			this.mCtlToAutoModeToVal = new System.Windows.Forms.TextBox();
			this.mCtlToAutoModeToDim = new System.Windows.Forms.Label();
			this.mCtlFwUpdateTo = new System.Windows.Forms.Label();
			this.mCtlFwUpdateToVal = new System.Windows.Forms.TextBox();
			this.mCtlFwUpdateToDim = new System.Windows.Forms.Label();
			this.mCtlTitleFactory = new System.Windows.Forms.Label();
			this.mCtlFw = new System.Windows.Forms.Label();
			this.mCtlFwVal = new System.Windows.Forms.Label();
			this.mCtlChangeFw = new System.Windows.Forms.Label();
			this.mCtlApply = new System.Windows.Forms.Button();
			this.mCtlConDeviceVal = new bridelio.Views.SerialConPanel();
			this.mCtlConReserveVal = new bridelio.Views.SerialConPanel();
			this.mCtlModeMaskVal = new bridelio.Views.ControlModeMask();
			this.mCtlInPhaseMaskVal = new bridelio.Views.InPhaseMask();
			this.mCtlInSensorMaskVal = new bridelio.Views.InSensorMask();
			this.mCtlTUSupVal = new bridelio.Views.TUPanel();
			this.mCtlScrollPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mCtlScrollPanel
			// 
			this.mCtlScrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlScrollPanel.AutoScroll = true;
			this.mCtlScrollPanel.Controls.Add(this.mCtlTitleInstall);
			this.mCtlScrollPanel.Controls.Add(this.mCtlGroupName);
			this.mCtlScrollPanel.Controls.Add(this.mCtlGroupNameVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlConDevice);
			this.mCtlScrollPanel.Controls.Add(this.mCtlConDeviceVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlConReserve);
			this.mCtlScrollPanel.Controls.Add(this.mCtlConReserveVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTitleSttAndCtl);
			this.mCtlScrollPanel.Controls.Add(this.mCtlModeMask);
			this.mCtlScrollPanel.Controls.Add(this.mCtlModeMaskVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlInPhaseMask);
			this.mCtlScrollPanel.Controls.Add(this.mCtlInPhaseMaskVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlInSensorMask);
			this.mCtlScrollPanel.Controls.Add(this.mCtlInSensorMaskVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTUSup);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTUSupVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTitleShedule);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTZone);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTZoneVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlSWinSumSw);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTitleLink);
			this.mCtlScrollPanel.Controls.Add(this.mCtlToAutoModeTo);
			this.mCtlScrollPanel.Controls.Add(this.mCtlToAutoModeToVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlToAutoModeToDim);
			this.mCtlScrollPanel.Controls.Add(this.mCtlFwUpdateTo);
			this.mCtlScrollPanel.Controls.Add(this.mCtlFwUpdateToVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlFwUpdateToDim);
			this.mCtlScrollPanel.Controls.Add(this.mCtlTitleFactory);
			this.mCtlScrollPanel.Controls.Add(this.mCtlFw);
			this.mCtlScrollPanel.Controls.Add(this.mCtlFwVal);
			this.mCtlScrollPanel.Controls.Add(this.mCtlChangeFw);
			this.mCtlScrollPanel.Location = new System.Drawing.Point(0, 0);
			this.mCtlScrollPanel.Name = "mCtlScrollPanel";
			this.mCtlScrollPanel.Size = new System.Drawing.Size(408, 502);
			this.mCtlScrollPanel.TabIndex = 0;
			// 
			// mCtlTitleInstall
			// 
			this.mCtlTitleInstall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleInstall.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleInstall.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleInstall.Location = new System.Drawing.Point(3, 0);
			this.mCtlTitleInstall.Name = "mCtlTitleInstall";
			this.mCtlTitleInstall.Size = new System.Drawing.Size(407, 24);
			this.mCtlTitleInstall.TabIndex = 0;
			this.mCtlTitleInstall.Text = "Инсталляция";
			this.mCtlTitleInstall.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlGroupName
			// 
			this.mCtlGroupName.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlGroupName.Location = new System.Drawing.Point(3, 23);
			this.mCtlGroupName.Name = "mCtlGroupName";
			this.mCtlGroupName.Size = new System.Drawing.Size(87, 24);
			this.mCtlGroupName.TabIndex = 0;
			this.mCtlGroupName.Text = "Имя группы";
			this.mCtlGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlGroupNameVal
			// 
			this.mCtlGroupNameVal.BackColor = System.Drawing.Color.White;
			this.mCtlGroupNameVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCtlGroupNameVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlGroupNameVal.Location = new System.Drawing.Point(96, 28);
			this.mCtlGroupNameVal.MaxLength = 20;
			this.mCtlGroupNameVal.Name = "mCtlGroupNameVal";
			this.mCtlGroupNameVal.Size = new System.Drawing.Size(245, 19);
			this.mCtlGroupNameVal.TabIndex = 0;
			// 
			// mCtlConDevice
			// 
			this.mCtlConDevice.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlConDevice.Location = new System.Drawing.Point(3, 48);
			this.mCtlConDevice.Name = "mCtlConDevice";
			this.mCtlConDevice.Size = new System.Drawing.Size(268, 24);
			this.mCtlConDevice.TabIndex = 0;
			this.mCtlConDevice.Text = "Интерфейс подключения к счетчику";
			this.mCtlConDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlConReserve
			// 
			this.mCtlConReserve.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlConReserve.Location = new System.Drawing.Point(3, 102);
			this.mCtlConReserve.Name = "mCtlConReserve";
			this.mCtlConReserve.Size = new System.Drawing.Size(268, 24);
			this.mCtlConReserve.TabIndex = 0;
			this.mCtlConReserve.Text = "Интерфейс подключение резервный";
			this.mCtlConReserve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlTitleSttAndCtl
			// 
			this.mCtlTitleSttAndCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleSttAndCtl.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleSttAndCtl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleSttAndCtl.Location = new System.Drawing.Point(3, 157);
			this.mCtlTitleSttAndCtl.Name = "mCtlTitleSttAndCtl";
			this.mCtlTitleSttAndCtl.Size = new System.Drawing.Size(407, 24);
			this.mCtlTitleSttAndCtl.TabIndex = 0;
			this.mCtlTitleSttAndCtl.Text = "Состояние и управление";
			this.mCtlTitleSttAndCtl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlModeMask
			// 
			this.mCtlModeMask.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlModeMask.Location = new System.Drawing.Point(3, 181);
			this.mCtlModeMask.Name = "mCtlModeMask";
			this.mCtlModeMask.Size = new System.Drawing.Size(268, 24);
			this.mCtlModeMask.TabIndex = 0;
			this.mCtlModeMask.Text = "Маска режимов управления";
			this.mCtlModeMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlInPhaseMask
			// 
			this.mCtlInPhaseMask.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlInPhaseMask.Location = new System.Drawing.Point(3, 323);
			this.mCtlInPhaseMask.Name = "mCtlInPhaseMask";
			this.mCtlInPhaseMask.Size = new System.Drawing.Size(268, 24);
			this.mCtlInPhaseMask.TabIndex = 0;
			this.mCtlInPhaseMask.Text = "Маска анализа входов напряжения";
			this.mCtlInPhaseMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlInSensorMask
			// 
			this.mCtlInSensorMask.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlInSensorMask.Location = new System.Drawing.Point(3, 497);
			this.mCtlInSensorMask.Name = "mCtlInSensorMask";
			this.mCtlInSensorMask.Size = new System.Drawing.Size(268, 24);
			this.mCtlInSensorMask.TabIndex = 0;
			this.mCtlInSensorMask.Text = "Маска дискретных датчиков";
			this.mCtlInSensorMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlTUSup
			// 
			this.mCtlTUSup.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTUSup.Location = new System.Drawing.Point(3, 656);
			this.mCtlTUSup.Name = "mCtlTUSup";
			this.mCtlTUSup.Size = new System.Drawing.Size(268, 24);
			this.mCtlTUSup.TabIndex = 0;
			this.mCtlTUSup.Text = "Температура и напряжение питания";
			this.mCtlTUSup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlTitleShedule
			// 
			this.mCtlTitleShedule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleShedule.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleShedule.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleShedule.Location = new System.Drawing.Point(1, 782);
			this.mCtlTitleShedule.Name = "mCtlTitleShedule";
			this.mCtlTitleShedule.Size = new System.Drawing.Size(408, 24);
			this.mCtlTitleShedule.TabIndex = 0;
			this.mCtlTitleShedule.Text = "Расписание";
			this.mCtlTitleShedule.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlTZone
			// 
			this.mCtlTZone.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTZone.Location = new System.Drawing.Point(4, 806);
			this.mCtlTZone.Name = "mCtlTZone";
			this.mCtlTZone.Size = new System.Drawing.Size(96, 24);
			this.mCtlTZone.TabIndex = 0;
			this.mCtlTZone.Text = "Часовой пояс";
			this.mCtlTZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlTZoneVal
			// 
			this.mCtlTZoneVal.BackColor = System.Drawing.Color.White;
			this.mCtlTZoneVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCtlTZoneVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlTZoneVal.Location = new System.Drawing.Point(106, 808);
			this.mCtlTZoneVal.MaxLength = 5;
			this.mCtlTZoneVal.Name = "mCtlTZoneVal";
			this.mCtlTZoneVal.ShortcutsEnabled = false;
			this.mCtlTZoneVal.Size = new System.Drawing.Size(42, 19);
			this.mCtlTZoneVal.TabIndex = 7;
			this.mCtlTZoneVal.Text = "+0000";
			this.mCtlTZoneVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mCtlTZoneVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlValueEdit_KeyDown);
			this.mCtlTZoneVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mCtlValueEdit_KeyPress);
			this.mCtlTZoneVal.Leave += new System.EventHandler(this.mCtlValueEdit_Leave);
			// 
			// mCtlSWinSumSw
			// 
			this.mCtlSWinSumSw.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlSWinSumSw.ForeColor = System.Drawing.SystemColors.GrayText;
			this.mCtlSWinSumSw.Location = new System.Drawing.Point(4, 830);
			this.mCtlSWinSumSw.Name = "mCtlSWinSumSw";
			this.mCtlSWinSumSw.Size = new System.Drawing.Size(268, 24);
			this.mCtlSWinSumSw.TabIndex = 0;
			this.mCtlSWinSumSw.Text = "Переход на летнее и зимнее время";
			this.mCtlSWinSumSw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlTitleLink
			// 
			this.mCtlTitleLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleLink.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleLink.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleLink.Location = new System.Drawing.Point(4, 854);
			this.mCtlTitleLink.Name = "mCtlTitleLink";
			this.mCtlTitleLink.Size = new System.Drawing.Size(407, 24);
			this.mCtlTitleLink.TabIndex = 0;
			this.mCtlTitleLink.Text = "Связь";
			this.mCtlTitleLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlToAutoModeTo
			// 
			this.mCtlToAutoModeTo.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlToAutoModeTo.Location = new System.Drawing.Point(4, 878);
			this.mCtlToAutoModeTo.Name = "mCtlToAutoModeTo";
			this.mCtlToAutoModeTo.Size = new System.Drawing.Size(268, 24);
			this.mCtlToAutoModeTo.TabIndex = 0;
			this.mCtlToAutoModeTo.Text = "Тайм-аут возврата в Автономный режим";
			this.mCtlToAutoModeTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlToAutoModeToVal
			// 
			this.mCtlToAutoModeToVal.BackColor = System.Drawing.Color.White;
			this.mCtlToAutoModeToVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCtlToAutoModeToVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlToAutoModeToVal.Location = new System.Drawing.Point(278, 880);
			this.mCtlToAutoModeToVal.MaxLength = 3;
			this.mCtlToAutoModeToVal.Name = "mCtlToAutoModeToVal";
			this.mCtlToAutoModeToVal.ShortcutsEnabled = false;
			this.mCtlToAutoModeToVal.Size = new System.Drawing.Size(30, 19);
			this.mCtlToAutoModeToVal.TabIndex = 8;
			this.mCtlToAutoModeToVal.Text = "1";
			this.mCtlToAutoModeToVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mCtlToAutoModeToVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlValueEdit_KeyDown);
			this.mCtlToAutoModeToVal.Leave += new System.EventHandler(this.mCtlValueEdit_Leave);
			// 
			// mCtlToAutoModeToDim
			// 
			this.mCtlToAutoModeToDim.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlToAutoModeToDim.Location = new System.Drawing.Point(314, 878);
			this.mCtlToAutoModeToDim.Name = "mCtlToAutoModeToDim";
			this.mCtlToAutoModeToDim.Size = new System.Drawing.Size(36, 24);
			this.mCtlToAutoModeToDim.TabIndex = 9;
			this.mCtlToAutoModeToDim.Text = "мин.";
			this.mCtlToAutoModeToDim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlFwUpdateTo
			// 
			this.mCtlFwUpdateTo.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlFwUpdateTo.Location = new System.Drawing.Point(4, 902);
			this.mCtlFwUpdateTo.Name = "mCtlFwUpdateTo";
			this.mCtlFwUpdateTo.Size = new System.Drawing.Size(268, 24);
			this.mCtlFwUpdateTo.TabIndex = 0;
			this.mCtlFwUpdateTo.Text = "Таймаут сброса режима обновления ПО";
			this.mCtlFwUpdateTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlFwUpdateToVal
			// 
			this.mCtlFwUpdateToVal.BackColor = System.Drawing.Color.White;
			this.mCtlFwUpdateToVal.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.mCtlFwUpdateToVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlFwUpdateToVal.Location = new System.Drawing.Point(278, 904);
			this.mCtlFwUpdateToVal.MaxLength = 3;
			this.mCtlFwUpdateToVal.Name = "mCtlFwUpdateToVal";
			this.mCtlFwUpdateToVal.ShortcutsEnabled = false;
			this.mCtlFwUpdateToVal.Size = new System.Drawing.Size(30, 19);
			this.mCtlFwUpdateToVal.TabIndex = 9;
			this.mCtlFwUpdateToVal.Text = "1";
			this.mCtlFwUpdateToVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mCtlFwUpdateToVal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mCtlValueEdit_KeyDown);
			this.mCtlFwUpdateToVal.Leave += new System.EventHandler(this.mCtlValueEdit_Leave);
			// 
			// mCtlFwUpdateToDim
			// 
			this.mCtlFwUpdateToDim.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlFwUpdateToDim.Location = new System.Drawing.Point(314, 902);
			this.mCtlFwUpdateToDim.Name = "mCtlFwUpdateToDim";
			this.mCtlFwUpdateToDim.Size = new System.Drawing.Size(36, 24);
			this.mCtlFwUpdateToDim.TabIndex = 0;
			this.mCtlFwUpdateToDim.Text = "мин.";
			this.mCtlFwUpdateToDim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlTitleFactory
			// 
			this.mCtlTitleFactory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlTitleFactory.BackColor = System.Drawing.Color.LightGray;
			this.mCtlTitleFactory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.mCtlTitleFactory.Location = new System.Drawing.Point(4, 926);
			this.mCtlTitleFactory.Name = "mCtlTitleFactory";
			this.mCtlTitleFactory.Size = new System.Drawing.Size(407, 24);
			this.mCtlTitleFactory.TabIndex = 0;
			this.mCtlTitleFactory.Text = "Заводские настройки";
			this.mCtlTitleFactory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// mCtlFw
			// 
			this.mCtlFw.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlFw.Location = new System.Drawing.Point(4, 950);
			this.mCtlFw.Name = "mCtlFw";
			this.mCtlFw.Size = new System.Drawing.Size(238, 24);
			this.mCtlFw.TabIndex = 0;
			this.mCtlFw.Text = "Программная версия Контроллеров";
			this.mCtlFw.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlFwVal
			// 
			this.mCtlFwVal.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlFwVal.Location = new System.Drawing.Point(248, 950);
			this.mCtlFwVal.Name = "mCtlFwVal";
			this.mCtlFwVal.Size = new System.Drawing.Size(48, 24);
			this.mCtlFwVal.TabIndex = 0;
			this.mCtlFwVal.Text = "X.XX";
			this.mCtlFwVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// mCtlChangeFw
			// 
			this.mCtlChangeFw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlChangeFw.BackColor = System.Drawing.SystemColors.ControlDark;
			this.mCtlChangeFw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mCtlChangeFw.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlChangeFw.Location = new System.Drawing.Point(327, 950);
			this.mCtlChangeFw.Name = "mCtlChangeFw";
			this.mCtlChangeFw.Size = new System.Drawing.Size(84, 24);
			this.mCtlChangeFw.TabIndex = 8;
			this.mCtlChangeFw.Text = "Изменить";
			this.mCtlChangeFw.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.mCtlChangeFw.Click += new System.EventHandler(this.mCtlChangeFw_Click);
			// 
			// mCtlApply
			// 
			this.mCtlApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.mCtlApply.BackColor = System.Drawing.SystemColors.ControlDark;
			this.mCtlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.mCtlApply.Font = new System.Drawing.Font("Arial Narrow", 12F);
			this.mCtlApply.Location = new System.Drawing.Point(0, 528);
			this.mCtlApply.Name = "mCtlApply";
			this.mCtlApply.Size = new System.Drawing.Size(407, 29);
			this.mCtlApply.TabIndex = 10;
			this.mCtlApply.Text = "Применить";
			this.mCtlApply.UseVisualStyleBackColor = false;
			this.mCtlApply.Click += new System.EventHandler(this.mCtlApply_Click);
			// 
			// mCtlConDeviceVal
			// 
			this.mCtlConDeviceVal.Baudrate = 0;
			this.mCtlConDeviceVal.Format = 8;
			this.mCtlConDeviceVal.Location = new System.Drawing.Point(3, 75);
			this.mCtlConDeviceVal.MaximumSize = new System.Drawing.Size(338, 24);
			this.mCtlConDeviceVal.MinimumSize = new System.Drawing.Size(338, 24);
			this.mCtlConDeviceVal.Name = "mCtlConDeviceVal";
			this.mCtlConDeviceVal.Size = new System.Drawing.Size(338, 24);
			this.mCtlConDeviceVal.TabIndex = 1;
			// 
			// mCtlConReserveVal
			// 
			this.mCtlConReserveVal.Baudrate = 0;
			this.mCtlConReserveVal.Format = 8;
			this.mCtlConReserveVal.Location = new System.Drawing.Point(3, 130);
			this.mCtlConReserveVal.MaximumSize = new System.Drawing.Size(338, 24);
			this.mCtlConReserveVal.MinimumSize = new System.Drawing.Size(338, 24);
			this.mCtlConReserveVal.Name = "mCtlConReserveVal";
			this.mCtlConReserveVal.Size = new System.Drawing.Size(338, 24);
			this.mCtlConReserveVal.TabIndex = 2;
			// 
			// mCtlModeMaskVal
			// 
			this.mCtlModeMaskVal.Location = new System.Drawing.Point(7, 208);
			this.mCtlModeMaskVal.Mark = -1;
			this.mCtlModeMaskVal.Mask = 1;
			this.mCtlModeMaskVal.MaskChangeAllow = true;
			this.mCtlModeMaskVal.Name = "mCtlModeMaskVal";
			this.mCtlModeMaskVal.Size = new System.Drawing.Size(192, 112);
			this.mCtlModeMaskVal.TabIndex = 3;
			// 
			// mCtlInPhaseMaskVal
			// 
			this.mCtlInPhaseMaskVal.ChangeAllow = true;
			this.mCtlInPhaseMaskVal.Location = new System.Drawing.Point(7, 350);
			this.mCtlInPhaseMaskVal.Name = "mCtlInPhaseMaskVal";
			this.mCtlInPhaseMaskVal.Size = new System.Drawing.Size(300, 144);
			this.mCtlInPhaseMaskVal.TabIndex = 4;
			// 
			// mCtlInSensorMaskVal
			// 
			this.mCtlInSensorMaskVal.Allow = 0;
			this.mCtlInSensorMaskVal.ChangeAllow = true;
			this.mCtlInSensorMaskVal.Location = new System.Drawing.Point(7, 524);
			this.mCtlInSensorMaskVal.Name = "mCtlInSensorMaskVal";
			this.mCtlInSensorMaskVal.Names = new string[] {
				"Охрана",
				"Освещенность",
				"",
				""};
			this.mCtlInSensorMaskVal.Raise = 0;
			this.mCtlInSensorMaskVal.Size = new System.Drawing.Size(323, 129);
			this.mCtlInSensorMaskVal.TabIndex = 5;
			// 
			// mCtlTUSupVal
			// 
			this.mCtlTUSupVal.Editable = true;
			this.mCtlTUSupVal.Location = new System.Drawing.Point(7, 683);
			this.mCtlTUSupVal.MaximumSize = new System.Drawing.Size(334, 96);
			this.mCtlTUSupVal.MinimumSize = new System.Drawing.Size(334, 72);
			this.mCtlTUSupVal.Name = "mCtlTUSupVal";
			this.mCtlTUSupVal.Size = new System.Drawing.Size(334, 96);
			this.mCtlTUSupVal.TabIndex = 6;
			this.mCtlTUSupVal.Tmax = float.NaN;
			this.mCtlTUSupVal.Tmin = float.NaN;
			this.mCtlTUSupVal.Tval = float.NaN;
			this.mCtlTUSupVal.Umax = float.NaN;
			this.mCtlTUSupVal.Umin = float.NaN;
			this.mCtlTUSupVal.Uval = float.NaN;
			// 
			// GroupSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(408, 558);
			this.Controls.Add(this.mCtlApply);
			this.Controls.Add(this.mCtlScrollPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "GroupSettings";
			this.Text = "Группа";
			this.mCtlScrollPanel.ResumeLayout(false);
			this.mCtlScrollPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel mCtlScrollPanel;
		private System.Windows.Forms.Label mCtlTitleInstall;
		private System.Windows.Forms.Label mCtlConDevice;
		private System.Windows.Forms.Label mCtlGroupName;
		private System.Windows.Forms.Label mCtlTitleSttAndCtl;
		private bridelio.Views.SerialConPanel mCtlConReserveVal;
		private bridelio.Views.SerialConPanel mCtlConDeviceVal;
		private System.Windows.Forms.Label mCtlConReserve;
		private System.Windows.Forms.Label mCtlModeMask;
		private bridelio.Views.InSensorMask mCtlInSensorMaskVal;
		private System.Windows.Forms.Label mCtlInSensorMask;
		private bridelio.Views.InPhaseMask mCtlInPhaseMaskVal;
		private System.Windows.Forms.Label mCtlInPhaseMask;
		private bridelio.Views.ControlModeMask mCtlModeMaskVal;
		private System.Windows.Forms.Label mCtlChangeFw;
		private System.Windows.Forms.Label mCtlFw;
		private System.Windows.Forms.Label mCtlTitleFactory;
		private System.Windows.Forms.Label mCtlFwUpdateTo;
		private System.Windows.Forms.Label mCtlToAutoModeTo;
		private System.Windows.Forms.Label mCtlTitleLink;
		private System.Windows.Forms.Label mCtlSWinSumSw;
		private System.Windows.Forms.Label mCtlTZone;
		private System.Windows.Forms.Label mCtlTitleShedule;
		private bridelio.Views.TUPanel mCtlTUSupVal;
		private System.Windows.Forms.Label mCtlTUSup;
		private System.Windows.Forms.Label mCtlFwVal;
		private System.Windows.Forms.Label mCtlFwUpdateToDim;
		private System.Windows.Forms.TextBox mCtlGroupNameVal;
		private System.Windows.Forms.Label mCtlToAutoModeToDim;
		private System.Windows.Forms.TextBox mCtlTZoneVal;
		private System.Windows.Forms.TextBox mCtlToAutoModeToVal;
		private System.Windows.Forms.TextBox mCtlFwUpdateToVal;
		private System.Windows.Forms.Button mCtlApply;
	}
}
