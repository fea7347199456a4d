namespace PelleVex
{
    partial class frmEditSchedule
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditSchedule));
            this.textBox_TaskName = new System.Windows.Forms.TextBox();
            this.textBox_TaskNameStandard = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label_Upto = new System.Windows.Forms.Label();
            this.checkBox_LastDay = new System.Windows.Forms.CheckBox();
            this.checkBox_31d = new System.Windows.Forms.CheckBox();
            this.checkBox_30d = new System.Windows.Forms.CheckBox();
            this.checkBox_29d = new System.Windows.Forms.CheckBox();
            this.checkBox_28d = new System.Windows.Forms.CheckBox();
            this.checkBox_27d = new System.Windows.Forms.CheckBox();
            this.checkBox_26d = new System.Windows.Forms.CheckBox();
            this.checkBox_25d = new System.Windows.Forms.CheckBox();
            this.checkBox_24d = new System.Windows.Forms.CheckBox();
            this.checkBox_23d = new System.Windows.Forms.CheckBox();
            this.checkBox_22d = new System.Windows.Forms.CheckBox();
            this.checkBox_21d = new System.Windows.Forms.CheckBox();
            this.checkBox_20d = new System.Windows.Forms.CheckBox();
            this.checkBox_19d = new System.Windows.Forms.CheckBox();
            this.checkBox_18d = new System.Windows.Forms.CheckBox();
            this.checkBox_17d = new System.Windows.Forms.CheckBox();
            this.checkBox_16d = new System.Windows.Forms.CheckBox();
            this.checkBox_15d = new System.Windows.Forms.CheckBox();
            this.checkBox_14d = new System.Windows.Forms.CheckBox();
            this.checkBox_13d = new System.Windows.Forms.CheckBox();
            this.checkBox_12d = new System.Windows.Forms.CheckBox();
            this.checkBox_11d = new System.Windows.Forms.CheckBox();
            this.checkBox_10d = new System.Windows.Forms.CheckBox();
            this.checkBox_9d = new System.Windows.Forms.CheckBox();
            this.checkBox_8d = new System.Windows.Forms.CheckBox();
            this.checkBox_7d = new System.Windows.Forms.CheckBox();
            this.checkBox_6d = new System.Windows.Forms.CheckBox();
            this.checkBox_5d = new System.Windows.Forms.CheckBox();
            this.checkBox_4d = new System.Windows.Forms.CheckBox();
            this.checkBox_3d = new System.Windows.Forms.CheckBox();
            this.checkBox_2d = new System.Windows.Forms.CheckBox();
            this.checkBox_1d = new System.Windows.Forms.CheckBox();
            this.checkBox_OneTime = new System.Windows.Forms.CheckBox();
            this.checkBox_Sunday = new System.Windows.Forms.CheckBox();
            this.checkBox_Saturday = new System.Windows.Forms.CheckBox();
            this.checkBox_Friday = new System.Windows.Forms.CheckBox();
            this.checkBox_Thursday = new System.Windows.Forms.CheckBox();
            this.checkBox_Wednesday = new System.Windows.Forms.CheckBox();
            this.checkBox_Tuesday = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.checkBox_Monday = new System.Windows.Forms.CheckBox();
            this.checkBox_Monthly = new System.Windows.Forms.CheckBox();
            this.checkBox_Weekly = new System.Windows.Forms.CheckBox();
            this.checkBox_Daily = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowSchedulePass = new System.Windows.Forms.CheckBox();
            this.label270 = new System.Windows.Forms.Label();
            this.richTextBox_Descr = new System.Windows.Forms.RichTextBox();
            this.label_Descr = new System.Windows.Forms.Label();
            this.textBox_Pass = new System.Windows.Forms.TextBox();
            this.label_Pass = new System.Windows.Forms.Label();
            this.textBox1_Username = new System.Windows.Forms.TextBox();
            this.label_Username = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.textBox_TaskName.Location = new System.Drawing.Point(354, 27);
            this.textBox_TaskName.Name = "textBox_TaskName";
            this.textBox_TaskName.Size = new System.Drawing.Size(107, 23);
            this.textBox_TaskName.TabIndex = 1;
            this.textBox_TaskName.TextChanged += new System.EventHandler(this.textBox_TaskName_TextChanged);

            this.textBox_TaskNameStandard.Enabled = false;
            this.textBox_TaskNameStandard.Location = new System.Drawing.Point(9, 27);
            this.textBox_TaskNameStandard.Name = "textBox_TaskNameStandard";
            this.textBox_TaskNameStandard.Size = new System.Drawing.Size(348, 23);
            this.textBox_TaskNameStandard.TabIndex = 0;

            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(64, 15);
            this.label27.TabIndex = 164;
            this.label27.Text = "Task Name";

            this.label_Upto.AutoSize = true;
            this.label_Upto.Location = new System.Drawing.Point(152, 157);
            this.label_Upto.Name = "label_Upto";
            this.label_Upto.Size = new System.Drawing.Size(127, 15);
            this.label_Upto.TabIndex = 163;
            this.label_Upto.Text = "(Select up to two days)";

            this.checkBox_LastDay.AutoSize = true;
            this.checkBox_LastDay.Location = new System.Drawing.Point(218, 365);
            this.checkBox_LastDay.Name = "checkBox_LastDay";
            this.checkBox_LastDay.Size = new System.Drawing.Size(47, 19);
            this.checkBox_LastDay.TabIndex = 162;
            this.checkBox_LastDay.Text = "Last";
            this.checkBox_LastDay.UseVisualStyleBackColor = true;

            this.checkBox_31d.AutoSize = true;
            this.checkBox_31d.Location = new System.Drawing.Point(174, 365);
            this.checkBox_31d.Name = "checkBox_31d";
            this.checkBox_31d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_31d.TabIndex = 161;
            this.checkBox_31d.Text = "31";
            this.checkBox_31d.UseVisualStyleBackColor = true;

            this.checkBox_30d.AutoSize = true;
            this.checkBox_30d.Location = new System.Drawing.Point(136, 365);
            this.checkBox_30d.Name = "checkBox_30d";
            this.checkBox_30d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_30d.TabIndex = 160;
            this.checkBox_30d.Text = "30";
            this.checkBox_30d.UseVisualStyleBackColor = true;

            this.checkBox_29d.AutoSize = true;
            this.checkBox_29d.Location = new System.Drawing.Point(94, 365);
            this.checkBox_29d.Name = "checkBox_29d";
            this.checkBox_29d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_29d.TabIndex = 159;
            this.checkBox_29d.Text = "29";
            this.checkBox_29d.UseVisualStyleBackColor = true;

            this.checkBox_28d.AutoSize = true;
            this.checkBox_28d.Location = new System.Drawing.Point(338, 339);
            this.checkBox_28d.Name = "checkBox_28d";
            this.checkBox_28d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_28d.TabIndex = 158;
            this.checkBox_28d.Text = "28";
            this.checkBox_28d.UseVisualStyleBackColor = true;

            this.checkBox_27d.AutoSize = true;
            this.checkBox_27d.Location = new System.Drawing.Point(300, 339);
            this.checkBox_27d.Name = "checkBox_27d";
            this.checkBox_27d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_27d.TabIndex = 157;
            this.checkBox_27d.Text = "27";
            this.checkBox_27d.UseVisualStyleBackColor = true;

            this.checkBox_26d.AutoSize = true;
            this.checkBox_26d.Location = new System.Drawing.Point(256, 339);
            this.checkBox_26d.Name = "checkBox_26d";
            this.checkBox_26d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_26d.TabIndex = 156;
            this.checkBox_26d.Text = "26";
            this.checkBox_26d.UseVisualStyleBackColor = true;

            this.checkBox_25d.AutoSize = true;
            this.checkBox_25d.Location = new System.Drawing.Point(218, 339);
            this.checkBox_25d.Name = "checkBox_25d";
            this.checkBox_25d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_25d.TabIndex = 155;
            this.checkBox_25d.Text = "25";
            this.checkBox_25d.UseVisualStyleBackColor = true;

            this.checkBox_24d.AutoSize = true;
            this.checkBox_24d.Location = new System.Drawing.Point(174, 339);
            this.checkBox_24d.Name = "checkBox_24d";
            this.checkBox_24d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_24d.TabIndex = 154;
            this.checkBox_24d.Text = "24";
            this.checkBox_24d.UseVisualStyleBackColor = true;

            this.checkBox_23d.AutoSize = true;
            this.checkBox_23d.Location = new System.Drawing.Point(136, 339);
            this.checkBox_23d.Name = "checkBox_23d";
            this.checkBox_23d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_23d.TabIndex = 153;
            this.checkBox_23d.Text = "23";
            this.checkBox_23d.UseVisualStyleBackColor = true;

            this.checkBox_22d.AutoSize = true;
            this.checkBox_22d.Location = new System.Drawing.Point(94, 339);
            this.checkBox_22d.Name = "checkBox_22d";
            this.checkBox_22d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_22d.TabIndex = 152;
            this.checkBox_22d.Text = "22";
            this.checkBox_22d.UseVisualStyleBackColor = true;

            this.checkBox_21d.AutoSize = true;
            this.checkBox_21d.Location = new System.Drawing.Point(338, 313);
            this.checkBox_21d.Name = "checkBox_21d";
            this.checkBox_21d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_21d.TabIndex = 151;
            this.checkBox_21d.Text = "21";
            this.checkBox_21d.UseVisualStyleBackColor = true;

            this.checkBox_20d.AutoSize = true;
            this.checkBox_20d.Location = new System.Drawing.Point(300, 313);
            this.checkBox_20d.Name = "checkBox_20d";
            this.checkBox_20d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_20d.TabIndex = 150;
            this.checkBox_20d.Text = "20";
            this.checkBox_20d.UseVisualStyleBackColor = true;

            this.checkBox_19d.AutoSize = true;
            this.checkBox_19d.Location = new System.Drawing.Point(256, 313);
            this.checkBox_19d.Name = "checkBox_19d";
            this.checkBox_19d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_19d.TabIndex = 149;
            this.checkBox_19d.Text = "19";
            this.checkBox_19d.UseVisualStyleBackColor = true;

            this.checkBox_18d.AutoSize = true;
            this.checkBox_18d.Location = new System.Drawing.Point(218, 313);
            this.checkBox_18d.Name = "checkBox_18d";
            this.checkBox_18d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_18d.TabIndex = 148;
            this.checkBox_18d.Text = "18";
            this.checkBox_18d.UseVisualStyleBackColor = true;

            this.checkBox_17d.AutoSize = true;
            this.checkBox_17d.Location = new System.Drawing.Point(174, 313);
            this.checkBox_17d.Name = "checkBox_17d";
            this.checkBox_17d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_17d.TabIndex = 147;
            this.checkBox_17d.Text = "17";
            this.checkBox_17d.UseVisualStyleBackColor = true;

            this.checkBox_16d.AutoSize = true;
            this.checkBox_16d.Location = new System.Drawing.Point(136, 313);
            this.checkBox_16d.Name = "checkBox_16d";
            this.checkBox_16d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_16d.TabIndex = 146;
            this.checkBox_16d.Text = "16";
            this.checkBox_16d.UseVisualStyleBackColor = true;

            this.checkBox_15d.AutoSize = true;
            this.checkBox_15d.Location = new System.Drawing.Point(94, 313);
            this.checkBox_15d.Name = "checkBox_15d";
            this.checkBox_15d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_15d.TabIndex = 145;
            this.checkBox_15d.Text = "15";
            this.checkBox_15d.UseVisualStyleBackColor = true;

            this.checkBox_14d.AutoSize = true;
            this.checkBox_14d.Location = new System.Drawing.Point(338, 287);
            this.checkBox_14d.Name = "checkBox_14d";
            this.checkBox_14d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_14d.TabIndex = 144;
            this.checkBox_14d.Text = "14";
            this.checkBox_14d.UseVisualStyleBackColor = true;

            this.checkBox_13d.AutoSize = true;
            this.checkBox_13d.Location = new System.Drawing.Point(300, 287);
            this.checkBox_13d.Name = "checkBox_13d";
            this.checkBox_13d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_13d.TabIndex = 143;
            this.checkBox_13d.Text = "13";
            this.checkBox_13d.UseVisualStyleBackColor = true;

            this.checkBox_12d.AutoSize = true;
            this.checkBox_12d.Location = new System.Drawing.Point(256, 287);
            this.checkBox_12d.Name = "checkBox_12d";
            this.checkBox_12d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_12d.TabIndex = 142;
            this.checkBox_12d.Text = "12";
            this.checkBox_12d.UseVisualStyleBackColor = true;

            this.checkBox_11d.AutoSize = true;
            this.checkBox_11d.Location = new System.Drawing.Point(218, 287);
            this.checkBox_11d.Name = "checkBox_11d";
            this.checkBox_11d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_11d.TabIndex = 141;
            this.checkBox_11d.Text = "11";
            this.checkBox_11d.UseVisualStyleBackColor = true;

            this.checkBox_10d.AutoSize = true;
            this.checkBox_10d.Location = new System.Drawing.Point(174, 287);
            this.checkBox_10d.Name = "checkBox_10d";
            this.checkBox_10d.Size = new System.Drawing.Size(38, 19);
            this.checkBox_10d.TabIndex = 140;
            this.checkBox_10d.Text = "10";
            this.checkBox_10d.UseVisualStyleBackColor = true;

            this.checkBox_9d.AutoSize = true;
            this.checkBox_9d.Location = new System.Drawing.Point(136, 287);
            this.checkBox_9d.Name = "checkBox_9d";
            this.checkBox_9d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_9d.TabIndex = 139;
            this.checkBox_9d.Text = "9";
            this.checkBox_9d.UseVisualStyleBackColor = true;

            this.checkBox_8d.AutoSize = true;
            this.checkBox_8d.Location = new System.Drawing.Point(94, 287);
            this.checkBox_8d.Name = "checkBox_8d";
            this.checkBox_8d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_8d.TabIndex = 138;
            this.checkBox_8d.Text = "8";
            this.checkBox_8d.UseVisualStyleBackColor = true;

            this.checkBox_7d.AutoSize = true;
            this.checkBox_7d.Location = new System.Drawing.Point(338, 261);
            this.checkBox_7d.Name = "checkBox_7d";
            this.checkBox_7d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_7d.TabIndex = 21;
            this.checkBox_7d.Text = "7";
            this.checkBox_7d.UseVisualStyleBackColor = true;

            this.checkBox_6d.AutoSize = true;
            this.checkBox_6d.Location = new System.Drawing.Point(300, 261);
            this.checkBox_6d.Name = "checkBox_6d";
            this.checkBox_6d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_6d.TabIndex = 20;
            this.checkBox_6d.Text = "6";
            this.checkBox_6d.UseVisualStyleBackColor = true;

            this.checkBox_5d.AutoSize = true;
            this.checkBox_5d.Location = new System.Drawing.Point(256, 261);
            this.checkBox_5d.Name = "checkBox_5d";
            this.checkBox_5d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_5d.TabIndex = 19;
            this.checkBox_5d.Text = "5";
            this.checkBox_5d.UseVisualStyleBackColor = true;

            this.checkBox_4d.AutoSize = true;
            this.checkBox_4d.Location = new System.Drawing.Point(218, 261);
            this.checkBox_4d.Name = "checkBox_4d";
            this.checkBox_4d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_4d.TabIndex = 18;
            this.checkBox_4d.Text = "4";
            this.checkBox_4d.UseVisualStyleBackColor = true;

            this.checkBox_3d.AutoSize = true;
            this.checkBox_3d.Location = new System.Drawing.Point(174, 261);
            this.checkBox_3d.Name = "checkBox_3d";
            this.checkBox_3d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_3d.TabIndex = 17;
            this.checkBox_3d.Text = "3";
            this.checkBox_3d.UseVisualStyleBackColor = true;

            this.checkBox_2d.AutoSize = true;
            this.checkBox_2d.Location = new System.Drawing.Point(136, 261);
            this.checkBox_2d.Name = "checkBox_2d";
            this.checkBox_2d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_2d.TabIndex = 16;
            this.checkBox_2d.Text = "2";
            this.checkBox_2d.UseVisualStyleBackColor = true;

            this.checkBox_1d.AutoSize = true;
            this.checkBox_1d.Location = new System.Drawing.Point(94, 261);
            this.checkBox_1d.Name = "checkBox_1d";
            this.checkBox_1d.Size = new System.Drawing.Size(32, 19);
            this.checkBox_1d.TabIndex = 15;
            this.checkBox_1d.Text = "1";
            this.checkBox_1d.UseVisualStyleBackColor = true;
            this.checkBox_1d.CheckedChanged += new System.EventHandler(this.checkBox_1d_CheckedChanged);

            this.checkBox_OneTime.AutoSize = true;
            this.checkBox_OneTime.Location = new System.Drawing.Point(11, 73);
            this.checkBox_OneTime.Name = "checkBox_OneTime";
            this.checkBox_OneTime.Size = new System.Drawing.Size(77, 19);
            this.checkBox_OneTime.TabIndex = 2;
            this.checkBox_OneTime.Text = "One Time";
            this.checkBox_OneTime.UseVisualStyleBackColor = true;
            this.checkBox_OneTime.CheckedChanged += new System.EventHandler(this.checkBox_OneTime_CheckedChanged);

            this.checkBox_Sunday.AutoSize = true;
            this.checkBox_Sunday.Location = new System.Drawing.Point(96, 219);
            this.checkBox_Sunday.Name = "checkBox_Sunday";
            this.checkBox_Sunday.Size = new System.Drawing.Size(65, 19);
            this.checkBox_Sunday.TabIndex = 13;
            this.checkBox_Sunday.Text = "Sunday";
            this.checkBox_Sunday.UseVisualStyleBackColor = true;

            this.checkBox_Saturday.AutoSize = true;
            this.checkBox_Saturday.Location = new System.Drawing.Point(285, 197);
            this.checkBox_Saturday.Name = "checkBox_Saturday";
            this.checkBox_Saturday.Size = new System.Drawing.Size(72, 19);
            this.checkBox_Saturday.TabIndex = 12;
            this.checkBox_Saturday.Text = "Saturday";
            this.checkBox_Saturday.UseVisualStyleBackColor = true;

            this.checkBox_Friday.AutoSize = true;
            this.checkBox_Friday.Location = new System.Drawing.Point(198, 197);
            this.checkBox_Friday.Name = "checkBox_Friday";
            this.checkBox_Friday.Size = new System.Drawing.Size(58, 19);
            this.checkBox_Friday.TabIndex = 11;
            this.checkBox_Friday.Text = "Friday";
            this.checkBox_Friday.UseVisualStyleBackColor = true;

            this.checkBox_Thursday.AutoSize = true;
            this.checkBox_Thursday.Location = new System.Drawing.Point(96, 197);
            this.checkBox_Thursday.Name = "checkBox_Thursday";
            this.checkBox_Thursday.Size = new System.Drawing.Size(74, 19);
            this.checkBox_Thursday.TabIndex = 10;
            this.checkBox_Thursday.Text = "Thursday";
            this.checkBox_Thursday.UseVisualStyleBackColor = true;

            this.checkBox_Wednesday.AutoSize = true;
            this.checkBox_Wednesday.Location = new System.Drawing.Point(285, 175);
            this.checkBox_Wednesday.Name = "checkBox_Wednesday";
            this.checkBox_Wednesday.Size = new System.Drawing.Size(87, 19);
            this.checkBox_Wednesday.TabIndex = 9;
            this.checkBox_Wednesday.Text = "Wednesday";
            this.checkBox_Wednesday.UseVisualStyleBackColor = true;

            this.checkBox_Tuesday.AutoSize = true;
            this.checkBox_Tuesday.Location = new System.Drawing.Point(198, 178);
            this.checkBox_Tuesday.Name = "checkBox_Tuesday";
            this.checkBox_Tuesday.Size = new System.Drawing.Size(69, 19);
            this.checkBox_Tuesday.TabIndex = 8;
            this.checkBox_Tuesday.Text = "Tuesday";
            this.checkBox_Tuesday.UseVisualStyleBackColor = true;

            this.dateTimePicker2.Location = new System.Drawing.Point(102, 114);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(200, 23);
            this.dateTimePicker2.TabIndex = 5;

            this.dateTimePicker1.Location = new System.Drawing.Point(102, 73);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 23);
            this.dateTimePicker1.TabIndex = 3;

            this.checkBox_Monday.AutoSize = true;
            this.checkBox_Monday.Location = new System.Drawing.Point(96, 175);
            this.checkBox_Monday.Name = "checkBox_Monday";
            this.checkBox_Monday.Size = new System.Drawing.Size(70, 19);
            this.checkBox_Monday.TabIndex = 7;
            this.checkBox_Monday.Text = "Monday";
            this.checkBox_Monday.UseVisualStyleBackColor = true;

            this.checkBox_Monthly.AutoSize = true;
            this.checkBox_Monthly.Location = new System.Drawing.Point(3, 258);
            this.checkBox_Monthly.Name = "checkBox_Monthly";
            this.checkBox_Monthly.Size = new System.Drawing.Size(71, 19);
            this.checkBox_Monthly.TabIndex = 14;
            this.checkBox_Monthly.Text = "Monthly";
            this.checkBox_Monthly.UseVisualStyleBackColor = true;
            this.checkBox_Monthly.CheckedChanged += new System.EventHandler(this.checkBox_Monthly_CheckedChanged);

            this.checkBox_Weekly.AutoSize = true;
            this.checkBox_Weekly.Location = new System.Drawing.Point(5, 175);
            this.checkBox_Weekly.Name = "checkBox_Weekly";
            this.checkBox_Weekly.Size = new System.Drawing.Size(64, 19);
            this.checkBox_Weekly.TabIndex = 6;
            this.checkBox_Weekly.Text = "Weekly";
            this.checkBox_Weekly.UseVisualStyleBackColor = true;
            this.checkBox_Weekly.CheckedChanged += new System.EventHandler(this.checkBox_Weekly_CheckedChanged);

            this.checkBox_Daily.AutoSize = true;
            this.checkBox_Daily.Location = new System.Drawing.Point(11, 114);
            this.checkBox_Daily.Name = "checkBox_Daily";
            this.checkBox_Daily.Size = new System.Drawing.Size(52, 19);
            this.checkBox_Daily.TabIndex = 4;
            this.checkBox_Daily.Text = "Daily";
            this.checkBox_Daily.UseVisualStyleBackColor = true;
            this.checkBox_Daily.CheckedChanged += new System.EventHandler(this.checkBox_Daily_CheckedChanged);

            this.checkBox_ShowSchedulePass.AutoSize = true;
            this.checkBox_ShowSchedulePass.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.checkBox_ShowSchedulePass.Location = new System.Drawing.Point(837, 152);
            this.checkBox_ShowSchedulePass.Name = "checkBox_ShowSchedulePass";
            this.checkBox_ShowSchedulePass.Size = new System.Drawing.Size(15, 14);
            this.checkBox_ShowSchedulePass.TabIndex = 176;
            this.checkBox_ShowSchedulePass.UseVisualStyleBackColor = false;
            this.checkBox_ShowSchedulePass.CheckedChanged += new System.EventHandler(this.checkBox_ShowSchedulePass_CheckedChanged);

            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(827, 134);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(36, 15);
            this.label270.TabIndex = 175;
            this.label270.Text = "Show";

            this.richTextBox_Descr.Location = new System.Drawing.Point(485, 219);
            this.richTextBox_Descr.Name = "richTextBox_Descr";
            this.richTextBox_Descr.Size = new System.Drawing.Size(335, 119);
            this.richTextBox_Descr.TabIndex = 174;
            this.richTextBox_Descr.Text = "";

            this.label_Descr.AutoSize = true;
            this.label_Descr.Location = new System.Drawing.Point(485, 201);
            this.label_Descr.Name = "label_Descr";
            this.label_Descr.Size = new System.Drawing.Size(73, 15);
            this.label_Descr.TabIndex = 173;
            this.label_Descr.Text = "Description :";

            this.textBox_Pass.Location = new System.Drawing.Point(485, 148);
            this.textBox_Pass.Name = "textBox_Pass";
            this.textBox_Pass.Size = new System.Drawing.Size(336, 23);
            this.textBox_Pass.TabIndex = 172;
            this.textBox_Pass.TextChanged += new System.EventHandler(this.textBox_Pass_TextChanged);

            this.label_Pass.AutoSize = true;
            this.label_Pass.Location = new System.Drawing.Point(485, 131);
            this.label_Pass.Name = "label_Pass";
            this.label_Pass.Size = new System.Drawing.Size(63, 15);
            this.label_Pass.TabIndex = 171;
            this.label_Pass.Text = "Password :";

            this.textBox1_Username.Location = new System.Drawing.Point(485, 91);
            this.textBox1_Username.Name = "textBox1_Username";
            this.textBox1_Username.Size = new System.Drawing.Size(336, 23);
            this.textBox1_Username.TabIndex = 170;

            this.label_Username.AutoSize = true;
            this.label_Username.Location = new System.Drawing.Point(485, 73);
            this.label_Username.Name = "label_Username";
            this.label_Username.Size = new System.Drawing.Size(148, 15);
            this.label_Username.TabIndex = 169;
            this.label_Username.Text = "Domain Name\\Username :";

            this.button_Cancel.Location = new System.Drawing.Point(754, 365);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(86, 23);
            this.button_Cancel.TabIndex = 168;
            this.button_Cancel.Text = "&Close";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);

            this.button_Save.Location = new System.Drawing.Point(639, 365);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(84, 23);
            this.button_Save.TabIndex = 167;
            this.button_Save.Text = "&Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(871, 403);
            this.Controls.Add(this.checkBox_ShowSchedulePass);
            this.Controls.Add(this.label270);
            this.Controls.Add(this.richTextBox_Descr);
            this.Controls.Add(this.label_Descr);
            this.Controls.Add(this.textBox_Pass);
            this.Controls.Add(this.label_Pass);
            this.Controls.Add(this.textBox1_Username);
            this.Controls.Add(this.label_Username);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.textBox_TaskName);
            this.Controls.Add(this.textBox_TaskNameStandard);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label_Upto);
            this.Controls.Add(this.checkBox_LastDay);
            this.Controls.Add(this.checkBox_31d);
            this.Controls.Add(this.checkBox_30d);
            this.Controls.Add(this.checkBox_29d);
            this.Controls.Add(this.checkBox_28d);
            this.Controls.Add(this.checkBox_27d);
            this.Controls.Add(this.checkBox_26d);
            this.Controls.Add(this.checkBox_25d);
            this.Controls.Add(this.checkBox_24d);
            this.Controls.Add(this.checkBox_23d);
            this.Controls.Add(this.checkBox_22d);
            this.Controls.Add(this.checkBox_21d);
            this.Controls.Add(this.checkBox_20d);
            this.Controls.Add(this.checkBox_19d);
            this.Controls.Add(this.checkBox_18d);
            this.Controls.Add(this.checkBox_17d);
            this.Controls.Add(this.checkBox_16d);
            this.Controls.Add(this.checkBox_15d);
            this.Controls.Add(this.checkBox_14d);
            this.Controls.Add(this.checkBox_13d);
            this.Controls.Add(this.checkBox_12d);
            this.Controls.Add(this.checkBox_11d);
            this.Controls.Add(this.checkBox_10d);
            this.Controls.Add(this.checkBox_9d);
            this.Controls.Add(this.checkBox_8d);
            this.Controls.Add(this.checkBox_7d);
            this.Controls.Add(this.checkBox_6d);
            this.Controls.Add(this.checkBox_5d);
            this.Controls.Add(this.checkBox_4d);
            this.Controls.Add(this.checkBox_3d);
            this.Controls.Add(this.checkBox_2d);
            this.Controls.Add(this.checkBox_1d);
            this.Controls.Add(this.checkBox_OneTime);
            this.Controls.Add(this.checkBox_Sunday);
            this.Controls.Add(this.checkBox_Saturday);
            this.Controls.Add(this.checkBox_Friday);
            this.Controls.Add(this.checkBox_Thursday);
            this.Controls.Add(this.checkBox_Wednesday);
            this.Controls.Add(this.checkBox_Tuesday);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.checkBox_Monday);
            this.Controls.Add(this.checkBox_Monthly);
            this.Controls.Add(this.checkBox_Weekly);
            this.Controls.Add(this.checkBox_Daily);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Schedule Task";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEditSchedule_FormClosed);
            this.Load += new System.EventHandler(this.frmEditSchedule_Load);
            this.VisibleChanged += new System.EventHandler(this.frmEditSchedule_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmEditSchedule_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_TaskName;
        private System.Windows.Forms.TextBox textBox_TaskNameStandard;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_Upto;
        private System.Windows.Forms.CheckBox checkBox_LastDay;
        private System.Windows.Forms.CheckBox checkBox_31d;
        private System.Windows.Forms.CheckBox checkBox_30d;
        private System.Windows.Forms.CheckBox checkBox_29d;
        private System.Windows.Forms.CheckBox checkBox_28d;
        private System.Windows.Forms.CheckBox checkBox_27d;
        private System.Windows.Forms.CheckBox checkBox_26d;
        private System.Windows.Forms.CheckBox checkBox_25d;
        private System.Windows.Forms.CheckBox checkBox_24d;
        private System.Windows.Forms.CheckBox checkBox_23d;
        private System.Windows.Forms.CheckBox checkBox_22d;
        private System.Windows.Forms.CheckBox checkBox_21d;
        private System.Windows.Forms.CheckBox checkBox_20d;
        private System.Windows.Forms.CheckBox checkBox_19d;
        private System.Windows.Forms.CheckBox checkBox_18d;
        private System.Windows.Forms.CheckBox checkBox_17d;
        private System.Windows.Forms.CheckBox checkBox_16d;
        private System.Windows.Forms.CheckBox checkBox_15d;
        private System.Windows.Forms.CheckBox checkBox_14d;
        private System.Windows.Forms.CheckBox checkBox_13d;
        private System.Windows.Forms.CheckBox checkBox_12d;
        private System.Windows.Forms.CheckBox checkBox_11d;
        private System.Windows.Forms.CheckBox checkBox_10d;
        private System.Windows.Forms.CheckBox checkBox_9d;
        private System.Windows.Forms.CheckBox checkBox_8d;
        private System.Windows.Forms.CheckBox checkBox_7d;
        private System.Windows.Forms.CheckBox checkBox_6d;
        private System.Windows.Forms.CheckBox checkBox_5d;
        private System.Windows.Forms.CheckBox checkBox_4d;
        private System.Windows.Forms.CheckBox checkBox_3d;
        private System.Windows.Forms.CheckBox checkBox_2d;
        private System.Windows.Forms.CheckBox checkBox_1d;
        private System.Windows.Forms.CheckBox checkBox_OneTime;
        private System.Windows.Forms.CheckBox checkBox_Sunday;
        private System.Windows.Forms.CheckBox checkBox_Saturday;
        private System.Windows.Forms.CheckBox checkBox_Friday;
        private System.Windows.Forms.CheckBox checkBox_Thursday;
        private System.Windows.Forms.CheckBox checkBox_Wednesday;
        private System.Windows.Forms.CheckBox checkBox_Tuesday;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.CheckBox checkBox_Monday;
        private System.Windows.Forms.CheckBox checkBox_Monthly;
        private System.Windows.Forms.CheckBox checkBox_Weekly;
        private System.Windows.Forms.CheckBox checkBox_Daily;
        private System.Windows.Forms.CheckBox checkBox_ShowSchedulePass;
        private System.Windows.Forms.Label label270;
        private System.Windows.Forms.RichTextBox richTextBox_Descr;
        private System.Windows.Forms.Label label_Descr;
        private System.Windows.Forms.TextBox textBox_Pass;
        private System.Windows.Forms.Label label_Pass;
        private System.Windows.Forms.TextBox textBox1_Username;
        private System.Windows.Forms.Label label_Username;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Save;
    }
}
