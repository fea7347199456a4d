using System.Windows.Forms;

namespace PelleVex;

public partial class frmProfile : Form
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new(typeof(frmProfile));
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.textBox_ID = new System.Windows.Forms.TextBox();
        this.textBox_backupLocation = new System.Windows.Forms.TextBox();
        this.button_Save = new System.Windows.Forms.Button();
        this.label3 = new System.Windows.Forms.Label();
        this.textBox_BackupName = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.button_Cancel = new System.Windows.Forms.Button();
        this.label6 = new System.Windows.Forms.Label();
        this.checkBox_KeepOlder = new System.Windows.Forms.CheckBox();
        this.label10 = new System.Windows.Forms.Label();
        this.checkBox_StopAndSave = new System.Windows.Forms.CheckBox();
        this.label12 = new System.Windows.Forms.Label();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.textBox_Username = new System.Windows.Forms.TextBox();
        this.textBox_Password = new System.Windows.Forms.TextBox();
        this.label15 = new System.Windows.Forms.Label();
        this.button_BackupLocation = new System.Windows.Forms.Button();
        this.button_Refresh = new System.Windows.Forms.Button();
        this.label18 = new System.Windows.Forms.Label();
        this.textBox_Host = new System.Windows.Forms.TextBox();
        this.label19 = new System.Windows.Forms.Label();
        this.comboBox_Port = new System.Windows.Forms.ComboBox();
        this.label20 = new System.Windows.Forms.Label();
        this.checkBox_SSL = new System.Windows.Forms.CheckBox();
        this.label21 = new System.Windows.Forms.Label();
        this.textBox_EmailFrom = new System.Windows.Forms.TextBox();
        this.label22 = new System.Windows.Forms.Label();
        this.comboBox_SecurityProtocolType = new System.Windows.Forms.ComboBox();
        this.label23 = new System.Windows.Forms.Label();
        this.textBox_EmailTo = new System.Windows.Forms.TextBox();
        this.checkBox_showPassword = new System.Windows.Forms.CheckBox();
        this.label24 = new System.Windows.Forms.Label();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.button_OffsiteBackupLocation = new System.Windows.Forms.Button();
        this.label11 = new System.Windows.Forms.Label();
        this.comboBox_CompressLvl = new System.Windows.Forms.ComboBox();
        this.label9 = new System.Windows.Forms.Label();
        this.checkBox_Compressed = new System.Windows.Forms.CheckBox();
        this.label8 = new System.Windows.Forms.Label();
        this.textBox_OffsiteBackupLocation = new System.Windows.Forms.TextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.checkBox_ShowCompPass = new System.Windows.Forms.CheckBox();
        this.textBox_CompPass = new System.Windows.Forms.TextBox();
        this.label25 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.checkBox_offsite = new System.Windows.Forms.CheckBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.label_Region = new System.Windows.Forms.Label();
        this.comboBox_Region = new System.Windows.Forms.ComboBox();
        this.label31 = new System.Windows.Forms.Label();
        this.checkBox_Show_Secret_Access_Key = new System.Windows.Forms.CheckBox();
        this.label30 = new System.Windows.Forms.Label();
        this.checkBox_Show_Access_Key = new System.Windows.Forms.CheckBox();
        this.textBox_Secret_Access_Key = new System.Windows.Forms.TextBox();
        this.textBox_Access_Key = new System.Windows.Forms.TextBox();
        this.textBox_Bucket_Name = new System.Windows.Forms.TextBox();
        this.label_Secret_Access_key = new System.Windows.Forms.Label();
        this.label_Bucket_Name = new System.Windows.Forms.Label();
        this.label_Access_key = new System.Windows.Forms.Label();
        this.checkBox_AWS = new System.Windows.Forms.CheckBox();
        this.label_AWS = new System.Windows.Forms.Label();
        this.comboBox_VMName = new System.Windows.Forms.ComboBox();
        this.button_TestEmail_Settings = new System.Windows.Forms.Button();
        this.checkBox_Daily = new System.Windows.Forms.CheckBox();
        this.checkBox_Weekly = new System.Windows.Forms.CheckBox();
        this.checkBox_Monthly = new System.Windows.Forms.CheckBox();
        this.checkBox_Monday = new System.Windows.Forms.CheckBox();
        this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
        this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
        this.checkBox_Tuesday = new System.Windows.Forms.CheckBox();
        this.checkBox_Wednesday = new System.Windows.Forms.CheckBox();
        this.checkBox_Thursday = new System.Windows.Forms.CheckBox();
        this.checkBox_Friday = new System.Windows.Forms.CheckBox();
        this.checkBox_Saturday = new System.Windows.Forms.CheckBox();
        this.checkBox_Sunday = new System.Windows.Forms.CheckBox();
        this.label17 = new System.Windows.Forms.Label();
        this.checkBox_OneTime = new System.Windows.Forms.CheckBox();
        this.checkBox_1d = new System.Windows.Forms.CheckBox();
        this.checkBox_2d = new System.Windows.Forms.CheckBox();
        this.checkBox_3d = new System.Windows.Forms.CheckBox();
        this.checkBox_4d = new System.Windows.Forms.CheckBox();
        this.checkBox_5d = new System.Windows.Forms.CheckBox();
        this.checkBox_6d = new System.Windows.Forms.CheckBox();
        this.checkBox_7d = new System.Windows.Forms.CheckBox();
        this.checkBox_8d = new System.Windows.Forms.CheckBox();
        this.checkBox_9d = new System.Windows.Forms.CheckBox();
        this.checkBox_10d = new System.Windows.Forms.CheckBox();
        this.checkBox_11d = new System.Windows.Forms.CheckBox();
        this.checkBox_12d = new System.Windows.Forms.CheckBox();
        this.checkBox_13d = new System.Windows.Forms.CheckBox();
        this.checkBox_14d = new System.Windows.Forms.CheckBox();
        this.checkBox_15d = new System.Windows.Forms.CheckBox();
        this.checkBox_16d = new System.Windows.Forms.CheckBox();
        this.checkBox_17d = new System.Windows.Forms.CheckBox();
        this.checkBox_18d = new System.Windows.Forms.CheckBox();
        this.checkBox_19d = new System.Windows.Forms.CheckBox();
        this.checkBox_20d = new System.Windows.Forms.CheckBox();
        this.checkBox_21d = new System.Windows.Forms.CheckBox();
        this.checkBox_22d = new System.Windows.Forms.CheckBox();
        this.checkBox_23d = new System.Windows.Forms.CheckBox();
        this.checkBox_24d = new System.Windows.Forms.CheckBox();
        this.checkBox_25d = new System.Windows.Forms.CheckBox();
        this.checkBox_26d = new System.Windows.Forms.CheckBox();
        this.checkBox_27d = new System.Windows.Forms.CheckBox();
        this.checkBox_28d = new System.Windows.Forms.CheckBox();
        this.checkBox_29d = new System.Windows.Forms.CheckBox();
        this.checkBox_30d = new System.Windows.Forms.CheckBox();
        this.checkBox_31d = new System.Windows.Forms.CheckBox();
        this.checkBox_LastDay = new System.Windows.Forms.CheckBox();
        this.label_Username = new System.Windows.Forms.Label();
        this.textBox1_Username = new System.Windows.Forms.TextBox();
        this.label_Pass = new System.Windows.Forms.Label();
        this.textBox_Pass = new System.Windows.Forms.TextBox();
        this.label_Descr = new System.Windows.Forms.Label();
        this.richTextBox_Descr = new System.Windows.Forms.RichTextBox();
        this.label270 = new System.Windows.Forms.Label();
        this.checkBox_ShowSchedulePass = new System.Windows.Forms.CheckBox();
        this.label_Upto = new System.Windows.Forms.Label();
        this.button1 = new System.Windows.Forms.Button();
        this.label27 = new System.Windows.Forms.Label();
        this.textBox_TaskNameStandard = new System.Windows.Forms.TextBox();
        this.textBox_TaskName = new System.Windows.Forms.TextBox();
        this.button_CalculateSize = new System.Windows.Forms.Button();
        this.label16 = new System.Windows.Forms.Label();
        this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
        this.checkBox_Retention = new System.Windows.Forms.CheckBox();
        this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        this.textBox_ExecuteBefore = new System.Windows.Forms.TextBox();
        this.textBox_ExecuteAfter = new System.Windows.Forms.TextBox();
        this.label26 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.linkLabel_ExecuteBefore = new System.Windows.Forms.LinkLabel();
        this.linkLabel_ExecuteAFter = new System.Windows.Forms.LinkLabel();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.General = new System.Windows.Forms.TabPage();
        this.button2 = new System.Windows.Forms.Button();
        this.richTextBox_Remarks = new System.Windows.Forms.RichTextBox();
        this.label29 = new System.Windows.Forms.Label();
        this.checkBox_Offline_disk = new System.Windows.Forms.CheckBox();
        this.Email_Settings = new System.Windows.Forms.TabPage();
        this.Task_Scheduler_Settings = new System.Windows.Forms.TabPage();
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)numericUpDown1).BeginInit();
        tabControl1.SuspendLayout();
        General.SuspendLayout();
        Email_Settings.SuspendLayout();
        Task_Scheduler_Settings.SuspendLayout();
        SuspendLayout();
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(7, 382);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(18, 15);
        label1.TabIndex = 0;
        label1.Text = "ID";
        label1.Visible = false;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(7, 125);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(95, 15);
        label2.TabIndex = 1111;
        label2.Text = "Backup Location";
        // 
        // textBox_ID
        // 
        textBox_ID.Enabled = false;
        textBox_ID.Location = new System.Drawing.Point(7, 400);
        textBox_ID.Name = "textBox_ID";
        textBox_ID.Size = new System.Drawing.Size(360, 23);
        textBox_ID.TabIndex = 0;
        textBox_ID.Visible = false;
        // 
        // textBox_backupLocation
        // 
        textBox_backupLocation.Enabled = false;
        textBox_backupLocation.Location = new System.Drawing.Point(8, 144);
        textBox_backupLocation.Name = "textBox_backupLocation";
        textBox_backupLocation.Size = new System.Drawing.Size(314, 23);
        textBox_backupLocation.TabIndex = 4;
        toolTip1.SetToolTip(textBox_backupLocation, "Select a backup location. \r\nDuring backup, a new folder with the VM name will be created.");
        this.textBox_backupLocation.MouseHover += new System.EventHandler(this.textBox_backupLocation_MouseHover);
        // 
        // button_Save
        // 
        button_Save.Location = new System.Drawing.Point(914, 490);
        button_Save.Name = "button_Save";
        button_Save.Size = new System.Drawing.Size(84, 23);
        button_Save.TabIndex = 73;
        button_Save.Text = "&Save";
        button_Save.UseVisualStyleBackColor = true;
        button_Save.Click += new System.EventHandler(this.button_Save_Click);
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(8, 18);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(39, 15);
        label3.TabIndex = 555;
        label3.Text = "Name";
        // 
        // textBox_BackupName
        // 
        textBox_BackupName.Location = new System.Drawing.Point(8, 36);
        textBox_BackupName.Name = "textBox_BackupName";
        textBox_BackupName.Size = new System.Drawing.Size(358, 23);
        textBox_BackupName.TabIndex = 1;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(8, 69);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(60, 15);
        label4.TabIndex = 7777;
        label4.Text = "VM Name";
        // 
        // button_Cancel
        // 
        button_Cancel.Location = new System.Drawing.Point(1018, 490);
        button_Cancel.Name = "button_Cancel";
        button_Cancel.Size = new System.Drawing.Size(86, 23);
        button_Cancel.TabIndex = 74;
        button_Cancel.Text = "&Close";
        button_Cancel.UseVisualStyleBackColor = true;
        button_Cancel.Click += new System.EventHandler(this.button1_Click);
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new System.Drawing.Point(42, 587);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(65, 15);
        label6.TabIndex = 1111;
        label6.Text = "Keep Older";
        label6.Visible = false;
        // 
        // checkBox_KeepOlder
        // 
        checkBox_KeepOlder.AutoSize = true;
        checkBox_KeepOlder.Location = new System.Drawing.Point(21, 587);
        checkBox_KeepOlder.Name = "checkBox_KeepOlder";
        checkBox_KeepOlder.Size = new System.Drawing.Size(15, 14);
        checkBox_KeepOlder.TabIndex = 5;
        checkBox_KeepOlder.UseVisualStyleBackColor = true;
        checkBox_KeepOlder.Visible = false;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(22, 294);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(180, 15);
        label10.TabIndex = 1999;
        label10.Text = "Stop and save VM before backup\r\n";
        label10.Click += new System.EventHandler(this.label10_Click);
        // 
        // checkBox_StopAndSave
        // 
        checkBox_StopAndSave.AutoSize = true;
        checkBox_StopAndSave.Location = new System.Drawing.Point(6, 295);
        checkBox_StopAndSave.Name = "checkBox_StopAndSave";
        checkBox_StopAndSave.Size = new System.Drawing.Size(15, 14);
        checkBox_StopAndSave.TabIndex = 6;
        checkBox_StopAndSave.UseVisualStyleBackColor = true;
        this.checkBox_StopAndSave.CheckedChanged += new System.EventHandler(this.checkBox_StopAndSave_CheckedChanged);
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.BackColor = System.Drawing.SystemColors.Highlight;
        label12.ForeColor = System.Drawing.SystemColors.Control;
        label12.Location = new System.Drawing.Point(271, 422);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(65, 15);
        label12.TabIndex = 23;
        label12.Text = "G e n e r a l";
        label12.Visible = false;
        label12.Click += new System.EventHandler(this.label12_Click);
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.BackColor = System.Drawing.SystemColors.Highlight;
        label13.ForeColor = System.Drawing.SystemColors.Control;
        label13.Location = new System.Drawing.Point(953, 177);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(120, 15);
        label13.TabIndex = 24;
        label13.Text = "E m a i l   S e t t i n g s";
        label13.Visible = false;
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.Location = new System.Drawing.Point(7, 15);
        label14.Name = "label14";
        label14.Size = new System.Drawing.Size(60, 15);
        label14.TabIndex = 25;
        label14.Text = "Username";
        label14.Click += new System.EventHandler(this.label14_Click);
        // 
        // textBox_Username
        // 
        textBox_Username.Location = new System.Drawing.Point(7, 33);
        textBox_Username.Name = "textBox_Username";
        textBox_Username.Size = new System.Drawing.Size(301, 23);
        textBox_Username.TabIndex = 13;
        this.textBox_Username.TextChanged += new System.EventHandler(this.textBox_Username_TextChanged);
        // 
        // textBox_Password
        // 
        textBox_Password.Location = new System.Drawing.Point(6, 100);
        textBox_Password.Name = "textBox_Password";
        textBox_Password.Size = new System.Drawing.Size(301, 23);
        textBox_Password.TabIndex = 14;
        this.textBox_Password.TextChanged += new System.EventHandler(this.textBox_Password_TextChanged);
        // 
        // label15
        // 
        label15.AutoSize = true;
        label15.Location = new System.Drawing.Point(7, 79);
        label15.Name = "label15";
        label15.Size = new System.Drawing.Size(57, 15);
        label15.TabIndex = 28;
        label15.Text = "Password";
        label15.Click += new System.EventHandler(this.label15_Click);
        // 
        // button_BackupLocation
        // 
        button_BackupLocation.Location = new System.Drawing.Point(329, 143);
        button_BackupLocation.Name = "button_BackupLocation";
        button_BackupLocation.Size = new System.Drawing.Size(38, 22);
        button_BackupLocation.TabIndex = 4;
        button_BackupLocation.Text = "...";
        button_BackupLocation.UseVisualStyleBackColor = true;
        this.button_BackupLocation.Click += new System.EventHandler(this.button_BackupLocation_Click);
        this.button_BackupLocation.MouseHover += new System.EventHandler(this.button_BackupLocation_MouseHover);
        // 
        // button_Refresh
        // 
        button_Refresh.Location = new System.Drawing.Point(312, 88);
        button_Refresh.Name = "button_Refresh";
        button_Refresh.Size = new System.Drawing.Size(56, 22);
        button_Refresh.TabIndex = 3;
        button_Refresh.Text = "Refresh";
        button_Refresh.UseVisualStyleBackColor = true;
        this.button_Refresh.Click += new System.EventHandler(this.button_Refresh_Click);
        // 
        // label18
        // 
        label18.AutoSize = true;
        label18.Location = new System.Drawing.Point(7, 147);
        label18.Name = "label18";
        label18.Size = new System.Drawing.Size(32, 15);
        label18.TabIndex = 35;
        label18.Text = "Host";
        label18.Click += new System.EventHandler(this.label18_Click);
        // 
        // textBox_Host
        // 
        textBox_Host.Location = new System.Drawing.Point(7, 169);
        textBox_Host.Name = "textBox_Host";
        textBox_Host.Size = new System.Drawing.Size(301, 23);
        textBox_Host.TabIndex = 15;
        this.textBox_Host.TextChanged += new System.EventHandler(this.textBox_Host_TextChanged);
        // 
        // label19
        // 
        label19.AutoSize = true;
        label19.Location = new System.Drawing.Point(7, 219);
        label19.Name = "label19";
        label19.Size = new System.Drawing.Size(29, 15);
        label19.TabIndex = 37;
        label19.Text = "Port";
        label19.Click += new System.EventHandler(this.label19_Click);
        // 
        // comboBox_Port
        // 
        comboBox_Port.FormattingEnabled = true;
        comboBox_Port.Items.AddRange(new object[] {
            "25",
            "587",
            "465",
            "2525"});
        comboBox_Port.Location = new System.Drawing.Point(6, 237);
        comboBox_Port.Name = "comboBox_Port";
        comboBox_Port.Size = new System.Drawing.Size(301, 23);
        comboBox_Port.TabIndex = 16;
        this.comboBox_Port.SelectedIndexChanged += new System.EventHandler(this.comboBox_Port_SelectedIndexChanged);
        // 
        // label20
        // 
        label20.AutoSize = true;
        label20.Location = new System.Drawing.Point(42, 569);
        label20.Name = "label20";
        label20.Size = new System.Drawing.Size(25, 15);
        label20.TabIndex = 39;
        label20.Text = "SSL";
        label20.Visible = false;
        label20.Click += new System.EventHandler(this.label20_Click);
        // 
        // checkBox_SSL
        // 
        checkBox_SSL.AutoSize = true;
        checkBox_SSL.Location = new System.Drawing.Point(16, 569);
        checkBox_SSL.Name = "checkBox_SSL";
        checkBox_SSL.Size = new System.Drawing.Size(15, 14);
        checkBox_SSL.TabIndex = 17;
        checkBox_SSL.UseVisualStyleBackColor = true;
        checkBox_SSL.Visible = false;
        this.checkBox_SSL.CheckedChanged += new System.EventHandler(this.checkBox_SSL_CheckedChanged);
        // 
        // label21
        // 
        label21.AutoSize = true;
        label21.Location = new System.Drawing.Point(397, 14);
        label21.Name = "label21";
        label21.Size = new System.Drawing.Size(67, 15);
        label21.TabIndex = 41;
        label21.Text = "Email From";
        label21.Click += new System.EventHandler(this.label21_Click);
        // 
        // textBox_EmailFrom
        // 
        textBox_EmailFrom.Location = new System.Drawing.Point(397, 33);
        textBox_EmailFrom.Name = "textBox_EmailFrom";
        textBox_EmailFrom.Size = new System.Drawing.Size(301, 23);
        textBox_EmailFrom.TabIndex = 18;
        this.textBox_EmailFrom.TextChanged += new System.EventHandler(this.textBox_EmailFrom_TextChanged);
        // 
        // label22
        // 
        label22.AutoSize = true;
        label22.Location = new System.Drawing.Point(397, 82);
        label22.Name = "label22";
        label22.Size = new System.Drawing.Size(124, 15);
        label22.TabIndex = 43;
        label22.Text = "Security Protocol Type";
        label22.Click += new System.EventHandler(this.label22_Click);
        // 
        // comboBox_SecurityProtocolType
        // 
        comboBox_SecurityProtocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBox_SecurityProtocolType.FormattingEnabled = true;
        comboBox_SecurityProtocolType.Items.AddRange(new object[] {
            "none",
            "ssl3",
            "tls",
            "tls11",
            "tls12"});
        comboBox_SecurityProtocolType.Location = new System.Drawing.Point(397, 100);
        comboBox_SecurityProtocolType.Name = "comboBox_SecurityProtocolType";
        comboBox_SecurityProtocolType.Size = new System.Drawing.Size(295, 23);
        comboBox_SecurityProtocolType.TabIndex = 19;
        this.comboBox_SecurityProtocolType.SelectedIndexChanged += new System.EventHandler(this.comboBox_SecurityProtocolType_SelectedIndexChanged);
        // 
        // label23
        // 
        label23.AutoSize = true;
        label23.Location = new System.Drawing.Point(397, 147);
        label23.Name = "label23";
        label23.Size = new System.Drawing.Size(51, 15);
        label23.TabIndex = 45;
        label23.Text = "Email To";
        label23.Click += new System.EventHandler(this.label23_Click);
        // 
        // textBox_EmailTo
        // 
        textBox_EmailTo.Location = new System.Drawing.Point(397, 171);
        textBox_EmailTo.Multiline = true;
        textBox_EmailTo.Name = "textBox_EmailTo";
        textBox_EmailTo.Size = new System.Drawing.Size(295, 89);
        textBox_EmailTo.TabIndex = 20;
        this.textBox_EmailTo.TextChanged += new System.EventHandler(this.textBox_EmailTo_TextChanged);
        this.textBox_EmailTo.Enter += new System.EventHandler(this.textBox_EmailTo_Enter);
        this.textBox_EmailTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_EmailTo_KeyPress);
        // 
        // checkBox_showPassword
        // 
        checkBox_showPassword.AutoSize = true;
        checkBox_showPassword.BackColor = System.Drawing.SystemColors.ActiveCaption;
        checkBox_showPassword.Location = new System.Drawing.Point(287, 80);
        checkBox_showPassword.Name = "checkBox_showPassword";
        checkBox_showPassword.Size = new System.Drawing.Size(15, 14);
        checkBox_showPassword.TabIndex = 47;
        checkBox_showPassword.UseVisualStyleBackColor = false;
        this.checkBox_showPassword.CheckedChanged += new System.EventHandler(this.checkBox_showPassword_CheckedChanged);
        // 
        // label24
        // 
        label24.AutoSize = true;
        label24.Location = new System.Drawing.Point(246, 81);
        label24.Name = "label24";
        label24.Size = new System.Drawing.Size(35, 15);
        label24.TabIndex = 48;
        label24.Text = "show";
        // 
        // button_OffsiteBackupLocation
        // 
        button_OffsiteBackupLocation.Location = new System.Drawing.Point(346, 56);
        button_OffsiteBackupLocation.Name = "button_OffsiteBackupLocation";
        button_OffsiteBackupLocation.Size = new System.Drawing.Size(38, 22);
        button_OffsiteBackupLocation.TabIndex = 2;
        button_OffsiteBackupLocation.Text = "...";
        button_OffsiteBackupLocation.UseVisualStyleBackColor = true;
        this.button_OffsiteBackupLocation.Click += new System.EventHandler(this.button_OffsiteBackupLocation_Click);
        // 
        // label11
        // 
        label11.AutoSize = true;
        label11.Location = new System.Drawing.Point(18, 126);
        label11.Name = "label11";
        label11.Size = new System.Drawing.Size(57, 15);
        label11.TabIndex = 21;
        label11.Text = "Password";
        // 
        // comboBox_CompressLvl
        // 
        comboBox_CompressLvl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        comboBox_CompressLvl.FormattingEnabled = true;
        comboBox_CompressLvl.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
        comboBox_CompressLvl.Location = new System.Drawing.Point(181, 115);
        comboBox_CompressLvl.Name = "comboBox_CompressLvl";
        comboBox_CompressLvl.Size = new System.Drawing.Size(44, 23);
        comboBox_CompressLvl.TabIndex = 11;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new System.Drawing.Point(176, 97);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(107, 15);
        label9.TabIndex = 177;
        label9.Text = "Compression Level";
        // 
        // checkBox_Compressed
        // 
        checkBox_Compressed.AutoSize = true;
        checkBox_Compressed.Location = new System.Drawing.Point(18, 98);
        checkBox_Compressed.Name = "checkBox_Compressed";
        checkBox_Compressed.Size = new System.Drawing.Size(15, 14);
        checkBox_Compressed.TabIndex = 3;
        checkBox_Compressed.UseVisualStyleBackColor = true;
        this.checkBox_Compressed.CheckedChanged += new System.EventHandler(this.checkBox_Compressed_CheckedChanged);
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Location = new System.Drawing.Point(42, 98);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(73, 15);
        label8.TabIndex = 155;
        label8.Text = "Compressed";
        // 
        // textBox_OffsiteBackupLocation
        // 
        textBox_OffsiteBackupLocation.Enabled = false;
        textBox_OffsiteBackupLocation.Location = new System.Drawing.Point(18, 56);
        textBox_OffsiteBackupLocation.Name = "textBox_OffsiteBackupLocation";
        textBox_OffsiteBackupLocation.Size = new System.Drawing.Size(320, 23);
        textBox_OffsiteBackupLocation.TabIndex = 1;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Location = new System.Drawing.Point(18, 38);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(133, 15);
        label5.TabIndex = 5;
        label5.Text = "Offsite Backup Location";
        // 
        // checkBox_ShowCompPass
        // 
        checkBox_ShowCompPass.AutoSize = true;
        checkBox_ShowCompPass.BackColor = System.Drawing.SystemColors.ActiveCaption;
        checkBox_ShowCompPass.ForeColor = System.Drawing.SystemColors.ControlText;
        checkBox_ShowCompPass.Location = new System.Drawing.Point(357, 153);
        checkBox_ShowCompPass.Name = "checkBox_ShowCompPass";
        checkBox_ShowCompPass.Size = new System.Drawing.Size(15, 14);
        checkBox_ShowCompPass.TabIndex = 49;
        checkBox_ShowCompPass.UseVisualStyleBackColor = false;
        this.checkBox_ShowCompPass.CheckedChanged += new System.EventHandler(this.checkBox_ShowCompPass_CheckedChanged);
        // 
        // textBox_CompPass
        // 
        textBox_CompPass.Location = new System.Drawing.Point(18, 144);
        textBox_CompPass.Name = "textBox_CompPass";
        textBox_CompPass.Size = new System.Drawing.Size(320, 23);
        textBox_CompPass.TabIndex = 12;
        this.textBox_CompPass.TextChanged += new System.EventHandler(this.textBox_CompPass_TextChanged);
        // 
        // label25
        // 
        label25.AutoSize = true;
        label25.ForeColor = System.Drawing.SystemColors.WindowText;
        label25.Location = new System.Drawing.Point(346, 131);
        label25.Name = "label25";
        label25.Size = new System.Drawing.Size(35, 15);
        label25.TabIndex = 50;
        label25.Text = "show";
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Location = new System.Drawing.Point(44, 9);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(80, 15);
        label7.TabIndex = 133;
        label7.Text = "Enable Offsite";
        // 
        // checkBox_offsite
        // 
        checkBox_offsite.AutoSize = true;
        checkBox_offsite.Location = new System.Drawing.Point(18, 11);
        checkBox_offsite.Name = "checkBox_offsite";
        checkBox_offsite.Size = new System.Drawing.Size(15, 14);
        checkBox_offsite.TabIndex = 0;
        checkBox_offsite.UseVisualStyleBackColor = true;
        this.checkBox_offsite.CheckedChanged += new System.EventHandler(this.checkBox_offsite_CheckedChanged);
        // 
        // panel1
        // 
        panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel1.Controls.Add(this.label_Region);
        panel1.Controls.Add(this.comboBox_Region);
        panel1.Controls.Add(this.label31);
        panel1.Controls.Add(this.checkBox_Show_Secret_Access_Key);
        panel1.Controls.Add(this.label30);
        panel1.Controls.Add(this.checkBox_Show_Access_Key);
        panel1.Controls.Add(this.textBox_Secret_Access_Key);
        panel1.Controls.Add(this.textBox_Access_Key);
        panel1.Controls.Add(this.textBox_Bucket_Name);
        panel1.Controls.Add(this.label_Secret_Access_key);
        panel1.Controls.Add(this.label_Bucket_Name);
        panel1.Controls.Add(this.label_Access_key);
        panel1.Controls.Add(this.checkBox_AWS);
        panel1.Controls.Add(this.label_AWS);
        panel1.Controls.Add(this.label7);
        panel1.Controls.Add(this.label25);
        panel1.Controls.Add(checkBox_offsite);
        panel1.Controls.Add(this.textBox_CompPass);
        panel1.Controls.Add(checkBox_ShowCompPass);
        panel1.Controls.Add(this.textBox_OffsiteBackupLocation);
        panel1.Controls.Add(this.button_OffsiteBackupLocation);
        panel1.Controls.Add(this.label5);
        panel1.Controls.Add(this.label9);
        panel1.Controls.Add(this.label8);
        panel1.Controls.Add(this.comboBox_CompressLvl);
        panel1.Controls.Add(this.label11);
        panel1.Controls.Add(this.checkBox_Compressed);
        panel1.Location = new System.Drawing.Point(412, 19);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(399, 356);
        panel1.TabIndex = 7;
        panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
        // 
        // label_Region
        // 
        label_Region.AutoSize = true;
        label_Region.Location = new System.Drawing.Point(235, 208);
        label_Region.Name = "label_Region";
        label_Region.Size = new System.Drawing.Size(44, 15);
        label_Region.TabIndex = 191;
        label_Region.Text = "Region";
        // 
        // comboBox_Region
        // 
        comboBox_Region.FormattingEnabled = true;
        comboBox_Region.Items.AddRange(new object[] {
            "AFSouth1",
            "APEast1",
            "APNortheast1",
            "APNortheast2",
            "APNortheast3",
            "APSouth1",
            "APSoutheast1",
            "APSoutheast2",
            "APSoutheast3",
            "CACentral1",
            "EUCentral1",
            "EUNorth1",
            "EUSouth1",
            "EUWest1",
            "EUWest2",
            "EUWest3",
            "MESouth1",
            "SAEast1",
            "USEast1",
            "USEast2",
            "USWest1",
            "USWest2",
            "CNNorth1",
            "CNNorthWest1",
            "USGovCloudEast1",
            "USGovCloudWest1",
            "USIsoEast1",
            "USIsoWest1",
            "USIsobEast1"});
        comboBox_Region.Location = new System.Drawing.Point(235, 228);
        comboBox_Region.Name = "comboBox_Region";
        comboBox_Region.Size = new System.Drawing.Size(103, 23);
        comboBox_Region.TabIndex = 190;
        // 
        // label31
        // 
        label31.AutoSize = true;
        label31.ForeColor = System.Drawing.SystemColors.WindowText;
        label31.Location = new System.Drawing.Point(346, 307);
        label31.Name = "label31";
        label31.Size = new System.Drawing.Size(35, 15);
        label31.TabIndex = 189;
        label31.Text = "show";
        // 
        // checkBox_Show_Secret_Access_Key
        // 
        checkBox_Show_Secret_Access_Key.AutoSize = true;
        checkBox_Show_Secret_Access_Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
        checkBox_Show_Secret_Access_Key.ForeColor = System.Drawing.SystemColors.ControlText;
        checkBox_Show_Secret_Access_Key.Location = new System.Drawing.Point(357, 329);
        checkBox_Show_Secret_Access_Key.Name = "checkBox_Show_Secret_Access_Key";
        checkBox_Show_Secret_Access_Key.Size = new System.Drawing.Size(15, 14);
        checkBox_Show_Secret_Access_Key.TabIndex = 188;
        checkBox_Show_Secret_Access_Key.UseVisualStyleBackColor = false;
        this.checkBox_Show_Secret_Access_Key.CheckedChanged += new System.EventHandler(this.checkBox_Show_Secret_Access_Key_CheckedChanged);
        // 
        // label30
        // 
        label30.AutoSize = true;
        label30.ForeColor = System.Drawing.SystemColors.WindowText;
        label30.Location = new System.Drawing.Point(346, 263);
        label30.Name = "label30";
        label30.Size = new System.Drawing.Size(35, 15);
        label30.TabIndex = 187;
        label30.Text = "show";
        // 
        // checkBox_Show_Access_Key
        // 
        checkBox_Show_Access_Key.AutoSize = true;
        checkBox_Show_Access_Key.BackColor = System.Drawing.SystemColors.ActiveCaption;
        checkBox_Show_Access_Key.ForeColor = System.Drawing.SystemColors.ControlText;
        checkBox_Show_Access_Key.Location = new System.Drawing.Point(357, 285);
        checkBox_Show_Access_Key.Name = "checkBox_Show_Access_Key";
        checkBox_Show_Access_Key.Size = new System.Drawing.Size(15, 14);
        checkBox_Show_Access_Key.TabIndex = 186;
        checkBox_Show_Access_Key.UseVisualStyleBackColor = false;
        this.checkBox_Show_Access_Key.CheckedChanged += new System.EventHandler(this.checkBox_Show_Access_Key_CheckedChanged);
        // 
        // textBox_Secret_Access_Key
        // 
        textBox_Secret_Access_Key.Location = new System.Drawing.Point(18, 320);
        textBox_Secret_Access_Key.Name = "textBox_Secret_Access_Key";
        textBox_Secret_Access_Key.Size = new System.Drawing.Size(320, 23);
        textBox_Secret_Access_Key.TabIndex = 185;
        this.textBox_Secret_Access_Key.TextChanged += new System.EventHandler(this.textBox_Secret_Access_Key_TextChanged);
        // 
        // textBox_Access_Key
        // 
        textBox_Access_Key.Location = new System.Drawing.Point(18, 276);
        textBox_Access_Key.Name = "textBox_Access_Key";
        textBox_Access_Key.Size = new System.Drawing.Size(320, 23);
        textBox_Access_Key.TabIndex = 184;
        this.textBox_Access_Key.TextChanged += new System.EventHandler(this.textBox_Access_Key_TextChanged);
        // 
        // textBox_Bucket_Name
        // 
        textBox_Bucket_Name.Location = new System.Drawing.Point(18, 228);
        textBox_Bucket_Name.Name = "textBox_Bucket_Name";
        textBox_Bucket_Name.Size = new System.Drawing.Size(207, 23);
        textBox_Bucket_Name.TabIndex = 183;
        // 
        // label_Secret_Access_key
        // 
        label_Secret_Access_key.AutoSize = true;
        label_Secret_Access_key.Location = new System.Drawing.Point(18, 302);
        label_Secret_Access_key.Name = "label_Secret_Access_key";
        label_Secret_Access_key.Size = new System.Drawing.Size(100, 15);
        label_Secret_Access_key.TabIndex = 182;
        label_Secret_Access_key.Text = "Secret Access Key";
        // 
        // label_Bucket_Name
        // 
        label_Bucket_Name.AutoSize = true;
        label_Bucket_Name.Location = new System.Drawing.Point(18, 209);
        label_Bucket_Name.Name = "label_Bucket_Name";
        label_Bucket_Name.Size = new System.Drawing.Size(78, 15);
        label_Bucket_Name.TabIndex = 181;
        label_Bucket_Name.Text = "Bucket Name";
        // 
        // label_Access_key
        // 
        label_Access_key.AutoSize = true;
        label_Access_key.Location = new System.Drawing.Point(18, 258);
        label_Access_key.Name = "label_Access_key";
        label_Access_key.Size = new System.Drawing.Size(65, 15);
        label_Access_key.TabIndex = 180;
        label_Access_key.Text = "Access Key";
        // 
        // checkBox_AWS
        // 
        checkBox_AWS.AutoSize = true;
        checkBox_AWS.Location = new System.Drawing.Point(18, 184);
        checkBox_AWS.Name = "checkBox_AWS";
        checkBox_AWS.Size = new System.Drawing.Size(15, 14);
        checkBox_AWS.TabIndex = 179;
        checkBox_AWS.UseVisualStyleBackColor = true;
        this.checkBox_AWS.CheckedChanged += new System.EventHandler(this.checkBox_AWS_CheckedChanged);
        // 
        // label_AWS
        // 
        label_AWS.AutoSize = true;
        label_AWS.Location = new System.Drawing.Point(42, 183);
        label_AWS.Name = "label_AWS";
        label_AWS.Size = new System.Drawing.Size(205, 15);
        label_AWS.TabIndex = 178;
        label_AWS.Text = " Upload backup to Amazon S3 Bucket";
        // 
        // comboBox_VMName
        // 
        comboBox_VMName.FormattingEnabled = true;
        comboBox_VMName.Location = new System.Drawing.Point(8, 87);
        comboBox_VMName.Name = "comboBox_VMName";
        comboBox_VMName.Size = new System.Drawing.Size(298, 23);
        comboBox_VMName.TabIndex = 2;
        // 
        // button_TestEmail_Settings
        // 
        button_TestEmail_Settings.Image = global::PelleVex.Properties.Resources.letter32;
        button_TestEmail_Settings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        button_TestEmail_Settings.Location = new System.Drawing.Point(397, 282);
        button_TestEmail_Settings.Name = "button_TestEmail_Settings";
        button_TestEmail_Settings.Size = new System.Drawing.Size(101, 39);
        button_TestEmail_Settings.TabIndex = 21;
        button_TestEmail_Settings.Text = "Test Email";
        button_TestEmail_Settings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        button_TestEmail_Settings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        button_TestEmail_Settings.UseVisualStyleBackColor = true;
        this.button_TestEmail_Settings.Click += new System.EventHandler(this.button_TestEmail_Settings_Click);
        // 
        // checkBox_Daily
        // 
        checkBox_Daily.AutoSize = true;
        checkBox_Daily.Location = new System.Drawing.Point(25, 142);
        checkBox_Daily.Name = "checkBox_Daily";
        checkBox_Daily.Size = new System.Drawing.Size(52, 19);
        checkBox_Daily.TabIndex = 26;
        checkBox_Daily.Text = "Daily";
        checkBox_Daily.UseVisualStyleBackColor = true;
        this.checkBox_Daily.CheckedChanged += new System.EventHandler(this.checkBox_Daily_CheckedChanged);
        // 
        // checkBox_Weekly
        // 
        checkBox_Weekly.AutoSize = true;
        checkBox_Weekly.Location = new System.Drawing.Point(25, 216);
        checkBox_Weekly.Name = "checkBox_Weekly";
        checkBox_Weekly.Size = new System.Drawing.Size(64, 19);
        checkBox_Weekly.TabIndex = 28;
        checkBox_Weekly.Text = "Weekly";
        checkBox_Weekly.UseVisualStyleBackColor = true;
        this.checkBox_Weekly.CheckedChanged += new System.EventHandler(this.checkBox_Weekly_CheckedChanged);
        // 
        // checkBox_Monthly
        // 
        checkBox_Monthly.AutoSize = true;
        checkBox_Monthly.Location = new System.Drawing.Point(25, 320);
        checkBox_Monthly.Name = "checkBox_Monthly";
        checkBox_Monthly.Size = new System.Drawing.Size(71, 19);
        checkBox_Monthly.TabIndex = 36;
        checkBox_Monthly.Text = "Monthly";
        checkBox_Monthly.UseVisualStyleBackColor = true;
        this.checkBox_Monthly.CheckedChanged += new System.EventHandler(this.checkBox_Monthly_CheckedChanged);
        // 
        // checkBox_Monday
        // 
        checkBox_Monday.AutoSize = true;
        checkBox_Monday.Location = new System.Drawing.Point(116, 216);
        checkBox_Monday.Name = "checkBox_Monday";
        checkBox_Monday.Size = new System.Drawing.Size(70, 19);
        checkBox_Monday.TabIndex = 29;
        checkBox_Monday.Text = "Monday";
        checkBox_Monday.UseVisualStyleBackColor = true;
        // 
        // dateTimePicker1
        // 
        dateTimePicker1.Location = new System.Drawing.Point(114, 83);
        dateTimePicker1.Name = "dateTimePicker1";
        dateTimePicker1.Size = new System.Drawing.Size(200, 23);
        dateTimePicker1.TabIndex = 25;
        this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
        // 
        // dateTimePicker2
        // 
        dateTimePicker2.Location = new System.Drawing.Point(120, 142);
        dateTimePicker2.Name = "dateTimePicker2";
        dateTimePicker2.Size = new System.Drawing.Size(200, 23);
        dateTimePicker2.TabIndex = 27;
        // 
        // checkBox_Tuesday
        // 
        checkBox_Tuesday.AutoSize = true;
        checkBox_Tuesday.Location = new System.Drawing.Point(218, 219);
        checkBox_Tuesday.Name = "checkBox_Tuesday";
        checkBox_Tuesday.Size = new System.Drawing.Size(69, 19);
        checkBox_Tuesday.TabIndex = 30;
        checkBox_Tuesday.Text = "Tuesday";
        checkBox_Tuesday.UseVisualStyleBackColor = true;
        // 
        // checkBox_Wednesday
        // 
        checkBox_Wednesday.AutoSize = true;
        checkBox_Wednesday.Location = new System.Drawing.Point(305, 216);
        checkBox_Wednesday.Name = "checkBox_Wednesday";
        checkBox_Wednesday.Size = new System.Drawing.Size(87, 19);
        checkBox_Wednesday.TabIndex = 31;
        checkBox_Wednesday.Text = "Wednesday";
        checkBox_Wednesday.UseVisualStyleBackColor = true;
        // 
        // checkBox_Thursday
        // 
        checkBox_Thursday.AutoSize = true;
        checkBox_Thursday.Location = new System.Drawing.Point(116, 238);
        checkBox_Thursday.Name = "checkBox_Thursday";
        checkBox_Thursday.Size = new System.Drawing.Size(74, 19);
        checkBox_Thursday.TabIndex = 32;
        checkBox_Thursday.Text = "Thursday";
        checkBox_Thursday.UseVisualStyleBackColor = true;
        // 
        // checkBox_Friday
        // 
        checkBox_Friday.AutoSize = true;
        checkBox_Friday.Location = new System.Drawing.Point(218, 238);
        checkBox_Friday.Name = "checkBox_Friday";
        checkBox_Friday.Size = new System.Drawing.Size(58, 19);
        checkBox_Friday.TabIndex = 33;
        checkBox_Friday.Text = "Friday";
        checkBox_Friday.UseVisualStyleBackColor = true;
        // 
        // checkBox_Saturday
        // 
        checkBox_Saturday.AutoSize = true;
        checkBox_Saturday.Location = new System.Drawing.Point(305, 238);
        checkBox_Saturday.Name = "checkBox_Saturday";
        checkBox_Saturday.Size = new System.Drawing.Size(72, 19);
        checkBox_Saturday.TabIndex = 34;
        checkBox_Saturday.Text = "Saturday";
        checkBox_Saturday.UseVisualStyleBackColor = true;
        // 
        // checkBox_Sunday
        // 
        checkBox_Sunday.AutoSize = true;
        checkBox_Sunday.Location = new System.Drawing.Point(116, 260);
        checkBox_Sunday.Name = "checkBox_Sunday";
        checkBox_Sunday.Size = new System.Drawing.Size(65, 19);
        checkBox_Sunday.TabIndex = 35;
        checkBox_Sunday.Text = "Sunday";
        checkBox_Sunday.UseVisualStyleBackColor = true;
        // 
        // label17
        // 
        label17.AutoSize = true;
        label17.BackColor = System.Drawing.SystemColors.Highlight;
        label17.ForeColor = System.Drawing.SystemColors.Control;
        label17.Location = new System.Drawing.Point(517, 427);
        label17.Name = "label17";
        label17.Size = new System.Drawing.Size(196, 15);
        label17.TabIndex = 70;
        label17.Text = "T a s k   S c h e d u l e r   S e t t i n g s";
        label17.Visible = false;
        // 
        // checkBox_OneTime
        // 
        checkBox_OneTime.AutoSize = true;
        checkBox_OneTime.Location = new System.Drawing.Point(25, 83);
        checkBox_OneTime.Name = "checkBox_OneTime";
        checkBox_OneTime.Size = new System.Drawing.Size(77, 19);
        checkBox_OneTime.TabIndex = 24;
        checkBox_OneTime.Text = "One Time";
        checkBox_OneTime.UseVisualStyleBackColor = true;
        this.checkBox_OneTime.CheckedChanged += new System.EventHandler(this.checkBox_OneTime_CheckedChanged);
        // 
        // checkBox_1d
        // 
        checkBox_1d.AutoSize = true;
        checkBox_1d.Location = new System.Drawing.Point(120, 323);
        checkBox_1d.Name = "checkBox_1d";
        checkBox_1d.Size = new System.Drawing.Size(32, 19);
        checkBox_1d.TabIndex = 37;
        checkBox_1d.Text = "1";
        checkBox_1d.UseVisualStyleBackColor = true;
        this.checkBox_1d.CheckedChanged += new System.EventHandler(this.checkBox_1d_CheckedChanged);
        // 
        // checkBox_2d
        // 
        checkBox_2d.AutoSize = true;
        checkBox_2d.Location = new System.Drawing.Point(162, 323);
        checkBox_2d.Name = "checkBox_2d";
        checkBox_2d.Size = new System.Drawing.Size(32, 19);
        checkBox_2d.TabIndex = 38;
        checkBox_2d.Text = "2";
        checkBox_2d.UseVisualStyleBackColor = true;
        // 
        // checkBox_3d
        // 
        checkBox_3d.AutoSize = true;
        checkBox_3d.Location = new System.Drawing.Point(200, 323);
        checkBox_3d.Name = "checkBox_3d";
        checkBox_3d.Size = new System.Drawing.Size(32, 19);
        checkBox_3d.TabIndex = 39;
        checkBox_3d.Text = "3";
        checkBox_3d.UseVisualStyleBackColor = true;
        // 
        // checkBox_4d
        // 
        checkBox_4d.AutoSize = true;
        checkBox_4d.Location = new System.Drawing.Point(244, 323);
        checkBox_4d.Name = "checkBox_4d";
        checkBox_4d.Size = new System.Drawing.Size(32, 19);
        checkBox_4d.TabIndex = 40;
        checkBox_4d.Text = "4";
        checkBox_4d.UseVisualStyleBackColor = true;
        // 
        // checkBox_5d
        // 
        checkBox_5d.AutoSize = true;
        checkBox_5d.Location = new System.Drawing.Point(282, 323);
        checkBox_5d.Name = "checkBox_5d";
        checkBox_5d.Size = new System.Drawing.Size(32, 19);
        checkBox_5d.TabIndex = 41;
        checkBox_5d.Text = "5";
        checkBox_5d.UseVisualStyleBackColor = true;
        // 
        // checkBox_6d
        // 
        checkBox_6d.AutoSize = true;
        checkBox_6d.Location = new System.Drawing.Point(326, 323);
        checkBox_6d.Name = "checkBox_6d";
        checkBox_6d.Size = new System.Drawing.Size(32, 19);
        checkBox_6d.TabIndex = 42;
        checkBox_6d.Text = "6";
        checkBox_6d.UseVisualStyleBackColor = true;
        // 
        // checkBox_7d
        // 
        checkBox_7d.AutoSize = true;
        checkBox_7d.Location = new System.Drawing.Point(364, 323);
        checkBox_7d.Name = "checkBox_7d";
        checkBox_7d.Size = new System.Drawing.Size(32, 19);
        checkBox_7d.TabIndex = 43;
        checkBox_7d.Text = "7";
        checkBox_7d.UseVisualStyleBackColor = true;
        // 
        // checkBox_8d
        // 
        checkBox_8d.AutoSize = true;
        checkBox_8d.Location = new System.Drawing.Point(120, 349);
        checkBox_8d.Name = "checkBox_8d";
        checkBox_8d.Size = new System.Drawing.Size(32, 19);
        checkBox_8d.TabIndex = 44;
        checkBox_8d.Text = "8";
        checkBox_8d.UseVisualStyleBackColor = true;
        // 
        // checkBox_9d
        // 
        checkBox_9d.AutoSize = true;
        checkBox_9d.Location = new System.Drawing.Point(162, 349);
        checkBox_9d.Name = "checkBox_9d";
        checkBox_9d.Size = new System.Drawing.Size(32, 19);
        checkBox_9d.TabIndex = 45;
        checkBox_9d.Text = "9";
        checkBox_9d.UseVisualStyleBackColor = true;
        // 
        // checkBox_10d
        // 
        checkBox_10d.AutoSize = true;
        checkBox_10d.Location = new System.Drawing.Point(200, 349);
        checkBox_10d.Name = "checkBox_10d";
        checkBox_10d.Size = new System.Drawing.Size(38, 19);
        checkBox_10d.TabIndex = 46;
        checkBox_10d.Text = "10";
        checkBox_10d.UseVisualStyleBackColor = true;
        // 
        // checkBox_11d
        // 
        checkBox_11d.AutoSize = true;
        checkBox_11d.Location = new System.Drawing.Point(244, 349);
        checkBox_11d.Name = "checkBox_11d";
        checkBox_11d.Size = new System.Drawing.Size(38, 19);
        checkBox_11d.TabIndex = 47;
        checkBox_11d.Text = "11";
        checkBox_11d.UseVisualStyleBackColor = true;
        // 
        // checkBox_12d
        // 
        checkBox_12d.AutoSize = true;
        checkBox_12d.Location = new System.Drawing.Point(282, 349);
        checkBox_12d.Name = "checkBox_12d";
        checkBox_12d.Size = new System.Drawing.Size(38, 19);
        checkBox_12d.TabIndex = 48;
        checkBox_12d.Text = "12";
        checkBox_12d.UseVisualStyleBackColor = true;
        // 
        // checkBox_13d
        // 
        checkBox_13d.AutoSize = true;
        checkBox_13d.Location = new System.Drawing.Point(326, 349);
        checkBox_13d.Name = "checkBox_13d";
        checkBox_13d.Size = new System.Drawing.Size(38, 19);
        checkBox_13d.TabIndex = 49;
        checkBox_13d.Text = "13";
        checkBox_13d.UseVisualStyleBackColor = true;
        // 
        // checkBox_14d
        // 
        checkBox_14d.AutoSize = true;
        checkBox_14d.Location = new System.Drawing.Point(364, 349);
        checkBox_14d.Name = "checkBox_14d";
        checkBox_14d.Size = new System.Drawing.Size(38, 19);
        checkBox_14d.TabIndex = 50;
        checkBox_14d.Text = "14";
        checkBox_14d.UseVisualStyleBackColor = true;
        // 
        // checkBox_15d
        // 
        checkBox_15d.AutoSize = true;
        checkBox_15d.Location = new System.Drawing.Point(120, 375);
        checkBox_15d.Name = "checkBox_15d";
        checkBox_15d.Size = new System.Drawing.Size(38, 19);
        checkBox_15d.TabIndex = 51;
        checkBox_15d.Text = "15";
        checkBox_15d.UseVisualStyleBackColor = true;
        // 
        // checkBox_16d
        // 
        checkBox_16d.AutoSize = true;
        checkBox_16d.Location = new System.Drawing.Point(162, 375);
        checkBox_16d.Name = "checkBox_16d";
        checkBox_16d.Size = new System.Drawing.Size(38, 19);
        checkBox_16d.TabIndex = 52;
        checkBox_16d.Text = "16";
        checkBox_16d.UseVisualStyleBackColor = true;
        // 
        // checkBox_17d
        // 
        checkBox_17d.AutoSize = true;
        checkBox_17d.Location = new System.Drawing.Point(200, 375);
        checkBox_17d.Name = "checkBox_17d";
        checkBox_17d.Size = new System.Drawing.Size(38, 19);
        checkBox_17d.TabIndex = 53;
        checkBox_17d.Text = "17";
        checkBox_17d.UseVisualStyleBackColor = true;
        // 
        // checkBox_18d
        // 
        checkBox_18d.AutoSize = true;
        checkBox_18d.Location = new System.Drawing.Point(244, 375);
        checkBox_18d.Name = "checkBox_18d";
        checkBox_18d.Size = new System.Drawing.Size(38, 19);
        checkBox_18d.TabIndex = 54;
        checkBox_18d.Text = "18";
        checkBox_18d.UseVisualStyleBackColor = true;
        // 
        // checkBox_19d
        // 
        checkBox_19d.AutoSize = true;
        checkBox_19d.Location = new System.Drawing.Point(282, 375);
        checkBox_19d.Name = "checkBox_19d";
        checkBox_19d.Size = new System.Drawing.Size(38, 19);
        checkBox_19d.TabIndex = 55;
        checkBox_19d.Text = "19";
        checkBox_19d.UseVisualStyleBackColor = true;
        // 
        // checkBox_20d
        // 
        checkBox_20d.AutoSize = true;
        checkBox_20d.Location = new System.Drawing.Point(326, 375);
        checkBox_20d.Name = "checkBox_20d";
        checkBox_20d.Size = new System.Drawing.Size(38, 19);
        checkBox_20d.TabIndex = 56;
        checkBox_20d.Text = "20";
        checkBox_20d.UseVisualStyleBackColor = true;
        // 
        // checkBox_21d
        // 
        checkBox_21d.AutoSize = true;
        checkBox_21d.Location = new System.Drawing.Point(364, 375);
        checkBox_21d.Name = "checkBox_21d";
        checkBox_21d.Size = new System.Drawing.Size(38, 19);
        checkBox_21d.TabIndex = 57;
        checkBox_21d.Text = "21";
        checkBox_21d.UseVisualStyleBackColor = true;
        // 
        // checkBox_22d
        // 
        checkBox_22d.AutoSize = true;
        checkBox_22d.Location = new System.Drawing.Point(120, 401);
        checkBox_22d.Name = "checkBox_22d";
        checkBox_22d.Size = new System.Drawing.Size(38, 19);
        checkBox_22d.TabIndex = 58;
        checkBox_22d.Text = "22";
        checkBox_22d.UseVisualStyleBackColor = true;
        // 
        // checkBox_23d
        // 
        checkBox_23d.AutoSize = true;
        checkBox_23d.Location = new System.Drawing.Point(162, 401);
        checkBox_23d.Name = "checkBox_23d";
        checkBox_23d.Size = new System.Drawing.Size(38, 19);
        checkBox_23d.TabIndex = 59;
        checkBox_23d.Text = "23";
        checkBox_23d.UseVisualStyleBackColor = true;
        // 
        // checkBox_24d
        // 
        checkBox_24d.AutoSize = true;
        checkBox_24d.Location = new System.Drawing.Point(200, 401);
        checkBox_24d.Name = "checkBox_24d";
        checkBox_24d.Size = new System.Drawing.Size(38, 19);
        checkBox_24d.TabIndex = 60;
        checkBox_24d.Text = "24";
        checkBox_24d.UseVisualStyleBackColor = true;
        // 
        // checkBox_25d
        // 
        checkBox_25d.AutoSize = true;
        checkBox_25d.Location = new System.Drawing.Point(244, 401);
        checkBox_25d.Name = "checkBox_25d";
        checkBox_25d.Size = new System.Drawing.Size(38, 19);
        checkBox_25d.TabIndex = 61;
        checkBox_25d.Text = "25";
        checkBox_25d.UseVisualStyleBackColor = true;
        this.checkBox_25d.CheckedChanged += new System.EventHandler(this.checkBox_25d_CheckedChanged);
        // 
        // checkBox_26d
        // 
        checkBox_26d.AutoSize = true;
        checkBox_26d.Location = new System.Drawing.Point(282, 401);
        checkBox_26d.Name = "checkBox_26d";
        checkBox_26d.Size = new System.Drawing.Size(38, 19);
        checkBox_26d.TabIndex = 62;
        checkBox_26d.Text = "26";
        checkBox_26d.UseVisualStyleBackColor = true;
        // 
        // checkBox_27d
        // 
        checkBox_27d.AutoSize = true;
        checkBox_27d.Location = new System.Drawing.Point(326, 401);
        checkBox_27d.Name = "checkBox_27d";
        checkBox_27d.Size = new System.Drawing.Size(38, 19);
        checkBox_27d.TabIndex = 63;
        checkBox_27d.Text = "27";
        checkBox_27d.UseVisualStyleBackColor = true;
        // 
        // checkBox_28d
        // 
        checkBox_28d.AutoSize = true;
        checkBox_28d.Location = new System.Drawing.Point(364, 401);
        checkBox_28d.Name = "checkBox_28d";
        checkBox_28d.Size = new System.Drawing.Size(38, 19);
        checkBox_28d.TabIndex = 64;
        checkBox_28d.Text = "28";
        checkBox_28d.UseVisualStyleBackColor = true;
        // 
        // checkBox_29d
        // 
        checkBox_29d.AutoSize = true;
        checkBox_29d.Location = new System.Drawing.Point(120, 427);
        checkBox_29d.Name = "checkBox_29d";
        checkBox_29d.Size = new System.Drawing.Size(38, 19);
        checkBox_29d.TabIndex = 65;
        checkBox_29d.Text = "29";
        checkBox_29d.UseVisualStyleBackColor = true;
        // 
        // checkBox_30d
        // 
        checkBox_30d.AutoSize = true;
        checkBox_30d.Location = new System.Drawing.Point(162, 427);
        checkBox_30d.Name = "checkBox_30d";
        checkBox_30d.Size = new System.Drawing.Size(38, 19);
        checkBox_30d.TabIndex = 66;
        checkBox_30d.Text = "30";
        checkBox_30d.UseVisualStyleBackColor = true;
        // 
        // checkBox_31d
        // 
        checkBox_31d.AutoSize = true;
        checkBox_31d.Location = new System.Drawing.Point(200, 427);
        checkBox_31d.Name = "checkBox_31d";
        checkBox_31d.Size = new System.Drawing.Size(38, 19);
        checkBox_31d.TabIndex = 67;
        checkBox_31d.Text = "31";
        checkBox_31d.UseVisualStyleBackColor = true;
        // 
        // checkBox_LastDay
        // 
        checkBox_LastDay.AutoSize = true;
        checkBox_LastDay.Location = new System.Drawing.Point(244, 427);
        checkBox_LastDay.Name = "checkBox_LastDay";
        checkBox_LastDay.Size = new System.Drawing.Size(47, 19);
        checkBox_LastDay.TabIndex = 68;
        checkBox_LastDay.Text = "Last";
        checkBox_LastDay.UseVisualStyleBackColor = true;
        // 
        // label_Username
        // 
        label_Username.AutoSize = true;
        label_Username.Location = new System.Drawing.Point(577, 77);
        label_Username.Name = "label_Username";
        label_Username.Size = new System.Drawing.Size(148, 15);
        label_Username.TabIndex = 104;
        label_Username.Text = "Domain Name\\Username :";
        label_Username.Click += new System.EventHandler(this.label_Username_Click);
        // 
        // textBox1_Username
        // 
        textBox1_Username.Location = new System.Drawing.Point(577, 95);
        textBox1_Username.Name = "textBox1_Username";
        textBox1_Username.Size = new System.Drawing.Size(336, 23);
        textBox1_Username.TabIndex = 69;
        this.textBox1_Username.TextChanged += new System.EventHandler(this.textBox1_Username_TextChanged);
        // 
        // label_Pass
        // 
        label_Pass.AutoSize = true;
        label_Pass.Location = new System.Drawing.Point(577, 144);
        label_Pass.Name = "label_Pass";
        label_Pass.Size = new System.Drawing.Size(63, 15);
        label_Pass.TabIndex = 106;
        label_Pass.Text = "Password :";
        label_Pass.Click += new System.EventHandler(this.label_Pass_Click);
        // 
        // textBox_Pass
        // 
        textBox_Pass.Location = new System.Drawing.Point(577, 161);
        textBox_Pass.Name = "textBox_Pass";
        textBox_Pass.Size = new System.Drawing.Size(336, 23);
        textBox_Pass.TabIndex = 70;
        this.textBox_Pass.TextChanged += new System.EventHandler(this.textBox_Pass_TextChanged);
        // 
        // label_Descr
        // 
        label_Descr.AutoSize = true;
        label_Descr.Location = new System.Drawing.Point(577, 207);
        label_Descr.Name = "label_Descr";
        label_Descr.Size = new System.Drawing.Size(73, 15);
        label_Descr.TabIndex = 108;
        label_Descr.Text = "Description :";
        label_Descr.Click += new System.EventHandler(this.label_Descr_Click);
        // 
        // richTextBox_Descr
        // 
        richTextBox_Descr.Location = new System.Drawing.Point(577, 225);
        richTextBox_Descr.Name = "richTextBox_Descr";
        richTextBox_Descr.Size = new System.Drawing.Size(335, 39);
        richTextBox_Descr.TabIndex = 71;
        richTextBox_Descr.Text = "";
        this.richTextBox_Descr.TextChanged += new System.EventHandler(this.richTextBox_Descr_TextChanged);
        // 
        // label270
        // 
        label270.AutoSize = true;
        label270.Location = new System.Drawing.Point(858, 144);
        label270.Name = "label270";
        label270.Size = new System.Drawing.Size(36, 15);
        label270.TabIndex = 111;
        label270.Text = "Show";
        label270.Click += new System.EventHandler(this.label270_Click);
        // 
        // checkBox_ShowSchedulePass
        // 
        checkBox_ShowSchedulePass.AutoSize = true;
        checkBox_ShowSchedulePass.BackColor = System.Drawing.SystemColors.ActiveCaption;
        checkBox_ShowSchedulePass.Location = new System.Drawing.Point(898, 145);
        checkBox_ShowSchedulePass.Name = "checkBox_ShowSchedulePass";
        checkBox_ShowSchedulePass.Size = new System.Drawing.Size(15, 14);
        checkBox_ShowSchedulePass.TabIndex = 112;
        checkBox_ShowSchedulePass.UseVisualStyleBackColor = false;
        this.checkBox_ShowSchedulePass.CheckedChanged += new System.EventHandler(this.checkBox_ShowSchedulePass_CheckedChanged);
        // 
        // label_Upto
        // 
        label_Upto.AutoSize = true;
        label_Upto.Location = new System.Drawing.Point(172, 198);
        label_Upto.Name = "label_Upto";
        label_Upto.Size = new System.Drawing.Size(127, 15);
        label_Upto.TabIndex = 113;
        label_Upto.Text = "(Select up to two days)";
        // 
        // button1
        // 
        button1.Image = global::PelleVex.Properties.Resources.CreateTask;
        button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        button1.Location = new System.Drawing.Point(577, 287);
        button1.Name = "button1";
        button1.Size = new System.Drawing.Size(108, 40);
        button1.TabIndex = 72;
        button1.Text = "Create Task";
        button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.button1_Click_1);
        // 
        // label27
        // 
        label27.AutoSize = true;
        label27.Location = new System.Drawing.Point(16, 12);
        label27.Name = "label27";
        label27.Size = new System.Drawing.Size(64, 15);
        label27.TabIndex = 115;
        label27.Text = "Task Name";
        // 
        // textBox_TaskNameStandard
        // 
        textBox_TaskNameStandard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        textBox_TaskNameStandard.Enabled = false;
        textBox_TaskNameStandard.Location = new System.Drawing.Point(16, 30);
        textBox_TaskNameStandard.Name = "textBox_TaskNameStandard";
        textBox_TaskNameStandard.Size = new System.Drawing.Size(426, 23);
        textBox_TaskNameStandard.TabIndex = 22;
        // 
        // textBox_TaskName
        // 
        textBox_TaskName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        textBox_TaskName.Location = new System.Drawing.Point(343, 30);
        textBox_TaskName.Name = "textBox_TaskName";
        textBox_TaskName.Size = new System.Drawing.Size(308, 23);
        textBox_TaskName.TabIndex = 23;
        // 
        // button_CalculateSize
        // 
        button_CalculateSize.Image = global::PelleVex.Properties.Resources.calculator_No3_32;
        button_CalculateSize.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        button_CalculateSize.Location = new System.Drawing.Point(7, 335);
        button_CalculateSize.Name = "button_CalculateSize";
        button_CalculateSize.Size = new System.Drawing.Size(124, 40);
        button_CalculateSize.TabIndex = 118;
        button_CalculateSize.Text = "Calculate Size";
        button_CalculateSize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        button_CalculateSize.UseVisualStyleBackColor = true;
        this.button_CalculateSize.Click += new System.EventHandler(this.button_CalculateSize_Click);
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Location = new System.Drawing.Point(22, 229);
        label16.Name = "label16";
        label16.Size = new System.Drawing.Size(58, 15);
        label16.TabIndex = 7778;
        label16.Text = "Retention";
        // 
        // numericUpDown1
        // 
        numericUpDown1.Location = new System.Drawing.Point(7, 248);
        numericUpDown1.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
        numericUpDown1.Name = "numericUpDown1";
        numericUpDown1.Size = new System.Drawing.Size(66, 23);
        numericUpDown1.TabIndex = 7780;
        numericUpDown1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
        this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
        // 
        // checkBox_Retention
        // 
        checkBox_Retention.AutoSize = true;
        checkBox_Retention.Location = new System.Drawing.Point(6, 229);
        checkBox_Retention.Name = "checkBox_Retention";
        checkBox_Retention.Size = new System.Drawing.Size(15, 14);
        checkBox_Retention.TabIndex = 7781;
        checkBox_Retention.UseVisualStyleBackColor = true;
        this.checkBox_Retention.CheckedChanged += new System.EventHandler(this.checkBox_Retention_CheckedChanged);
        // 
        // backgroundWorker1
        // 
        this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
        // 
        // textBox_ExecuteBefore
        // 
        textBox_ExecuteBefore.Location = new System.Drawing.Point(466, 391);
        textBox_ExecuteBefore.Name = "textBox_ExecuteBefore";
        textBox_ExecuteBefore.Size = new System.Drawing.Size(574, 23);
        textBox_ExecuteBefore.TabIndex = 7783;
        this.textBox_ExecuteBefore.TextChanged += new System.EventHandler(this.textBox_ExecuteBefore_TextChanged);
        // 
        // textBox_ExecuteAfter
        // 
        textBox_ExecuteAfter.Location = new System.Drawing.Point(466, 431);
        textBox_ExecuteAfter.Name = "textBox_ExecuteAfter";
        textBox_ExecuteAfter.Size = new System.Drawing.Size(574, 23);
        textBox_ExecuteAfter.TabIndex = 7784;
        this.textBox_ExecuteAfter.TextChanged += new System.EventHandler(this.textBox_ExecuteAfter_TextChanged);
        // 
        // label26
        // 
        label26.AutoSize = true;
        label26.Location = new System.Drawing.Point(412, 387);
        label26.Name = "label26";
        label26.Size = new System.Drawing.Size(48, 30);
        label26.TabIndex = 7785;
        label26.Text = "Execute\r\nBefore";
        // 
        // label28
        // 
        label28.AutoSize = true;
        label28.Location = new System.Drawing.Point(412, 424);
        label28.Name = "label28";
        label28.Size = new System.Drawing.Size(48, 30);
        label28.TabIndex = 7786;
        label28.Text = "Execute\r\nAfter";
        // 
        // linkLabel_ExecuteBefore
        // 
        linkLabel_ExecuteBefore.AutoSize = true;
        linkLabel_ExecuteBefore.Location = new System.Drawing.Point(1046, 399);
        linkLabel_ExecuteBefore.Name = "linkLabel_ExecuteBefore";
        linkLabel_ExecuteBefore.Size = new System.Drawing.Size(55, 15);
        linkLabel_ExecuteBefore.TabIndex = 7787;
        linkLabel_ExecuteBefore.TabStop = true;
        linkLabel_ExecuteBefore.Text = "Test Now";
        this.linkLabel_ExecuteBefore.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
        // 
        // linkLabel_ExecuteAFter
        // 
        linkLabel_ExecuteAFter.AutoSize = true;
        linkLabel_ExecuteAFter.Location = new System.Drawing.Point(1046, 434);
        linkLabel_ExecuteAFter.Name = "linkLabel_ExecuteAFter";
        linkLabel_ExecuteAFter.Size = new System.Drawing.Size(55, 15);
        linkLabel_ExecuteAFter.TabIndex = 7788;
        linkLabel_ExecuteAFter.TabStop = true;
        linkLabel_ExecuteAFter.Text = "Test Now";
        this.linkLabel_ExecuteAFter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_ExecuteAFter_LinkClicked);
        // 
        // tabControl1
        // 
        tabControl1.Controls.Add(this.General);
        tabControl1.Controls.Add(this.Email_Settings);
        tabControl1.Controls.Add(this.Task_Scheduler_Settings);
        tabControl1.Location = new System.Drawing.Point(0, 0);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new System.Drawing.Size(1116, 488);
        tabControl1.TabIndex = 7789;
        // 
        // General
        // 
        General.BackColor = System.Drawing.Color.Lavender;
        General.Controls.Add(this.button2);
        General.Controls.Add(this.richTextBox_Remarks);
        General.Controls.Add(this.label29);
        General.Controls.Add(this.checkBox_Offline_disk);
        General.Controls.Add(textBox_ID);
        General.Controls.Add(label26);
        General.Controls.Add(linkLabel_ExecuteAFter);
        General.Controls.Add(textBox_ExecuteBefore);
        General.Controls.Add(label1);
        General.Controls.Add(linkLabel_ExecuteBefore);
        General.Controls.Add(label2);
        General.Controls.Add(label28);
        General.Controls.Add(label3);
        General.Controls.Add(textBox_BackupName);
        General.Controls.Add(textBox_ExecuteAfter);
        General.Controls.Add(label4);
        General.Controls.Add(label12);
        General.Controls.Add(button_BackupLocation);
        General.Controls.Add(checkBox_Retention);
        General.Controls.Add(button_Refresh);
        General.Controls.Add(numericUpDown1);
        General.Controls.Add(panel1);
        General.Controls.Add(label16);
        General.Controls.Add(comboBox_VMName);
        General.Controls.Add(button_CalculateSize);
        General.Controls.Add(textBox_backupLocation);
        General.Controls.Add(label10);
        General.Controls.Add(checkBox_StopAndSave);
        General.Location = new System.Drawing.Point(4, 24);
        General.Name = "General";
        General.Padding = new System.Windows.Forms.Padding(3);
        General.Size = new System.Drawing.Size(1108, 460);
        General.TabIndex = 0;
        General.Text = "General";
        General.Click += new System.EventHandler(this.General_Click);
        // 
        // button2
        // 
        button2.Location = new System.Drawing.Point(271, 219);
        button2.Name = "button2";
        button2.Size = new System.Drawing.Size(75, 58);
        button2.TabIndex = 7792;
        button2.Text = "S3 TEST";
        button2.UseVisualStyleBackColor = true;
        button2.Visible = false;
        this.button2.Click += new System.EventHandler(this.button2_Click_1);
        // 
        // richTextBox_Remarks
        // 
        richTextBox_Remarks.Location = new System.Drawing.Point(830, 40);
        richTextBox_Remarks.Name = "richTextBox_Remarks";
        richTextBox_Remarks.Size = new System.Drawing.Size(270, 265);
        richTextBox_Remarks.TabIndex = 7791;
        richTextBox_Remarks.Text = "";
        // 
        // label29
        // 
        label29.AutoSize = true;
        label29.Location = new System.Drawing.Point(830, 15);
        label29.Name = "label29";
        label29.Size = new System.Drawing.Size(52, 15);
        label29.TabIndex = 7790;
        label29.Text = "Remarks";
        // 
        // checkBox_Offline_disk
        // 
        checkBox_Offline_disk.AutoSize = true;
        checkBox_Offline_disk.Location = new System.Drawing.Point(7, 190);
        checkBox_Offline_disk.Name = "checkBox_Offline_disk";
        checkBox_Offline_disk.Size = new System.Drawing.Size(186, 19);
        checkBox_Offline_disk.TabIndex = 7789;
        checkBox_Offline_disk.Text = "Set disk to offline after backup";
        checkBox_Offline_disk.UseVisualStyleBackColor = true;
        this.checkBox_Offline_disk.CheckedChanged += new System.EventHandler(this.checkBox_Offline_disk_CheckedChanged);
        // 
        // Email_Settings
        // 
        Email_Settings.BackColor = System.Drawing.Color.Lavender;
        Email_Settings.Controls.Add(comboBox_Port);
        Email_Settings.Controls.Add(label6);
        Email_Settings.Controls.Add(checkBox_KeepOlder);
        Email_Settings.Controls.Add(label13);
        Email_Settings.Controls.Add(label14);
        Email_Settings.Controls.Add(textBox_Username);
        Email_Settings.Controls.Add(textBox_Password);
        Email_Settings.Controls.Add(label15);
        Email_Settings.Controls.Add(label18);
        Email_Settings.Controls.Add(textBox_Host);
        Email_Settings.Controls.Add(label19);
        Email_Settings.Controls.Add(label20);
        Email_Settings.Controls.Add(checkBox_SSL);
        Email_Settings.Controls.Add(label21);
        Email_Settings.Controls.Add(textBox_EmailFrom);
        Email_Settings.Controls.Add(label22);
        Email_Settings.Controls.Add(comboBox_SecurityProtocolType);
        Email_Settings.Controls.Add(label23);
        Email_Settings.Controls.Add(textBox_EmailTo);
        Email_Settings.Controls.Add(checkBox_showPassword);
        Email_Settings.Controls.Add(label24);
        Email_Settings.Controls.Add(button_TestEmail_Settings);
        Email_Settings.Location = new System.Drawing.Point(4, 24);
        Email_Settings.Name = "Email_Settings";
        Email_Settings.Padding = new System.Windows.Forms.Padding(3);
        Email_Settings.Size = new System.Drawing.Size(1108, 460);
        Email_Settings.TabIndex = 1;
        Email_Settings.Text = "Email";
        Email_Settings.Click += new System.EventHandler(this.Email_Settings_Click);
        // 
        // Task_Scheduler_Settings
        // 
        Task_Scheduler_Settings.BackColor = System.Drawing.Color.Lavender;
        Task_Scheduler_Settings.Controls.Add(checkBox_1d);
        Task_Scheduler_Settings.Controls.Add(textBox_TaskName);
        Task_Scheduler_Settings.Controls.Add(textBox_TaskNameStandard);
        Task_Scheduler_Settings.Controls.Add(label27);
        Task_Scheduler_Settings.Controls.Add(checkBox_Daily);
        Task_Scheduler_Settings.Controls.Add(button1);
        Task_Scheduler_Settings.Controls.Add(checkBox_Weekly);
        Task_Scheduler_Settings.Controls.Add(label_Upto);
        Task_Scheduler_Settings.Controls.Add(checkBox_Monthly);
        Task_Scheduler_Settings.Controls.Add(checkBox_ShowSchedulePass);
        Task_Scheduler_Settings.Controls.Add(checkBox_Monday);
        Task_Scheduler_Settings.Controls.Add(label270);
        Task_Scheduler_Settings.Controls.Add(dateTimePicker1);
        Task_Scheduler_Settings.Controls.Add(richTextBox_Descr);
        Task_Scheduler_Settings.Controls.Add(dateTimePicker2);
        Task_Scheduler_Settings.Controls.Add(label_Descr);
        Task_Scheduler_Settings.Controls.Add(checkBox_Tuesday);
        Task_Scheduler_Settings.Controls.Add(textBox_Pass);
        Task_Scheduler_Settings.Controls.Add(checkBox_Wednesday);
        Task_Scheduler_Settings.Controls.Add(label_Pass);
        Task_Scheduler_Settings.Controls.Add(checkBox_Thursday);
        Task_Scheduler_Settings.Controls.Add(textBox1_Username);
        Task_Scheduler_Settings.Controls.Add(checkBox_Friday);
        Task_Scheduler_Settings.Controls.Add(label_Username);
        Task_Scheduler_Settings.Controls.Add(checkBox_Saturday);
        Task_Scheduler_Settings.Controls.Add(checkBox_LastDay);
        Task_Scheduler_Settings.Controls.Add(checkBox_Sunday);
        Task_Scheduler_Settings.Controls.Add(checkBox_31d);
        Task_Scheduler_Settings.Controls.Add(label17);
        Task_Scheduler_Settings.Controls.Add(checkBox_30d);
        Task_Scheduler_Settings.Controls.Add(checkBox_OneTime);
        Task_Scheduler_Settings.Controls.Add(checkBox_29d);
        Task_Scheduler_Settings.Controls.Add(checkBox_2d);
        Task_Scheduler_Settings.Controls.Add(checkBox_28d);
        Task_Scheduler_Settings.Controls.Add(checkBox_3d);
        Task_Scheduler_Settings.Controls.Add(checkBox_27d);
        Task_Scheduler_Settings.Controls.Add(checkBox_4d);
        Task_Scheduler_Settings.Controls.Add(checkBox_26d);
        Task_Scheduler_Settings.Controls.Add(checkBox_5d);
        Task_Scheduler_Settings.Controls.Add(checkBox_25d);
        Task_Scheduler_Settings.Controls.Add(checkBox_6d);
        Task_Scheduler_Settings.Controls.Add(checkBox_24d);
        Task_Scheduler_Settings.Controls.Add(checkBox_7d);
        Task_Scheduler_Settings.Controls.Add(checkBox_23d);
        Task_Scheduler_Settings.Controls.Add(checkBox_8d);
        Task_Scheduler_Settings.Controls.Add(checkBox_22d);
        Task_Scheduler_Settings.Controls.Add(checkBox_9d);
        Task_Scheduler_Settings.Controls.Add(checkBox_21d);
        Task_Scheduler_Settings.Controls.Add(checkBox_10d);
        Task_Scheduler_Settings.Controls.Add(checkBox_20d);
        Task_Scheduler_Settings.Controls.Add(checkBox_11d);
        Task_Scheduler_Settings.Controls.Add(checkBox_19d);
        Task_Scheduler_Settings.Controls.Add(checkBox_12d);
        Task_Scheduler_Settings.Controls.Add(checkBox_18d);
        Task_Scheduler_Settings.Controls.Add(checkBox_13d);
        Task_Scheduler_Settings.Controls.Add(checkBox_17d);
        Task_Scheduler_Settings.Controls.Add(checkBox_14d);
        Task_Scheduler_Settings.Controls.Add(checkBox_16d);
        Task_Scheduler_Settings.Controls.Add(checkBox_15d);
        Task_Scheduler_Settings.Location = new System.Drawing.Point(4, 24);
        Task_Scheduler_Settings.Name = "Task_Scheduler_Settings";
        Task_Scheduler_Settings.Size = new System.Drawing.Size(1108, 460);
        Task_Scheduler_Settings.TabIndex = 2;
        Task_Scheduler_Settings.Text = "Task Scheduler";
        Task_Scheduler_Settings.Click += new System.EventHandler(this.Task_Scheduler_Settings_Click);
        // 
        // frmProfile
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.Color.LightSkyBlue;
        this.ClientSize = new System.Drawing.Size(1116, 514);
        this.Controls.Add(tabControl1);
        this.Controls.Add(button_Save);
        this.Controls.Add(button_Cancel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmProfile";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Profile Settings";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
        this.Load += new System.EventHandler(this.Form2_Load);
        this.VisibleChanged += new System.EventHandler(this.Form2_VisibleChanged);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form2_KeyDown);
        this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form2_KeyPress);
        this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.Form2_PreviewKeyDown);
        panel1.ResumeLayout(false);
        panel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)numericUpDown1).EndInit();
        tabControl1.ResumeLayout(false);
        General.ResumeLayout(false);
        General.PerformLayout();
        Email_Settings.ResumeLayout(false);
        Email_Settings.PerformLayout();
        Task_Scheduler_Settings.ResumeLayout(false);
        Task_Scheduler_Settings.PerformLayout();
        ResumeLayout(false);
    }
}
