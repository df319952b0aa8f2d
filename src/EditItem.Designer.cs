using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ClipEx
{
    partial class EditItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditItem));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.NameTab = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.NamesListBox = new System.Windows.Forms.ListBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.ContentTab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnXmlEscaped = new System.Windows.Forms.RadioButton();
            this.btnCEscaped = new System.Windows.Forms.RadioButton();
            this.btnUnencoded = new System.Windows.Forms.RadioButton();
            this.ContentTextBox = new System.Windows.Forms.TextBox();
            this.HotkeyTab = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.HotkeysListBox = new System.Windows.Forms.ListBox();
            this.CtrlCheckbox = new System.Windows.Forms.CheckBox();
            this.AltCheckbox = new System.Windows.Forms.CheckBox();
            this.ShiftCheckbox = new System.Windows.Forms.CheckBox();
            this.KeyCombobox = new System.Windows.Forms.ComboBox();
            this.btnSendCtrlV = new System.Windows.Forms.CheckBox();
            this.keyLabel = new System.Windows.Forms.Label();
            this.WriteProtectTab = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.WriteProtectCheckBox = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.HelpButton = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.NameTab.SuspendLayout();
            this.ContentTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.HotkeyTab.SuspendLayout();
            this.WriteProtectTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.NameTab);
            this.tabControl1.Controls.Add(this.ContentTab);
            this.tabControl1.Controls.Add(this.HotkeyTab);
            this.tabControl1.Controls.Add(this.WriteProtectTab);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(401, 220);
            this.tabControl1.TabIndex = 0;
            // 
            // NameTab
            // 
            this.NameTab.Controls.Add(this.label2);
            this.NameTab.Controls.Add(this.NamesListBox);
            this.NameTab.Controls.Add(this.NameLabel);
            this.NameTab.Controls.Add(this.NameTextBox);
            this.NameTab.Location = new System.Drawing.Point(4, 22);
            this.NameTab.Name = "NameTab";
            this.NameTab.Padding = new System.Windows.Forms.Padding(3);
            this.NameTab.Size = new System.Drawing.Size(393, 194);
            this.NameTab.TabIndex = 0;
            this.NameTab.Text = "Name";
            this.NameTab.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(298, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Names currently in use (the current item is indicated with <== )";
            // 
            // NamesListBox
            // 
            this.NamesListBox.FormattingEnabled = true;
            this.NamesListBox.Location = new System.Drawing.Point(6, 25);
            this.NamesListBox.Name = "NamesListBox";
            this.NamesListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.NamesListBox.Size = new System.Drawing.Size(381, 108);
            this.NamesListBox.Sorted = true;
            this.NamesListBox.TabIndex = 14;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 144);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(206, 13);
            this.NameLabel.TabIndex = 13;
            this.NameLabel.Text = "Name (optional, only used as a mnemonic)";
            this.NameLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnNameMouseClick);
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(6, 160);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(381, 20);
            this.NameTextBox.TabIndex = 12;
            // 
            // ContentTab
            // 
            this.ContentTab.Controls.Add(this.groupBox1);
            this.ContentTab.Controls.Add(this.ContentTextBox);
            this.ContentTab.Location = new System.Drawing.Point(4, 22);
            this.ContentTab.Name = "ContentTab";
            this.ContentTab.Padding = new System.Windows.Forms.Padding(3);
            this.ContentTab.Size = new System.Drawing.Size(393, 194);
            this.ContentTab.TabIndex = 1;
            this.ContentTab.Text = "Content";
            this.ContentTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnXmlEscaped);
            this.groupBox1.Controls.Add(this.btnCEscaped);
            this.groupBox1.Controls.Add(this.btnUnencoded);
            this.groupBox1.Location = new System.Drawing.Point(264, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(123, 93);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display/Edit mode";
            // 
            // btnXmlEscaped
            // 
            this.btnXmlEscaped.AutoSize = true;
            this.btnXmlEscaped.Location = new System.Drawing.Point(6, 67);
            this.btnXmlEscaped.Name = "btnXmlEscaped";
            this.btnXmlEscaped.Size = new System.Drawing.Size(91, 17);
            this.btnXmlEscaped.TabIndex = 16;
            this.btnXmlEscaped.TabStop = true;
            this.btnXmlEscaped.Text = "XML escaped";
            this.btnXmlEscaped.UseVisualStyleBackColor = true;
            this.btnXmlEscaped.Click += new System.EventHandler(this.onBtnXmlEscaped);
            // 
            // btnCEscaped
            // 
            this.btnCEscaped.AutoSize = true;
            this.btnCEscaped.Location = new System.Drawing.Point(6, 43);
            this.btnCEscaped.Name = "btnCEscaped";
            this.btnCEscaped.Size = new System.Drawing.Size(107, 17);
            this.btnCEscaped.TabIndex = 15;
            this.btnCEscaped.TabStop = true;
            this.btnCEscaped.Text = "C++/C# escaped";
            this.btnCEscaped.UseVisualStyleBackColor = true;
            this.btnCEscaped.Click += new System.EventHandler(this.onBtnCEscaped);
            // 
            // btnUnencoded
            // 
            this.btnUnencoded.AutoSize = true;
            this.btnUnencoded.Location = new System.Drawing.Point(6, 19);
            this.btnUnencoded.Name = "btnUnencoded";
            this.btnUnencoded.Size = new System.Drawing.Size(79, 17);
            this.btnUnencoded.TabIndex = 14;
            this.btnUnencoded.TabStop = true;
            this.btnUnencoded.Text = "unencoded";
            this.btnUnencoded.UseVisualStyleBackColor = true;
            this.btnUnencoded.Click += new System.EventHandler(this.onBtnUnescaped);
            // 
            // ContentTextBox
            // 
            this.ContentTextBox.Location = new System.Drawing.Point(8, 6);
            this.ContentTextBox.Multiline = true;
            this.ContentTextBox.Name = "ContentTextBox";
            this.ContentTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ContentTextBox.Size = new System.Drawing.Size(250, 182);
            this.ContentTextBox.TabIndex = 13;
            // 
            // HotkeyTab
            // 
            this.HotkeyTab.Controls.Add(this.label1);
            this.HotkeyTab.Controls.Add(this.HotkeysListBox);
            this.HotkeyTab.Controls.Add(this.CtrlCheckbox);
            this.HotkeyTab.Controls.Add(this.AltCheckbox);
            this.HotkeyTab.Controls.Add(this.ShiftCheckbox);
            this.HotkeyTab.Controls.Add(this.KeyCombobox);
            this.HotkeyTab.Controls.Add(this.btnSendCtrlV);
            this.HotkeyTab.Controls.Add(this.keyLabel);
            this.HotkeyTab.Location = new System.Drawing.Point(4, 22);
            this.HotkeyTab.Name = "HotkeyTab";
            this.HotkeyTab.Padding = new System.Windows.Forms.Padding(3);
            this.HotkeyTab.Size = new System.Drawing.Size(393, 194);
            this.HotkeyTab.TabIndex = 2;
            this.HotkeyTab.Text = "Hotkey";
            this.HotkeyTab.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Hotkeys currently in use (the current item is indicated with <== )";
            // 
            // HotkeysListBox
            // 
            this.HotkeysListBox.FormattingEnabled = true;
            this.HotkeysListBox.Location = new System.Drawing.Point(6, 30);
            this.HotkeysListBox.Name = "HotkeysListBox";
            this.HotkeysListBox.Size = new System.Drawing.Size(381, 108);
            this.HotkeysListBox.Sorted = true;
            this.HotkeysListBox.TabIndex = 20;
            // 
            // CtrlCheckbox
            // 
            this.CtrlCheckbox.AutoSize = true;
            this.CtrlCheckbox.Location = new System.Drawing.Point(68, 144);
            this.CtrlCheckbox.Name = "CtrlCheckbox";
            this.CtrlCheckbox.Size = new System.Drawing.Size(50, 17);
            this.CtrlCheckbox.TabIndex = 14;
            this.CtrlCheckbox.Text = "Ctrl +";
            this.CtrlCheckbox.UseVisualStyleBackColor = true;
            this.CtrlCheckbox.Click += new System.EventHandler(this.OnCtrlClick);
            // 
            // AltCheckbox
            // 
            this.AltCheckbox.AutoSize = true;
            this.AltCheckbox.Location = new System.Drawing.Point(124, 144);
            this.AltCheckbox.Name = "AltCheckbox";
            this.AltCheckbox.Size = new System.Drawing.Size(47, 17);
            this.AltCheckbox.TabIndex = 15;
            this.AltCheckbox.Text = "Alt +";
            this.AltCheckbox.UseVisualStyleBackColor = true;
            this.AltCheckbox.Click += new System.EventHandler(this.OnAltClick);
            // 
            // ShiftCheckbox
            // 
            this.ShiftCheckbox.AutoSize = true;
            this.ShiftCheckbox.Location = new System.Drawing.Point(6, 144);
            this.ShiftCheckbox.Name = "ShiftCheckbox";
            this.ShiftCheckbox.Size = new System.Drawing.Size(56, 17);
            this.ShiftCheckbox.TabIndex = 13;
            this.ShiftCheckbox.Text = "Shift +";
            this.ShiftCheckbox.UseVisualStyleBackColor = true;
            this.ShiftCheckbox.Click += new System.EventHandler(this.OnShiftClick);
            // 
            // KeyCombobox
            // 
            this.KeyCombobox.FormattingEnabled = true;
            this.KeyCombobox.Location = new System.Drawing.Point(177, 142);
            this.KeyCombobox.Name = "KeyCombobox";
            this.KeyCombobox.Size = new System.Drawing.Size(128, 21);
            this.KeyCombobox.Sorted = true;
            this.KeyCombobox.TabIndex = 16;
            this.KeyCombobox.SelectedValueChanged += new System.EventHandler(this.OnKeyChanged);
            // 
            // btnSendCtrlV
            // 
            this.btnSendCtrlV.AutoSize = true;
            this.btnSendCtrlV.Location = new System.Drawing.Point(6, 171);
            this.btnSendCtrlV.Name = "btnSendCtrlV";
            this.btnSendCtrlV.Size = new System.Drawing.Size(180, 17);
            this.btnSendCtrlV.TabIndex = 19;
            this.btnSendCtrlV.Text = "Send Ctrl+V to active application";
            this.btnSendCtrlV.UseVisualStyleBackColor = true;
            this.btnSendCtrlV.Click += new System.EventHandler(this.OnSendCtrlV);
            // 
            // keyLabel
            // 
            this.keyLabel.AutoSize = true;
            this.keyLabel.Location = new System.Drawing.Point(311, 145);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(24, 17);
            this.keyLabel.TabIndex = 17;
            this.keyLabel.Text = "Key";
            this.keyLabel.UseCompatibleTextRendering = true;
            this.keyLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnKeyLabelClick);
            // 
            // WriteProtectTab
            // 
            this.WriteProtectTab.Controls.Add(this.label3);
            this.WriteProtectTab.Controls.Add(this.WriteProtectCheckBox);
            this.WriteProtectTab.Location = new System.Drawing.Point(4, 22);
            this.WriteProtectTab.Name = "WriteProtectTab";
            this.WriteProtectTab.Padding = new System.Windows.Forms.Padding(3);
            this.WriteProtectTab.Size = new System.Drawing.Size(393, 194);
            this.WriteProtectTab.TabIndex = 3;
            this.WriteProtectTab.Text = "Write-Protect";
            this.WriteProtectTab.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(31, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(323, 50);
            this.label3.TabIndex = 1;
            this.label3.Text = "A write-protected item cannot be edited, until its \"Write protect\" checkbox is un" +
                "-ticked.\n\nYou should write-protect items\nthat are supposed to remain unchanged" +
                ".";
            // 
            // WriteProtectCheckBox
            // 
            this.WriteProtectCheckBox.AutoSize = true;
            this.WriteProtectCheckBox.Location = new System.Drawing.Point(31, 113);
            this.WriteProtectCheckBox.Name = "WriteProtectCheckBox";
            this.WriteProtectCheckBox.Size = new System.Drawing.Size(128, 17);
            this.WriteProtectCheckBox.TabIndex = 0;
            this.WriteProtectCheckBox.Text = "Write-protect this item";
            this.WriteProtectCheckBox.UseVisualStyleBackColor = true;
            this.WriteProtectCheckBox.CheckedChanged += new System.EventHandler(this.OnWriteProtectChangedCheckBox);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(239, 229);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OnOk);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(320, 229);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.OnCancel);
            // 
            // HelpButton
            // 
            this.HelpButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HelpButton.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.HelpButton.Location = new System.Drawing.Point(209, 230);
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.Size = new System.Drawing.Size(24, 22);
            this.HelpButton.TabIndex = 14;
            this.HelpButton.Text = "?";
            this.HelpButton.UseVisualStyleBackColor = true;
            this.HelpButton.Click += new System.EventHandler(this.OnClickHelp);
            // 
            // EditItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 262);
            this.Controls.Add(this.HelpButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EditItem";
            this.Text = "ClipEx: Edit Item";
            this.tabControl1.ResumeLayout(false);
            this.NameTab.ResumeLayout(false);
            this.NameTab.PerformLayout();
            this.ContentTab.ResumeLayout(false);
            this.ContentTab.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.HotkeyTab.ResumeLayout(false);
            this.HotkeyTab.PerformLayout();
            this.WriteProtectTab.ResumeLayout(false);
            this.WriteProtectTab.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabControl1;
        private TabPage NameTab;
        private TabPage ContentTab;
        private TabPage HotkeyTab;
        private Label NameLabel;
        private TextBox NameTextBox;
        private RadioButton btnXmlEscaped;
        private RadioButton btnCEscaped;
        private RadioButton btnUnencoded;
        private TextBox ContentTextBox;
        private CheckBox CtrlCheckbox;
        private CheckBox AltCheckbox;
        private CheckBox ShiftCheckbox;
        protected ComboBox KeyCombobox;
        private CheckBox btnSendCtrlV;
        private Label keyLabel;
        private ListBox HotkeysListBox;
        private Button OkButton;
        private Button CancelButton;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private ListBox NamesListBox;
        private TabPage WriteProtectTab;
        private Label label3;
        private CheckBox WriteProtectCheckBox;
        private Button HelpButton;
    }
}
