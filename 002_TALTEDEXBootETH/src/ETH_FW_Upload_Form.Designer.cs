namespace TALTEDEX.BootETH
{
    partial class ETH_FW_Upload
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETH_FW_Upload));
            this.FWFile = new System.Windows.Forms.TextBox();
            this.UploadButton = new System.Windows.Forms.Button();
            this.Output = new System.Windows.Forms.TextBox();
            this.contextMenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFWFileButton = new System.Windows.Forms.Button();
            this.openFWFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabUpdateMode = new System.Windows.Forms.TabControl();
            this.tabAuto = new System.Windows.Forms.TabPage();
            this.DevicesListBox = new System.Windows.Forms.CheckedListBox();
            this.tabManual = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxSendMagic = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxEthAdapter = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textClientMAC = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textClientIP = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.buttonFind = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxEthAdapterFind = new System.Windows.Forms.ComboBox();
            this.checkBoxVerbose = new System.Windows.Forms.CheckBox();
            this.progressBarUpdate = new System.Windows.Forms.ProgressBar();
            this.contextMenuLog.SuspendLayout();
            this.tabUpdateMode.SuspendLayout();
            this.tabAuto.SuspendLayout();
            this.tabManual.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // FWFile
            // 
            this.FWFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FWFile.Location = new System.Drawing.Point(12, 10);
            this.FWFile.Name = "FWFile";
            this.FWFile.Size = new System.Drawing.Size(246, 20);
            this.FWFile.TabIndex = 9;
            this.FWFile.TextChanged += new System.EventHandler(this.FWFile_TextChanged);
            // 
            // UploadButton
            // 
            this.UploadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UploadButton.Enabled = false;
            this.UploadButton.Location = new System.Drawing.Point(345, 10);
            this.UploadButton.Name = "UploadButton";
            this.UploadButton.Size = new System.Drawing.Size(75, 23);
            this.UploadButton.TabIndex = 8;
            this.UploadButton.Text = "Upload";
            this.UploadButton.UseVisualStyleBackColor = true;
            this.UploadButton.Click += new System.EventHandler(this.UploadButton_Click);
            // 
            // Output
            // 
            this.Output.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Output.ContextMenuStrip = this.contextMenuLog;
            this.Output.Location = new System.Drawing.Point(12, 235);
            this.Output.Multiline = true;
            this.Output.Name = "Output";
            this.Output.ReadOnly = true;
            this.Output.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Output.Size = new System.Drawing.Size(408, 148);
            this.Output.TabIndex = 7;
            // 
            // contextMenuLog
            // 
            this.contextMenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem});
            this.contextMenuLog.Name = "contextMenuLog";
            this.contextMenuLog.Size = new System.Drawing.Size(100, 26);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.clearToolStripMenuItem.Text = "clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // OpenFWFileButton
            // 
            this.OpenFWFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OpenFWFileButton.Location = new System.Drawing.Point(264, 10);
            this.OpenFWFileButton.Name = "OpenFWFileButton";
            this.OpenFWFileButton.Size = new System.Drawing.Size(75, 23);
            this.OpenFWFileButton.TabIndex = 5;
            this.OpenFWFileButton.Text = "Open";
            this.OpenFWFileButton.UseVisualStyleBackColor = true;
            this.OpenFWFileButton.Click += new System.EventHandler(this.OpenFWFileButton_Click);
            // 
            // openFWFileDialog
            // 
            this.openFWFileDialog.Filter = "Binary|*.bin";
            // 
            // tabUpdateMode
            // 
            this.tabUpdateMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabUpdateMode.Controls.Add(this.tabAuto);
            this.tabUpdateMode.Controls.Add(this.tabManual);
            this.tabUpdateMode.Controls.Add(this.tabPage1);
            this.tabUpdateMode.Location = new System.Drawing.Point(12, 36);
            this.tabUpdateMode.Name = "tabUpdateMode";
            this.tabUpdateMode.SelectedIndex = 0;
            this.tabUpdateMode.Size = new System.Drawing.Size(412, 193);
            this.tabUpdateMode.TabIndex = 10;
            this.tabUpdateMode.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabUpdateMode_Selecting);
            // 
            // tabAuto
            // 
            this.tabAuto.Controls.Add(this.DevicesListBox);
            this.tabAuto.Location = new System.Drawing.Point(4, 22);
            this.tabAuto.Name = "tabAuto";
            this.tabAuto.Padding = new System.Windows.Forms.Padding(3);
            this.tabAuto.Size = new System.Drawing.Size(404, 167);
            this.tabAuto.TabIndex = 0;
            this.tabAuto.Text = "Auto";
            this.tabAuto.UseVisualStyleBackColor = true;
            // 
            // DevicesListBox
            // 
            this.DevicesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DevicesListBox.CheckOnClick = true;
            this.DevicesListBox.Location = new System.Drawing.Point(6, 6);
            this.DevicesListBox.Name = "DevicesListBox";
            this.DevicesListBox.Size = new System.Drawing.Size(392, 154);
            this.DevicesListBox.TabIndex = 7;
            this.DevicesListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.DevicesListBox_ItemCheck);
            // 
            // tabManual
            // 
            this.tabManual.Controls.Add(this.label6);
            this.tabManual.Controls.Add(this.checkBoxSendMagic);
            this.tabManual.Controls.Add(this.label5);
            this.tabManual.Controls.Add(this.label4);
            this.tabManual.Controls.Add(this.comboBoxEthAdapter);
            this.tabManual.Controls.Add(this.label3);
            this.tabManual.Controls.Add(this.textClientMAC);
            this.tabManual.Controls.Add(this.label2);
            this.tabManual.Controls.Add(this.textClientIP);
            this.tabManual.Location = new System.Drawing.Point(4, 22);
            this.tabManual.Name = "tabManual";
            this.tabManual.Padding = new System.Windows.Forms.Padding(3);
            this.tabManual.Size = new System.Drawing.Size(404, 167);
            this.tabManual.TabIndex = 1;
            this.tabManual.Text = "Manual";
            this.tabManual.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(142, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Send update request packet";
            // 
            // checkBoxSendMagic
            // 
            this.checkBoxSendMagic.AutoSize = true;
            this.checkBoxSendMagic.Location = new System.Drawing.Point(156, 85);
            this.checkBoxSendMagic.Name = "checkBoxSendMagic";
            this.checkBoxSendMagic.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSendMagic.TabIndex = 7;
            this.checkBoxSendMagic.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(212, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(186, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Use 00-00-00-00-00-00 for any source";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ethernet Adapter:";
            // 
            // comboBoxEthAdapter
            // 
            this.comboBoxEthAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEthAdapter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEthAdapter.Location = new System.Drawing.Point(111, 6);
            this.comboBoxEthAdapter.Name = "comboBoxEthAdapter";
            this.comboBoxEthAdapter.Size = new System.Drawing.Size(287, 21);
            this.comboBoxEthAdapter.TabIndex = 4;
            this.comboBoxEthAdapter.DropDown += new System.EventHandler(this.comboBoxEthAdapter_DropDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Client MAC Adress:";
            // 
            // textClientMAC
            // 
            this.textClientMAC.Location = new System.Drawing.Point(111, 59);
            this.textClientMAC.Name = "textClientMAC";
            this.textClientMAC.Size = new System.Drawing.Size(94, 20);
            this.textClientMAC.TabIndex = 2;
            this.textClientMAC.Text = "00-00-00-00-00-00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Client IP Adress:";
            // 
            // textClientIP
            // 
            this.textClientIP.Location = new System.Drawing.Point(111, 33);
            this.textClientIP.Name = "textClientIP";
            this.textClientIP.Size = new System.Drawing.Size(94, 20);
            this.textClientIP.TabIndex = 0;
            this.textClientIP.Text = "192.168.127.100";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonFind);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.comboBoxEthAdapterFind);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(404, 167);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Find";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(11, 36);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 8;
            this.buttonFind.Text = "Start";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ethernet Adapter:";
            // 
            // comboBoxEthAdapterFind
            // 
            this.comboBoxEthAdapterFind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEthAdapterFind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEthAdapterFind.Location = new System.Drawing.Point(111, 6);
            this.comboBoxEthAdapterFind.Name = "comboBoxEthAdapterFind";
            this.comboBoxEthAdapterFind.Size = new System.Drawing.Size(287, 21);
            this.comboBoxEthAdapterFind.TabIndex = 6;
            this.comboBoxEthAdapterFind.DropDown += new System.EventHandler(this.comboBoxEthAdapterFind_DropDown);
            // 
            // checkBoxVerbose
            // 
            this.checkBoxVerbose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxVerbose.AutoSize = true;
            this.checkBoxVerbose.Location = new System.Drawing.Point(271, 36);
            this.checkBoxVerbose.Name = "checkBoxVerbose";
            this.checkBoxVerbose.Size = new System.Drawing.Size(157, 17);
            this.checkBoxVerbose.TabIndex = 11;
            this.checkBoxVerbose.Text = "Additional status information";
            this.checkBoxVerbose.UseVisualStyleBackColor = true;
            // 
            // progressBarUpdate
            // 
            this.progressBarUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarUpdate.Location = new System.Drawing.Point(12, 389);
            this.progressBarUpdate.Name = "progressBarUpdate";
            this.progressBarUpdate.Size = new System.Drawing.Size(408, 27);
            this.progressBarUpdate.TabIndex = 12;
            // 
            // ETH_FW_Upload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 428);
            this.Controls.Add(this.progressBarUpdate);
            this.Controls.Add(this.checkBoxVerbose);
            this.Controls.Add(this.tabUpdateMode);
            this.Controls.Add(this.FWFile);
            this.Controls.Add(this.UploadButton);
            this.Controls.Add(this.Output);
            this.Controls.Add(this.OpenFWFileButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(452, 467);
            this.Name = "ETH_FW_Upload";
            this.Text = "ETH Firmware Update";
            this.contextMenuLog.ResumeLayout(false);
            this.tabUpdateMode.ResumeLayout(false);
            this.tabAuto.ResumeLayout(false);
            this.tabManual.ResumeLayout(false);
            this.tabManual.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox FWFile;
        private System.Windows.Forms.TextBox Output;
        private System.Windows.Forms.Button OpenFWFileButton;
        private System.Windows.Forms.OpenFileDialog openFWFileDialog;
        private System.Windows.Forms.Button UploadButton;
        private System.Windows.Forms.TabControl tabUpdateMode;
        private System.Windows.Forms.TabPage tabAuto;
        private System.Windows.Forms.TabPage tabManual;
        private System.Windows.Forms.CheckedListBox DevicesListBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textClientIP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxEthAdapter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textClientMAC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBoxSendMagic;
        private System.Windows.Forms.CheckBox checkBoxVerbose;
        private System.Windows.Forms.ProgressBar progressBarUpdate;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxEthAdapterFind;
        private System.Windows.Forms.ContextMenuStrip contextMenuLog;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
    }
}
