namespace PelleVex
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_Link_WebSite = new System.Windows.Forms.Label();
            this.label_email = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.label_Latest_Version = new System.Windows.Forms.Label();
            this.button_Update = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_License = new System.Windows.Forms.Button();
            this.button_BuyNow = new System.Windows.Forms.Button();
            this.button_WhatsNew = new System.Windows.Forms.Button();
            this.label_Agorasmeno = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::PelleVex.Properties.Resources.cropped_cropped_solverix_1__13_;
            this.pictureBox1.Location = new System.Drawing.Point(319, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(363, 143);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.label_Version.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Version.Location = new System.Drawing.Point(27, 61);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(135, 18);
            this.label_Version.TabIndex = 1;
            this.label_Version.Text = "Current Version :";
            // 
            // label_Link_WebSite
            // 
            this.label_Link_WebSite.AutoSize = true;
            this.label_Link_WebSite.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_Link_WebSite.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label_Link_WebSite.Location = new System.Drawing.Point(27, 215);
            this.label_Link_WebSite.Name = "label_Link_WebSite";
            this.label_Link_WebSite.Size = new System.Drawing.Size(271, 21);
            this.label_Link_WebSite.TabIndex = 3;
            this.label_Link_WebSite.Text = "Web Site : https://www.vendor.example";
            // 
            // label_email
            // 
            this.label_email.AutoSize = true;
            this.label_email.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label_email.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label_email.Location = new System.Drawing.Point(378, 215);
            this.label_email.Name = "label_email";
            this.label_email.Size = new System.Drawing.Size(285, 21);
            this.label_email.TabIndex = 6;
            this.label_email.Text = "Support : support@vendor.example";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label4.Location = new System.Drawing.Point(130, 318);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(422, 15);
            this.label4.TabIndex = 7;
            this.label4.Text = "This computer program is protected by copyright law and international treaties";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightBlue;
            this.button1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button1.Location = new System.Drawing.Point(12, 313);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "Copy";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_close
            // 
            this.button_close.BackColor = System.Drawing.Color.LightBlue;
            this.button_close.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_close.Location = new System.Drawing.Point(602, 314);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(80, 23);
            this.button_close.TabIndex = 9;
            this.button_close.Text = "&Close";
            this.button_close.UseVisualStyleBackColor = false;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // label_Latest_Version
            // 
            this.label_Latest_Version.AutoSize = true;
            this.label_Latest_Version.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            this.label_Latest_Version.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label_Latest_Version.Location = new System.Drawing.Point(27, 96);
            this.label_Latest_Version.Name = "label_Latest_Version";
            this.label_Latest_Version.Size = new System.Drawing.Size(125, 18);
            this.label_Latest_Version.TabIndex = 10;
            this.label_Latest_Version.Text = "Latest Version :";
            // 
            // button_Update
            // 
            this.button_Update.BackColor = System.Drawing.Color.LightBlue;
            this.button_Update.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_Update.Location = new System.Drawing.Point(27, 136);
            this.button_Update.Name = "button_Update";
            this.button_Update.Size = new System.Drawing.Size(148, 24);
            this.button_Update.TabIndex = 11;
            this.button_Update.Text = "Refresh local copy";
            this.button_Update.UseVisualStyleBackColor = false;
            this.button_Update.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::PelleVex.Properties.Resources.TalneTec__1_;
            this.pictureBox2.Location = new System.Drawing.Point(378, 34);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(257, 97);
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // button_License
            // 
            this.button_License.BackColor = System.Drawing.Color.LightBlue;
            this.button_License.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_License.Image = global::PelleVex.Properties.Resources.key24;
            this.button_License.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_License.Location = new System.Drawing.Point(233, 261);
            this.button_License.Name = "button_License";
            this.button_License.Size = new System.Drawing.Size(88, 35);
            this.button_License.TabIndex = 13;
            this.button_License.Text = "License";
            this.button_License.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_License.UseVisualStyleBackColor = false;
            this.button_License.Click += new System.EventHandler(this.button_License_Click);
            // 
            // button_BuyNow
            // 
            this.button_BuyNow.BackColor = System.Drawing.Color.LightBlue;
            this.button_BuyNow.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_BuyNow.Image = global::PelleVex.Properties.Resources.shopping_cart24;
            this.button_BuyNow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_BuyNow.Location = new System.Drawing.Point(355, 261);
            this.button_BuyNow.Name = "button_BuyNow";
            this.button_BuyNow.Size = new System.Drawing.Size(88, 35);
            this.button_BuyNow.TabIndex = 14;
            this.button_BuyNow.Text = "Buy Now";
            this.button_BuyNow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_BuyNow.UseVisualStyleBackColor = false;
            this.button_BuyNow.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button_WhatsNew
            // 
            this.button_WhatsNew.BackColor = System.Drawing.Color.LightBlue;
            this.button_WhatsNew.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.button_WhatsNew.Location = new System.Drawing.Point(27, 177);
            this.button_WhatsNew.Name = "button_WhatsNew";
            this.button_WhatsNew.Size = new System.Drawing.Size(148, 24);
            this.button_WhatsNew.TabIndex = 15;
            this.button_WhatsNew.Text = "What's New";
            this.button_WhatsNew.UseVisualStyleBackColor = false;
            this.button_WhatsNew.Click += new System.EventHandler(this.button_WhatsNew_Click);
            // 
            // label_Agorasmeno
            // 
            this.label_Agorasmeno.AutoSize = true;
            this.label_Agorasmeno.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label_Agorasmeno.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label_Agorasmeno.Location = new System.Drawing.Point(12, 17);
            this.label_Agorasmeno.Name = "label_Agorasmeno";
            this.label_Agorasmeno.Size = new System.Drawing.Size(243, 19);
            this.label_Agorasmeno.TabIndex = 16;
            this.label_Agorasmeno.Text = "Your Software is Registered.";
            this.label_Agorasmeno.Visible = false;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.CancelButton = this.button_close;
            this.ClientSize = new System.Drawing.Size(694, 342);
            this.Controls.Add(this.label_Agorasmeno);
            this.Controls.Add(this.button_Update);
            this.Controls.Add(this.button_WhatsNew);
            this.Controls.Add(this.button_BuyNow);
            this.Controls.Add(this.button_License);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label_Latest_Version);
            this.Controls.Add(this.button_close);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label_email);
            this.Controls.Add(this.label_Link_WebSite);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About Us";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAbout_FormClosed);
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAbout_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAbout_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAbout_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_Link_WebSite;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.Label label_Latest_Version;
        private System.Windows.Forms.Button button_Update;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button_License;
        private System.Windows.Forms.Button button_BuyNow;
        private System.Windows.Forms.Button button_WhatsNew;
        private System.Windows.Forms.Label label_Agorasmeno;
    }
}
