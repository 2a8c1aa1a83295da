namespace Mark.RegToMof {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.txtRightPanel = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvRightPanel = new System.Windows.Forms.TreeView();
            this.cbRightPanel = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtClassName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCMConfig = new System.Windows.Forms.TextBox();
            this.txtCMSmsdef = new System.Windows.Forms.TextBox();
            this.txtSMSDef = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtClassGroup = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtClassVersion = new System.Windows.Forms.TextBox();
            this.cbSubkeys = new System.Windows.Forms.CheckBox();
            this.cb3264 = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.txtCM12Config = new System.Windows.Forms.TextBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.txtCM12Import = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.SplitHautBas = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.lblNoSpace = new System.Windows.Forms.Label();
            this.cbPure64 = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SplitHautBas.Panel1.SuspendLayout();
            this.SplitHautBas.Panel2.SuspendLayout();
            this.SplitHautBas.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.gbDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.Ivory;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.ForeColor = System.Drawing.Color.Navy;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(623, 374);
            this.treeView1.TabIndex = 0;
            this.treeView1.TabStop = false;
            this.toolTip1.SetToolTip(this.treeView1, "Browse your local registry");
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // txtRightPanel
            // 
            this.txtRightPanel.BackColor = System.Drawing.Color.Ivory;
            this.txtRightPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRightPanel.ForeColor = System.Drawing.Color.Navy;
            this.txtRightPanel.Location = new System.Drawing.Point(0, 0);
            this.txtRightPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtRightPanel.Multiline = true;
            this.txtRightPanel.Name = "txtRightPanel";
            this.txtRightPanel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRightPanel.Size = new System.Drawing.Size(547, 35);
            this.txtRightPanel.TabIndex = 1;
            this.txtRightPanel.TabStop = false;
            this.txtRightPanel.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tvRightPanel);
            this.splitContainer1.Panel2.Controls.Add(this.cbRightPanel);
            this.splitContainer1.Panel2.Controls.Add(this.txtRightPanel);
            this.splitContainer1.Size = new System.Drawing.Size(1270, 374);
            this.splitContainer1.SplitterDistance = 623;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.TabStop = false;
            // 
            // tvRightPanel
            // 
            this.tvRightPanel.CheckBoxes = true;
            this.tvRightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvRightPanel.Location = new System.Drawing.Point(0, 0);
            this.tvRightPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tvRightPanel.Name = "tvRightPanel";
            this.tvRightPanel.Size = new System.Drawing.Size(642, 374);
            this.tvRightPanel.TabIndex = 8;
            this.toolTip1.SetToolTip(this.tvRightPanel, "Check root to set class reporting and check items to set property reporting");
            this.tvRightPanel.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvRightPanel_AfterCheck);
            // 
            // cbRightPanel
            // 
            this.cbRightPanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cbRightPanel.CheckOnClick = true;
            this.cbRightPanel.FormattingEnabled = true;
            this.cbRightPanel.Location = new System.Drawing.Point(1, 43);
            this.cbRightPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbRightPanel.Name = "cbRightPanel";
            this.cbRightPanel.Size = new System.Drawing.Size(289, 210);
            this.cbRightPanel.TabIndex = 7;
            this.cbRightPanel.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "...";
            // 
            // txtClassName
            // 
            this.txtClassName.Location = new System.Drawing.Point(8, 17);
            this.txtClassName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtClassName.Name = "txtClassName";
            this.txtClassName.Size = new System.Drawing.Size(219, 20);
            this.txtClassName.TabIndex = 3;
            this.txtClassName.Text = "myClass";
            this.txtClassName.TextChanged += new System.EventHandler(this.txtClassName_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.Controls.Add(this.txtClassName);
            this.groupBox1.Location = new System.Drawing.Point(325, 51);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(236, 50);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ClassName";
            // 
            // txtCMConfig
            // 
            this.txtCMConfig.BackColor = System.Drawing.Color.Ivory;
            this.txtCMConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCMConfig.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCMConfig.Location = new System.Drawing.Point(4, 4);
            this.txtCMConfig.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCMConfig.Multiline = true;
            this.txtCMConfig.Name = "txtCMConfig";
            this.txtCMConfig.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCMConfig.Size = new System.Drawing.Size(1236, 414);
            this.txtCMConfig.TabIndex = 11;
            this.txtCMConfig.TabStop = false;
            // 
            // txtCMSmsdef
            // 
            this.txtCMSmsdef.BackColor = System.Drawing.Color.Ivory;
            this.txtCMSmsdef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCMSmsdef.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCMSmsdef.Location = new System.Drawing.Point(4, 4);
            this.txtCMSmsdef.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCMSmsdef.Multiline = true;
            this.txtCMSmsdef.Name = "txtCMSmsdef";
            this.txtCMSmsdef.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtCMSmsdef.Size = new System.Drawing.Size(1236, 410);
            this.txtCMSmsdef.TabIndex = 1;
            this.txtCMSmsdef.TabStop = false;
            // 
            // txtSMSDef
            // 
            this.txtSMSDef.BackColor = System.Drawing.Color.Ivory;
            this.txtSMSDef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSMSDef.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSMSDef.Location = new System.Drawing.Point(0, 0);
            this.txtSMSDef.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSMSDef.Multiline = true;
            this.txtSMSDef.Name = "txtSMSDef";
            this.txtSMSDef.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSMSDef.Size = new System.Drawing.Size(1260, 456);
            this.txtSMSDef.TabIndex = 2;
            this.txtSMSDef.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox2.Controls.Add(this.txtClassGroup);
            this.groupBox2.Location = new System.Drawing.Point(8, 47);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(278, 50);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Group";
            // 
            // txtClassGroup
            // 
            this.txtClassGroup.Location = new System.Drawing.Point(8, 17);
            this.txtClassGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtClassGroup.Name = "txtClassGroup";
            this.txtClassGroup.Size = new System.Drawing.Size(259, 20);
            this.txtClassGroup.TabIndex = 2;
            this.txtClassGroup.Text = "Custom";
            this.txtClassGroup.TextChanged += new System.EventHandler(this.txtClassGroup_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox3.Controls.Add(this.txtClassVersion);
            this.groupBox3.Location = new System.Drawing.Point(569, 51);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(82, 50);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Version";
            // 
            // txtClassVersion
            // 
            this.txtClassVersion.Location = new System.Drawing.Point(8, 17);
            this.txtClassVersion.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtClassVersion.Name = "txtClassVersion";
            this.txtClassVersion.Size = new System.Drawing.Size(65, 20);
            this.txtClassVersion.TabIndex = 4;
            this.txtClassVersion.Text = "1.0";
            this.txtClassVersion.TextChanged += new System.EventHandler(this.txtClassVersion_TextChanged);
            // 
            // cbSubkeys
            // 
            this.cbSubkeys.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbSubkeys.AutoSize = true;
            this.cbSubkeys.Location = new System.Drawing.Point(673, 76);
            this.cbSubkeys.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbSubkeys.Name = "cbSubkeys";
            this.cbSubkeys.Size = new System.Drawing.Size(304, 17);
            this.cbSubkeys.TabIndex = 5;
            this.cbSubkeys.Text = "Dynamic instances (Only takes fields found in the first child)";
            this.toolTip1.SetToolTip(this.cbSubkeys, "Allows collection of multiple instances ");
            this.cbSubkeys.UseVisualStyleBackColor = true;
            this.cbSubkeys.CheckedChanged += new System.EventHandler(this.cbSubkeys_CheckedChanged);
            // 
            // cb3264
            // 
            this.cb3264.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cb3264.AutoSize = true;
            this.cb3264.Checked = true;
            this.cb3264.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb3264.Location = new System.Drawing.Point(673, 51);
            this.cb3264.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cb3264.Name = "cb3264";
            this.cb3264.Size = new System.Drawing.Size(297, 17);
            this.cb3264.TabIndex = 6;
            this.cb3264.Text = "Enable 64bits (for Regkeys not written in Wow6432Node)";
            this.toolTip1.SetToolTip(this.cb3264, "Some keys are written to WOW64, Hinv will get them without this option");
            this.cb3264.UseVisualStyleBackColor = true;
            this.cb3264.CheckedChanged += new System.EventHandler(this.cb3264_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1270, 482);
            this.tabControl2.TabIndex = 18;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tabControl3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage4.Size = new System.Drawing.Size(1262, 456);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "ConfMgr12";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(4, 4);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1254, 448);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.txtCM12Config);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage7.Size = new System.Drawing.Size(1246, 422);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "configuration.mof";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // txtCM12Config
            // 
            this.txtCM12Config.BackColor = System.Drawing.Color.Ivory;
            this.txtCM12Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCM12Config.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCM12Config.Location = new System.Drawing.Point(4, 4);
            this.txtCM12Config.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCM12Config.Multiline = true;
            this.txtCM12Config.Name = "txtCM12Config";
            this.txtCM12Config.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCM12Config.Size = new System.Drawing.Size(1238, 414);
            this.txtCM12Config.TabIndex = 0;
            this.txtCM12Config.Text = resources.GetString("txtCM12Config.Text");
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.txtCM12Import);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage8.Size = new System.Drawing.Size(1244, 419);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "to import in Admin/AgentSettings/HardwareInventory/SetClasses/Import";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // txtCM12Import
            // 
            this.txtCM12Import.BackColor = System.Drawing.Color.Ivory;
            this.txtCM12Import.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCM12Import.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCM12Import.Location = new System.Drawing.Point(4, 4);
            this.txtCM12Import.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCM12Import.Multiline = true;
            this.txtCM12Import.Name = "txtCM12Import";
            this.txtCM12Import.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCM12Import.Size = new System.Drawing.Size(1236, 411);
            this.txtCM12Import.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tabControl4);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage5.Size = new System.Drawing.Size(1260, 456);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "ConfMgr07";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage9);
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(4, 4);
            this.tabControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1252, 448);
            this.tabControl4.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.txtCMConfig);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage9.Size = new System.Drawing.Size(1244, 422);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "configuration.mof";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.txtCMSmsdef);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage10.Size = new System.Drawing.Size(1244, 418);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "sms_def.mof";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.txtSMSDef);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1260, 456);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "SMS03 sms_def.mof";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.Location = new System.Drawing.Point(1184, 27);
            this.button1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 49);
            this.button1.TabIndex = 19;
            this.button1.Text = "Save MOF";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // SplitHautBas
            // 
            this.SplitHautBas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitHautBas.Location = new System.Drawing.Point(0, 0);
            this.SplitHautBas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.SplitHautBas.Name = "SplitHautBas";
            this.SplitHautBas.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitHautBas.Panel1
            // 
            this.SplitHautBas.Panel1.Controls.Add(this.splitContainer3);
            // 
            // SplitHautBas.Panel2
            // 
            this.SplitHautBas.Panel2.Controls.Add(this.tabControl2);
            this.SplitHautBas.Size = new System.Drawing.Size(1270, 967);
            this.SplitHautBas.SplitterDistance = 480;
            this.SplitHautBas.SplitterWidth = 5;
            this.SplitHautBas.TabIndex = 20;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.gbDetails);
            this.splitContainer3.Size = new System.Drawing.Size(1270, 480);
            this.splitContainer3.SplitterDistance = 374;
            this.splitContainer3.SplitterWidth = 3;
            this.splitContainer3.TabIndex = 20;
            // 
            // gbDetails
            // 
            this.gbDetails.BackColor = System.Drawing.Color.Silver;
            this.gbDetails.Controls.Add(this.lblNoSpace);
            this.gbDetails.Controls.Add(this.button1);
            this.gbDetails.Controls.Add(this.cbPure64);
            this.gbDetails.Controls.Add(this.label1);
            this.gbDetails.Controls.Add(this.groupBox2);
            this.gbDetails.Controls.Add(this.cbSubkeys);
            this.gbDetails.Controls.Add(this.cb3264);
            this.gbDetails.Controls.Add(this.groupBox3);
            this.gbDetails.Controls.Add(this.groupBox1);
            this.gbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetails.Location = new System.Drawing.Point(0, 0);
            this.gbDetails.Name = "gbDetails";
            this.gbDetails.Size = new System.Drawing.Size(1270, 103);
            this.gbDetails.TabIndex = 21;
            this.gbDetails.TabStop = false;
            // 
            // lblNoSpace
            // 
            this.lblNoSpace.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNoSpace.AutoSize = true;
            this.lblNoSpace.Location = new System.Drawing.Point(670, 27);
            this.lblNoSpace.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNoSpace.Name = "lblNoSpace";
            this.lblNoSpace.Size = new System.Drawing.Size(313, 13);
            this.lblNoSpace.TabIndex = 13;
            this.lblNoSpace.Text = "Value names with spaces, dashes or parenthesis will be changed";
            this.lblNoSpace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbPure64
            // 
            this.cbPure64.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cbPure64.AutoSize = true;
            this.cbPure64.Location = new System.Drawing.Point(1084, 76);
            this.cbPure64.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbPure64.Name = "cbPure64";
            this.cbPure64.Size = new System.Drawing.Size(78, 17);
            this.cbPure64.TabIndex = 20;
            this.cbPure64.Text = "64bits Only";
            this.cbPure64.UseVisualStyleBackColor = true;
            this.cbPure64.CheckedChanged += new System.EventHandler(this.cbPure64_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1270, 967);
            this.Controls.Add(this.SplitHautBas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimumSize = new System.Drawing.Size(1286, 879);
            this.Name = "Form1";
            this.Text = "RegKeyToMOF v3.6 - Jun16 - alex.sample@mail.example ";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.SplitHautBas.Panel1.ResumeLayout(false);
            this.SplitHautBas.Panel2.ResumeLayout(false);
            this.SplitHautBas.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.gbDetails.ResumeLayout(false);
            this.gbDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.TextBox txtRightPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox txtClassName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtCMSmsdef;
        private System.Windows.Forms.TextBox txtCMConfig;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSMSDef;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtClassGroup;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtClassVersion;
        private System.Windows.Forms.CheckBox cbSubkeys;
        private System.Windows.Forms.CheckBox cb3264;
        private System.Windows.Forms.CheckedListBox cbRightPanel;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TextBox txtCM12Config;
        private System.Windows.Forms.TextBox txtCM12Import;
        private System.Windows.Forms.TreeView tvRightPanel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.SplitContainer SplitHautBas;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox cbPure64;
        private System.Windows.Forms.Label lblNoSpace;
        private System.Windows.Forms.GroupBox gbDetails;
    }
}
