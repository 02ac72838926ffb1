using System;
using System.Collections.Generic;
using System.Linq;

namespace deltaE00
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.L1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeltaE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonDeltaE2000 = new System.Windows.Forms.RadioButton();
            this.radioButtonDeltaE76 = new System.Windows.Forms.RadioButton();
            this.textBoxFileName = new System.Windows.Forms.TextBox();
            this.buttonCopyToClipboard = new System.Windows.Forms.Button();
            this.buttonAuth = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonImportFromClipboard = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelDataCount = new System.Windows.Forms.Label();
            this.numericUpDownDigit = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.radioButtonExportDeltaE = new System.Windows.Forms.RadioButton();
            this.radioButtonExportLAB_E = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonExportToCSV = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigit)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.L1,
            this.a1,
            this.b1,
            this.L2,
            this.a2,
            this.b2,
            this.DeltaE});
            this.dataGridView1.Location = new System.Drawing.Point(8, 38);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(770, 429);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValidated);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // L1
            // 
            this.L1.HeaderText = "L1";
            this.L1.Name = "L1";
            // 
            // a1
            // 
            this.a1.HeaderText = "a1";
            this.a1.Name = "a1";
            // 
            // b1
            // 
            this.b1.HeaderText = "b1";
            this.b1.Name = "b1";
            // 
            // L2
            // 
            this.L2.HeaderText = "L2";
            this.L2.Name = "L2";
            // 
            // a2
            // 
            this.a2.HeaderText = "a2";
            this.a2.Name = "a2";
            // 
            // b2
            // 
            this.b2.HeaderText = "b2";
            this.b2.Name = "b2";
            // 
            // DeltaE
            // 
            this.DeltaE.HeaderText = "DeltaE";
            this.DeltaE.Name = "DeltaE";
            // 
            // radioButtonDeltaE2000
            // 
            this.radioButtonDeltaE2000.AutoSize = true;
            this.radioButtonDeltaE2000.Checked = true;
            this.radioButtonDeltaE2000.Location = new System.Drawing.Point(8, 21);
            this.radioButtonDeltaE2000.Name = "radioButtonDeltaE2000";
            this.radioButtonDeltaE2000.Size = new System.Drawing.Size(101, 19);
            this.radioButtonDeltaE2000.TabIndex = 1;
            this.radioButtonDeltaE2000.TabStop = true;
            this.radioButtonDeltaE2000.Text = "DeltaE2000";
            this.radioButtonDeltaE2000.UseVisualStyleBackColor = true;
            this.radioButtonDeltaE2000.CheckedChanged += new System.EventHandler(this.radioButtonDeltaE2000_CheckedChanged);
            // 
            // radioButtonDeltaE76
            // 
            this.radioButtonDeltaE76.AutoSize = true;
            this.radioButtonDeltaE76.Location = new System.Drawing.Point(8, 46);
            this.radioButtonDeltaE76.Name = "radioButtonDeltaE76";
            this.radioButtonDeltaE76.Size = new System.Drawing.Size(101, 19);
            this.radioButtonDeltaE76.TabIndex = 2;
            this.radioButtonDeltaE76.Text = "DeltaE1976";
            this.radioButtonDeltaE76.UseVisualStyleBackColor = true;
            // 
            // textBoxFileName
            // 
            this.textBoxFileName.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.textBoxFileName.Location = new System.Drawing.Point(81, 10);
            this.textBoxFileName.Name = "textBoxFileName";
            this.textBoxFileName.Size = new System.Drawing.Size(697, 22);
            this.textBoxFileName.TabIndex = 3;
            this.textBoxFileName.Text = "Drag and Drop to Open CSV";
            // 
            // buttonCopyToClipboard
            // 
            this.buttonCopyToClipboard.Location = new System.Drawing.Point(23, 74);
            this.buttonCopyToClipboard.Name = "buttonCopyToClipboard";
            this.buttonCopyToClipboard.Size = new System.Drawing.Size(95, 48);
            this.buttonCopyToClipboard.TabIndex = 4;
            this.buttonCopyToClipboard.Text = "Export to Clipboard";
            this.buttonCopyToClipboard.UseVisualStyleBackColor = true;
            this.buttonCopyToClipboard.Click += new System.EventHandler(this.buttonCopyToClipboard_Click);
            // 
            // buttonAuth
            // 
            this.buttonAuth.Location = new System.Drawing.Point(800, 13);
            this.buttonAuth.Name = "buttonAuth";
            this.buttonAuth.Size = new System.Drawing.Size(123, 50);
            this.buttonAuth.TabIndex = 5;
            this.buttonAuth.Text = "Authentification";
            this.buttonAuth.UseVisualStyleBackColor = true;
            this.buttonAuth.Click += new System.EventHandler(this.buttonAuth_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Filepass";
            // 
            // buttonImportFromClipboard
            // 
            this.buttonImportFromClipboard.Enabled = false;
            this.buttonImportFromClipboard.Location = new System.Drawing.Point(815, 84);
            this.buttonImportFromClipboard.Name = "buttonImportFromClipboard";
            this.buttonImportFromClipboard.Size = new System.Drawing.Size(95, 48);
            this.buttonImportFromClipboard.TabIndex = 7;
            this.buttonImportFromClipboard.Text = "Import from Clipboard";
            this.buttonImportFromClipboard.UseVisualStyleBackColor = true;
            this.buttonImportFromClipboard.Click += new System.EventHandler(this.buttonImportFromClipboard_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonDeltaE76);
            this.groupBox1.Controls.Add(this.radioButtonDeltaE2000);
            this.groupBox1.Location = new System.Drawing.Point(792, 149);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 77);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DeltaE Ver.";
            // 
            // labelDataCount
            // 
            this.labelDataCount.AutoSize = true;
            this.labelDataCount.Location = new System.Drawing.Point(799, 258);
            this.labelDataCount.Name = "labelDataCount";
            this.labelDataCount.Size = new System.Drawing.Size(99, 15);
            this.labelDataCount.TabIndex = 10;
            this.labelDataCount.Text = "Data count= 0";
            // 
            // numericUpDownDigit
            // 
            this.numericUpDownDigit.Location = new System.Drawing.Point(885, 232);
            this.numericUpDownDigit.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownDigit.Name = "numericUpDownDigit";
            this.numericUpDownDigit.Size = new System.Drawing.Size(56, 22);
            this.numericUpDownDigit.TabIndex = 11;
            this.numericUpDownDigit.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDownDigit.ValueChanged += new System.EventHandler(this.numericUpDownDigit_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(799, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "DeltaE digit";
            // 
            // radioButtonExportDeltaE
            // 
            this.radioButtonExportDeltaE.AutoSize = true;
            this.radioButtonExportDeltaE.Checked = true;
            this.radioButtonExportDeltaE.Location = new System.Drawing.Point(8, 23);
            this.radioButtonExportDeltaE.Name = "radioButtonExportDeltaE";
            this.radioButtonExportDeltaE.Size = new System.Drawing.Size(69, 19);
            this.radioButtonExportDeltaE.TabIndex = 1;
            this.radioButtonExportDeltaE.TabStop = true;
            this.radioButtonExportDeltaE.Text = "DeltaE";
            this.radioButtonExportDeltaE.UseVisualStyleBackColor = true;
            this.radioButtonExportDeltaE.CheckedChanged += new System.EventHandler(this.radioButtonExportDeltaE_CheckedChanged);
            // 
            // radioButtonExportLAB_E
            // 
            this.radioButtonExportLAB_E.AutoSize = true;
            this.radioButtonExportLAB_E.Location = new System.Drawing.Point(8, 46);
            this.radioButtonExportLAB_E.Name = "radioButtonExportLAB_E";
            this.radioButtonExportLAB_E.Size = new System.Drawing.Size(123, 19);
            this.radioButtonExportLAB_E.TabIndex = 2;
            this.radioButtonExportLAB_E.Text = "Lab and DeltaE";
            this.radioButtonExportLAB_E.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonExportToCSV);
            this.groupBox2.Controls.Add(this.radioButtonExportLAB_E);
            this.groupBox2.Controls.Add(this.radioButtonExportDeltaE);
            this.groupBox2.Controls.Add(this.buttonCopyToClipboard);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(792, 287);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 187);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Export";
            // 
            // buttonExportToCSV
            // 
            this.buttonExportToCSV.Location = new System.Drawing.Point(23, 131);
            this.buttonExportToCSV.Name = "buttonExportToCSV";
            this.buttonExportToCSV.Size = new System.Drawing.Size(95, 48);
            this.buttonExportToCSV.TabIndex = 13;
            this.buttonExportToCSV.Text = "Export to CSV";
            this.buttonExportToCSV.UseVisualStyleBackColor = true;
            this.buttonExportToCSV.Click += new System.EventHandler(this.buttonExportToCSV_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 483);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownDigit);
            this.Controls.Add(this.buttonImportFromClipboard);
            this.Controls.Add(this.labelDataCount);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxFileName);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.buttonAuth);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(970, 530);
            this.MinimumSize = new System.Drawing.Size(970, 530);
            this.Name = "Form1";
            this.Text = "DeltaE00  *2021-09-23";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDigit)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn L1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b1;
        private System.Windows.Forms.DataGridViewTextBoxColumn L2;
        private System.Windows.Forms.DataGridViewTextBoxColumn a2;
        private System.Windows.Forms.DataGridViewTextBoxColumn b2;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeltaE;
        private System.Windows.Forms.RadioButton radioButtonDeltaE2000;
        private System.Windows.Forms.RadioButton radioButtonDeltaE76;
        private System.Windows.Forms.TextBox textBoxFileName;
        private System.Windows.Forms.Button buttonCopyToClipboard;
        private System.Windows.Forms.Button buttonAuth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonImportFromClipboard;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelDataCount;
        private System.Windows.Forms.NumericUpDown numericUpDownDigit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButtonExportDeltaE;
        private System.Windows.Forms.RadioButton radioButtonExportLAB_E;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonExportToCSV;
    }
}
