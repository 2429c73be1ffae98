namespace IMS.MS
{
    partial class frmSPConnDB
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.btnTestSPC = new System.Windows.Forms.Button();
            this.txtSPCSetDBPwd = new System.Windows.Forms.TextBox();
            this.txtSPCSetDBServer = new System.Windows.Forms.TextBox();
            this.txtSPCSetDBName = new System.Windows.Forms.TextBox();
            this.chbSPCWinVerify = new System.Windows.Forms.CheckBox();
            this.txtSPCSetDBUser = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnTestU8 = new System.Windows.Forms.Button();
            this.txtU8SetDBPwd = new System.Windows.Forms.TextBox();
            this.txtU8SetDBServer = new System.Windows.Forms.TextBox();
            this.txtU8SetDBName = new System.Windows.Forms.TextBox();
            this.chbU8WinVerify = new System.Windows.Forms.CheckBox();
            this.txtU8SetDBUser = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnTestEAM = new System.Windows.Forms.Button();
            this.txtEAMSetDBPwd = new System.Windows.Forms.TextBox();
            this.txtEAMSetDBServer = new System.Windows.Forms.TextBox();
            this.txtEAMSetDBName = new System.Windows.Forms.TextBox();
            this.chbEAMWinVerify = new System.Windows.Forms.CheckBox();
            this.txtEAMSetDBUser = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtORGList = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbORG = new System.Windows.Forms.ComboBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.btnTestSPC);
            this.groupBox1.Controls.Add(this.txtSPCSetDBPwd);
            this.groupBox1.Controls.Add(this.txtSPCSetDBServer);
            this.groupBox1.Controls.Add(this.txtSPCSetDBName);
            this.groupBox1.Controls.Add(this.chbSPCWinVerify);
            this.groupBox1.Controls.Add(this.txtSPCSetDBUser);
            this.groupBox1.Location = new System.Drawing.Point(28, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 224);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "IMS系统  For MSSQL DB";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = global::IMS.Properties.Resources.Enter3;
            this.pictureBox1.Location = new System.Drawing.Point(214, 116);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 21);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 136;
            this.pictureBox1.TabStop = false;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(13, 36);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(73, 13);
            this.label58.TabIndex = 132;
            this.label58.Text = "DB服务器名:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(52, 119);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(34, 13);
            this.label60.TabIndex = 133;
            this.label60.Text = "密码:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(40, 90);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 13);
            this.label32.TabIndex = 135;
            this.label32.Text = "用户名:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(28, 62);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(58, 13);
            this.label61.TabIndex = 134;
            this.label61.Text = "数据库名:";
            // 
            // btnTestSPC
            // 
            this.btnTestSPC.Location = new System.Drawing.Point(43, 184);
            this.btnTestSPC.Name = "btnTestSPC";
            this.btnTestSPC.Size = new System.Drawing.Size(168, 23);
            this.btnTestSPC.TabIndex = 30;
            this.btnTestSPC.Text = "IMS连接测试";
            this.btnTestSPC.UseVisualStyleBackColor = true;
            this.btnTestSPC.Click += new System.EventHandler(this.btnTestSPC_Click);
            // 
            // txtSPCSetDBPwd
            // 
            this.txtSPCSetDBPwd.Location = new System.Drawing.Point(92, 117);
            this.txtSPCSetDBPwd.Name = "txtSPCSetDBPwd";
            this.txtSPCSetDBPwd.PasswordChar = '*';
            this.txtSPCSetDBPwd.Size = new System.Drawing.Size(119, 20);
            this.txtSPCSetDBPwd.TabIndex = 28;
            this.txtSPCSetDBPwd.Text = "sa";
            this.txtSPCSetDBPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSPCSetDBPassword_KeyUp);
            // 
            // txtSPCSetDBServer
            // 
            this.txtSPCSetDBServer.Location = new System.Drawing.Point(92, 30);
            this.txtSPCSetDBServer.Name = "txtSPCSetDBServer";
            this.txtSPCSetDBServer.Size = new System.Drawing.Size(119, 20);
            this.txtSPCSetDBServer.TabIndex = 25;
            this.txtSPCSetDBServer.Text = "misserver.example";
            // 
            // txtSPCSetDBName
            // 
            this.txtSPCSetDBName.Location = new System.Drawing.Point(92, 59);
            this.txtSPCSetDBName.Name = "txtSPCSetDBName";
            this.txtSPCSetDBName.Size = new System.Drawing.Size(119, 20);
            this.txtSPCSetDBName.TabIndex = 26;
            this.txtSPCSetDBName.Text = "bpicmisdb";
            // 
            // chbSPCWinVerify
            // 
            this.chbSPCWinVerify.AutoSize = true;
            this.chbSPCWinVerify.Location = new System.Drawing.Point(72, 155);
            this.chbSPCWinVerify.Name = "chbSPCWinVerify";
            this.chbSPCWinVerify.Size = new System.Drawing.Size(139, 17);
            this.chbSPCWinVerify.TabIndex = 29;
            this.chbSPCWinVerify.Text = "使用windows身份验证";
            this.chbSPCWinVerify.UseVisualStyleBackColor = true;
            // 
            // txtSPCSetDBUser
            // 
            this.txtSPCSetDBUser.Location = new System.Drawing.Point(92, 89);
            this.txtSPCSetDBUser.Name = "txtSPCSetDBUser";
            this.txtSPCSetDBUser.Size = new System.Drawing.Size(119, 20);
            this.txtSPCSetDBUser.TabIndex = 27;
            this.txtSPCSetDBUser.Text = "sa";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnTestU8);
            this.groupBox2.Controls.Add(this.txtU8SetDBPwd);
            this.groupBox2.Controls.Add(this.txtU8SetDBServer);
            this.groupBox2.Controls.Add(this.txtU8SetDBName);
            this.groupBox2.Controls.Add(this.chbU8WinVerify);
            this.groupBox2.Controls.Add(this.txtU8SetDBUser);
            this.groupBox2.Location = new System.Drawing.Point(297, 76);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(262, 224);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "U8 For MSSQL DB";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox2.Image = global::IMS.Properties.Resources.Enter3;
            this.pictureBox2.Location = new System.Drawing.Point(217, 116);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 21);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 137;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 132;
            this.label1.Text = "DB服务器名:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 133;
            this.label2.Text = "密码:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 135;
            this.label3.Text = "用户名:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 134;
            this.label4.Text = "数据库名:";
            // 
            // btnTestU8
            // 
            this.btnTestU8.Location = new System.Drawing.Point(43, 184);
            this.btnTestU8.Name = "btnTestU8";
            this.btnTestU8.Size = new System.Drawing.Size(168, 23);
            this.btnTestU8.TabIndex = 36;
            this.btnTestU8.Text = "U8连接测试";
            this.btnTestU8.UseVisualStyleBackColor = true;
            this.btnTestU8.Click += new System.EventHandler(this.btnTestU8_Click);
            // 
            // txtU8SetDBPwd
            // 
            this.txtU8SetDBPwd.Location = new System.Drawing.Point(92, 117);
            this.txtU8SetDBPwd.Name = "txtU8SetDBPwd";
            this.txtU8SetDBPwd.PasswordChar = '*';
            this.txtU8SetDBPwd.Size = new System.Drawing.Size(119, 20);
            this.txtU8SetDBPwd.TabIndex = 34;
            this.txtU8SetDBPwd.Text = "sa";
            this.txtU8SetDBPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtU8SetDBPassword_KeyUp);
            // 
            // txtU8SetDBServer
            // 
            this.txtU8SetDBServer.Location = new System.Drawing.Point(92, 30);
            this.txtU8SetDBServer.Name = "txtU8SetDBServer";
            this.txtU8SetDBServer.Size = new System.Drawing.Size(119, 20);
            this.txtU8SetDBServer.TabIndex = 31;
            this.txtU8SetDBServer.Text = "misserver.example";
            // 
            // txtU8SetDBName
            // 
            this.txtU8SetDBName.Location = new System.Drawing.Point(92, 58);
            this.txtU8SetDBName.Name = "txtU8SetDBName";
            this.txtU8SetDBName.Size = new System.Drawing.Size(119, 20);
            this.txtU8SetDBName.TabIndex = 32;
            this.txtU8SetDBName.Text = "bpicmisdb";
            // 
            // chbU8WinVerify
            // 
            this.chbU8WinVerify.AutoSize = true;
            this.chbU8WinVerify.Location = new System.Drawing.Point(72, 155);
            this.chbU8WinVerify.Name = "chbU8WinVerify";
            this.chbU8WinVerify.Size = new System.Drawing.Size(139, 17);
            this.chbU8WinVerify.TabIndex = 35;
            this.chbU8WinVerify.Text = "使用windows身份验证";
            this.chbU8WinVerify.UseVisualStyleBackColor = true;
            // 
            // txtU8SetDBUser
            // 
            this.txtU8SetDBUser.Location = new System.Drawing.Point(92, 88);
            this.txtU8SetDBUser.Name = "txtU8SetDBUser";
            this.txtU8SetDBUser.Size = new System.Drawing.Size(119, 20);
            this.txtU8SetDBUser.TabIndex = 33;
            this.txtU8SetDBUser.Text = "sa";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.btnTestEAM);
            this.groupBox3.Controls.Add(this.txtEAMSetDBPwd);
            this.groupBox3.Controls.Add(this.txtEAMSetDBServer);
            this.groupBox3.Controls.Add(this.txtEAMSetDBName);
            this.groupBox3.Controls.Add(this.chbEAMWinVerify);
            this.groupBox3.Controls.Add(this.txtEAMSetDBUser);
            this.groupBox3.Location = new System.Drawing.Point(565, 76);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(273, 224);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "EAM For MSSQL DB";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox3.Image = global::IMS.Properties.Resources.Enter3;
            this.pictureBox3.Location = new System.Drawing.Point(228, 116);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 21);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 137;
            this.pictureBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 132;
            this.label5.Text = "DB服务器名:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(56, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 133;
            this.label6.Text = "密码:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 135;
            this.label7.Text = "用户名:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(32, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 13);
            this.label8.TabIndex = 134;
            this.label8.Text = "数据库名:";
            // 
            // btnTestEAM
            // 
            this.btnTestEAM.Location = new System.Drawing.Point(54, 184);
            this.btnTestEAM.Name = "btnTestEAM";
            this.btnTestEAM.Size = new System.Drawing.Size(168, 23);
            this.btnTestEAM.TabIndex = 42;
            this.btnTestEAM.Text = "EAM连接测试";
            this.btnTestEAM.UseVisualStyleBackColor = true;
            this.btnTestEAM.Click += new System.EventHandler(this.btnTestEAM_Click);
            // 
            // txtEAMSetDBPwd
            // 
            this.txtEAMSetDBPwd.Location = new System.Drawing.Point(103, 117);
            this.txtEAMSetDBPwd.Name = "txtEAMSetDBPwd";
            this.txtEAMSetDBPwd.PasswordChar = '*';
            this.txtEAMSetDBPwd.Size = new System.Drawing.Size(119, 20);
            this.txtEAMSetDBPwd.TabIndex = 40;
            this.txtEAMSetDBPwd.Text = "sa";
            this.txtEAMSetDBPwd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEAMSetDBPassword_KeyUp);
            // 
            // txtEAMSetDBServer
            // 
            this.txtEAMSetDBServer.Location = new System.Drawing.Point(103, 34);
            this.txtEAMSetDBServer.Name = "txtEAMSetDBServer";
            this.txtEAMSetDBServer.Size = new System.Drawing.Size(119, 20);
            this.txtEAMSetDBServer.TabIndex = 38;
            this.txtEAMSetDBServer.Text = "misserver.example";
            // 
            // txtEAMSetDBName
            // 
            this.txtEAMSetDBName.Location = new System.Drawing.Point(103, 60);
            this.txtEAMSetDBName.Name = "txtEAMSetDBName";
            this.txtEAMSetDBName.Size = new System.Drawing.Size(119, 20);
            this.txtEAMSetDBName.TabIndex = 37;
            this.txtEAMSetDBName.Text = "bpicmisdb";
            // 
            // chbEAMWinVerify
            // 
            this.chbEAMWinVerify.AutoSize = true;
            this.chbEAMWinVerify.Location = new System.Drawing.Point(79, 155);
            this.chbEAMWinVerify.Name = "chbEAMWinVerify";
            this.chbEAMWinVerify.Size = new System.Drawing.Size(139, 17);
            this.chbEAMWinVerify.TabIndex = 41;
            this.chbEAMWinVerify.Text = "使用windows身份验证";
            this.chbEAMWinVerify.UseVisualStyleBackColor = true;
            // 
            // txtEAMSetDBUser
            // 
            this.txtEAMSetDBUser.Location = new System.Drawing.Point(103, 88);
            this.txtEAMSetDBUser.Name = "txtEAMSetDBUser";
            this.txtEAMSetDBUser.Size = new System.Drawing.Size(119, 20);
            this.txtEAMSetDBUser.TabIndex = 39;
            this.txtEAMSetDBUser.Text = "sa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(12, 333);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(403, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "注：密码重置勿必按回车键确认，点击生成配置文件按钮再进行连接测试！";
            // 
            // txtORGList
            // 
            this.txtORGList.Location = new System.Drawing.Point(167, 33);
            this.txtORGList.Name = "txtORGList";
            this.txtORGList.Size = new System.Drawing.Size(150, 20);
            this.txtORGList.TabIndex = 44;
            this.txtORGList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtORGList_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(25, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(145, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "组织号列表(用分号分隔)：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(349, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(127, 13);
            this.label10.TabIndex = 42;
            this.label10.Text = "需配置的默认组织号：";
            this.label10.UseWaitCursor = true;
            // 
            // cmbORG
            // 
            this.cmbORG.FormattingEnabled = true;
            this.cmbORG.Location = new System.Drawing.Point(475, 32);
            this.cmbORG.Name = "cmbORG";
            this.cmbORG.Size = new System.Drawing.Size(63, 21);
            this.cmbORG.TabIndex = 41;
            this.cmbORG.SelectedIndexChanged += new System.EventHandler(this.cmbORG_SelectedIndexChanged);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(687, 28);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(111, 27);
            this.btnExit.TabIndex = 40;
            this.btnExit.Text = "退出";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(565, 28);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 27);
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "保存配置文件";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSPConnDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 355);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtORGList);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cmbORG);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmSPConnDB";
            this.Tag = "S301";
            this.Text = "S301 数据库连接设置";
            this.Load += new System.EventHandler(this.frmSMConnDB_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSPCSetDBPwd;
        private System.Windows.Forms.TextBox txtSPCSetDBServer;
        private System.Windows.Forms.TextBox txtSPCSetDBName;
        private System.Windows.Forms.CheckBox chbSPCWinVerify;
        private System.Windows.Forms.TextBox txtSPCSetDBUser;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtU8SetDBPwd;
        private System.Windows.Forms.TextBox txtU8SetDBServer;
        private System.Windows.Forms.TextBox txtU8SetDBName;
        private System.Windows.Forms.CheckBox chbU8WinVerify;
        private System.Windows.Forms.TextBox txtU8SetDBUser;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtEAMSetDBPwd;
        private System.Windows.Forms.TextBox txtEAMSetDBServer;
        private System.Windows.Forms.TextBox txtEAMSetDBName;
        private System.Windows.Forms.TextBox txtEAMSetDBUser;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnTestEAM;
        private System.Windows.Forms.CheckBox chbEAMWinVerify;
        private System.Windows.Forms.Button btnTestSPC;
        private System.Windows.Forms.Button btnTestU8;
        private System.Windows.Forms.TextBox txtORGList;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbORG;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
    }
}
