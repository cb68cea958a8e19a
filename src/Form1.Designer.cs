namespace MusicCollectionPDF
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboSort = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReport = new System.Windows.Forms.TextBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.chkRecommend = new System.Windows.Forms.CheckBox();
            this.btnMakeReport = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Music folder:";
            // 
            // txtFolder
            // 
            this.txtFolder.Location = new System.Drawing.Point(100, 12);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(360, 20);
            this.txtFolder.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(470, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(80, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Sort:";
            // 
            // cboSort
            // 
            this.cboSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSort.Items.AddRange(new object[] {
            "Album",
            "Artist",
            "Artist - Album",
            "Album - Artist",
            "Genre",
            "Genre - Artist - Album",
            "Genre - Album - Artist",
            "Year",
            "Year - Artist - Album",
            "Year - Album - Artist"});
            this.cboSort.Location = new System.Drawing.Point(100, 42);
            this.cboSort.Name = "cboSort";
            this.cboSort.Size = new System.Drawing.Size(200, 21);
            this.cboSort.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Group by:";
            // 
            // cboGroup
            // 
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.Items.AddRange(new object[] {
            "Album",
            "Album - Artist"});
            this.cboGroup.Location = new System.Drawing.Point(100, 72);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(200, 21);
            this.cboGroup.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Report file:";
            // 
            // txtReport
            // 
            this.txtReport.Location = new System.Drawing.Point(100, 102);
            this.txtReport.Name = "txtReport";
            this.txtReport.Size = new System.Drawing.Size(360, 20);
            this.txtReport.TabIndex = 8;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(470, 100);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(80, 23);
            this.btnSaveAs.TabIndex = 9;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // chkRecommend
            // 
            this.chkRecommend.AutoSize = true;
            this.chkRecommend.Location = new System.Drawing.Point(100, 132);
            this.chkRecommend.Name = "chkRecommend";
            this.chkRecommend.Size = new System.Drawing.Size(120, 17);
            this.chkRecommend.TabIndex = 10;
            this.chkRecommend.Text = "Recommend artists";
            this.chkRecommend.CheckedChanged += new System.EventHandler(this.chkRecommend_CheckedChanged);
            // 
            // btnMakeReport
            // 
            this.btnMakeReport.Location = new System.Drawing.Point(100, 165);
            this.btnMakeReport.Name = "btnMakeReport";
            this.btnMakeReport.Size = new System.Drawing.Size(120, 23);
            this.btnMakeReport.TabIndex = 11;
            this.btnMakeReport.Text = "Make Report";
            this.btnMakeReport.Click += new System.EventHandler(this.btnMakeReport_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(470, 165);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(80, 23);
            this.btnAbout.TabIndex = 12;
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 200);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnMakeReport);
            this.Controls.Add(this.chkRecommend);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.txtReport);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cboGroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboSort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::MusicCollectionPDF.Properties.Resources.Icon;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Music Collection PDF";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox cboSort;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox cboGroup;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtReport;
        private System.Windows.Forms.Button btnSaveAs;
        internal System.Windows.Forms.CheckBox chkRecommend;
        private System.Windows.Forms.Button btnMakeReport;
        private System.Windows.Forms.Button btnAbout;
    }
}
