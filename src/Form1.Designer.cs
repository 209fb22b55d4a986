namespace ZenvaLia
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.treeFolders = new System.Windows.Forms.TreeView();
            this.olvMessages = new Welbelix.FastObjectListView();
            this.olvColNo = new Welbelix.OLVColumn();
            this.olvColDate = new Welbelix.OLVColumn();
            this.olvColFrom = new Welbelix.OLVColumn();
            this.olvColSubject = new Welbelix.OLVColumn();
            this.olvColType = new Welbelix.OLVColumn();
            this.olvColAttachment = new Welbelix.OLVColumn();
            this.FastObjectListView = new Welbelix.FastObjectListView();
            this.imageListSmall = new System.Windows.Forms.ImageList(this.components);
            this.imageListLarge = new System.Windows.Forms.ImageList(this.components);
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblTenant = new System.Windows.Forms.Label();
            this.txtTenant = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblSPRoot = new System.Windows.Forms.Label();
            this.txtSPRoot = new System.Windows.Forms.TextBox();
            this.lbltrialtitle = new System.Windows.Forms.Label();
            this.lbltrialinfo = new System.Windows.Forms.Label();
            this.lblbuy = new System.Windows.Forms.Label();
            this.lblcontact = new System.Windows.Forms.Label();
            this.lblactivate = new System.Windows.Forms.Label();
            this.lblstatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(12, 12);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // treeFolders
            // 
            this.treeFolders.Location = new System.Drawing.Point(12, 41);
            this.treeFolders.Name = "treeFolders";
            this.treeFolders.Size = new System.Drawing.Size(250, 420);
            this.treeFolders.TabIndex = 1;
            this.treeFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeFolders_AfterSelect);
            // 
            // olvMessages
            // 
            this.olvMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColNo,
            this.olvColDate,
            this.olvColFrom,
            this.olvColSubject,
            this.olvColType,
            this.olvColAttachment});
            this.olvMessages.Location = new System.Drawing.Point(268, 41);
            this.olvMessages.Name = "olvMessages";
            this.olvMessages.Size = new System.Drawing.Size(720, 420);
            this.olvMessages.TabIndex = 2;
            // 
            // olvColNo
            // 
            this.olvColNo.AspectName = "szNo";
            this.olvColNo.Text = "No";
            this.olvColNo.Width = 50;
            // 
            // olvColDate
            // 
            this.olvColDate.AspectName = "szDate";
            this.olvColDate.Text = "Date";
            this.olvColDate.Width = 140;
            // 
            // olvColFrom
            // 
            this.olvColFrom.AspectName = "szFrom";
            this.olvColFrom.Text = "From";
            this.olvColFrom.Width = 200;
            // 
            // olvColSubject
            // 
            this.olvColSubject.AspectName = "szSubject";
            this.olvColSubject.Text = "Subject";
            this.olvColSubject.Width = 200;
            // 
            // olvColType
            // 
            this.olvColType.AspectName = "szTYPE";
            this.olvColType.Text = "Type";
            this.olvColType.Width = 70;
            // 
            // olvColAttachment
            // 
            this.olvColAttachment.AspectName = "szATTSTAT";
            this.olvColAttachment.Text = "Attachment";
            this.olvColAttachment.Width = 80;
            // 
            // FastObjectListView
            // 
            this.FastObjectListView.Location = new System.Drawing.Point(268, 467);
            this.FastObjectListView.Name = "FastObjectListView";
            this.FastObjectListView.Size = new System.Drawing.Size(720, 60);
            this.FastObjectListView.TabIndex = 3;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(12, 475);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(60, 13);
            this.lblServer.TabIndex = 4;
            this.lblServer.Text = "Server:";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(80, 472);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(182, 20);
            this.txtServer.TabIndex = 5;
            // 
            // lblTenant
            // 
            this.lblTenant.AutoSize = true;
            this.lblTenant.Location = new System.Drawing.Point(12, 501);
            this.lblTenant.Name = "lblTenant";
            this.lblTenant.Size = new System.Drawing.Size(60, 13);
            this.lblTenant.TabIndex = 6;
            this.lblTenant.Text = "Tenant:";
            // 
            // txtTenant
            // 
            this.txtTenant.Location = new System.Drawing.Point(80, 498);
            this.txtTenant.Name = "txtTenant";
            this.txtTenant.Size = new System.Drawing.Size(182, 20);
            this.txtTenant.TabIndex = 7;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(12, 527);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(60, 13);
            this.lblUsername.TabIndex = 8;
            this.lblUsername.Text = "Username:";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(80, 524);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(182, 20);
            this.txtUsername.TabIndex = 9;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 553);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(60, 13);
            this.lblPassword.TabIndex = 10;
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(80, 550);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(182, 20);
            this.txtPassword.TabIndex = 11;
            // 
            // lblSPRoot
            // 
            this.lblSPRoot.AutoSize = true;
            this.lblSPRoot.Location = new System.Drawing.Point(12, 579);
            this.lblSPRoot.Name = "lblSPRoot";
            this.lblSPRoot.Size = new System.Drawing.Size(60, 13);
            this.lblSPRoot.TabIndex = 12;
            this.lblSPRoot.Text = "Site root:";
            // 
            // txtSPRoot
            // 
            this.txtSPRoot.Location = new System.Drawing.Point(80, 576);
            this.txtSPRoot.Name = "txtSPRoot";
            this.txtSPRoot.Size = new System.Drawing.Size(182, 20);
            this.txtSPRoot.TabIndex = 13;
            // 
            // lbltrialtitle
            // 
            this.lbltrialtitle.AutoSize = true;
            this.lbltrialtitle.Location = new System.Drawing.Point(268, 536);
            this.lbltrialtitle.Name = "lbltrialtitle";
            this.lbltrialtitle.Size = new System.Drawing.Size(70, 13);
            this.lbltrialtitle.TabIndex = 14;
            this.lbltrialtitle.Text = "Trial version";
            // 
            // lbltrialinfo
            // 
            this.lbltrialinfo.AutoSize = true;
            this.lbltrialinfo.Location = new System.Drawing.Point(268, 559);
            this.lbltrialinfo.Name = "lbltrialinfo";
            this.lbltrialinfo.Size = new System.Drawing.Size(70, 13);
            this.lbltrialinfo.TabIndex = 15;
            this.lbltrialinfo.Text = "Trial version restrictions apply.";
            // 
            // lblbuy
            // 
            this.lblbuy.AutoSize = true;
            this.lblbuy.Location = new System.Drawing.Point(268, 582);
            this.lblbuy.Name = "lblbuy";
            this.lblbuy.Size = new System.Drawing.Size(70, 13);
            this.lblbuy.TabIndex = 16;
            this.lblbuy.Text = "Buy now";
            // 
            // lblcontact
            // 
            this.lblcontact.AutoSize = true;
            this.lblcontact.Location = new System.Drawing.Point(348, 582);
            this.lblcontact.Name = "lblcontact";
            this.lblcontact.Size = new System.Drawing.Size(70, 13);
            this.lblcontact.TabIndex = 17;
            this.lblcontact.Text = "Contact us";
            // 
            // lblactivate
            // 
            this.lblactivate.AutoSize = true;
            this.lblactivate.Location = new System.Drawing.Point(428, 582);
            this.lblactivate.Name = "lblactivate";
            this.lblactivate.Size = new System.Drawing.Size(70, 13);
            this.lblactivate.TabIndex = 18;
            this.lblactivate.Text = "Activate";
            // 
            // lblstatus
            // 
            this.lblstatus.AutoSize = true;
            this.lblstatus.Location = new System.Drawing.Point(12, 620);
            this.lblstatus.Name = "lblstatus";
            this.lblstatus.Size = new System.Drawing.Size(38, 13);
            this.lblstatus.TabIndex = 19;
            this.lblstatus.Text = "Ready";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.lblstatus);
            this.Controls.Add(this.lblactivate);
            this.Controls.Add(this.lblcontact);
            this.Controls.Add(this.lblbuy);
            this.Controls.Add(this.lbltrialinfo);
            this.Controls.Add(this.lbltrialtitle);
            this.Controls.Add(this.txtSPRoot);
            this.Controls.Add(this.lblSPRoot);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.txtTenant);
            this.Controls.Add(this.lblTenant);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.FastObjectListView);
            this.Controls.Add(this.olvMessages);
            this.Controls.Add(this.treeFolders);
            this.Controls.Add(this.btnBrowse);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TreeView treeFolders;
        private Welbelix.FastObjectListView olvMessages;
        private Welbelix.OLVColumn olvColNo;
        private Welbelix.OLVColumn olvColDate;
        private Welbelix.OLVColumn olvColFrom;
        private Welbelix.OLVColumn olvColSubject;
        private Welbelix.OLVColumn olvColType;
        private Welbelix.OLVColumn olvColAttachment;
        private Welbelix.FastObjectListView FastObjectListView;
        private System.Windows.Forms.ImageList imageListSmall;
        private System.Windows.Forms.ImageList imageListLarge;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblTenant;
        private System.Windows.Forms.TextBox txtTenant;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblSPRoot;
        private System.Windows.Forms.TextBox txtSPRoot;
        private System.Windows.Forms.Label lbltrialtitle;
        private System.Windows.Forms.Label lbltrialinfo;
        private System.Windows.Forms.Label lblbuy;
        private System.Windows.Forms.Label lblcontact;
        private System.Windows.Forms.Label lblactivate;
        private System.Windows.Forms.Label lblstatus;
    }
}
