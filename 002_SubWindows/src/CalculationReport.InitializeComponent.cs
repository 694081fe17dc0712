namespace SubWindows
{
    partial class CalculationReport
    {
        /// <summary>
        /// The index tree sits on the left of the split view and the report page on the right.
        /// The PDF viewer fills the form over them and stays hidden until btnPrintPDF_Click shows
        /// it; the button is a child of the form itself so that BringToFront keeps it above the
        /// viewer. The drag handlers of the tree are wired in CalculationReport_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeIndex = new System.Windows.Forms.TreeView();
            this.webBrowserContent = new System.Windows.Forms.WebBrowser();
            this.btnPrintPDF = new System.Windows.Forms.Button();
            this.reportPDF = new AxAcroPDFLib.AxAcroPDF();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportPDF)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1184, 761);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(3, 39);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeIndex);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.webBrowserContent);
            this.splitContainer.Size = new System.Drawing.Size(1178, 719);
            this.splitContainer.SplitterDistance = 260;
            this.splitContainer.TabIndex = 0;
            // 
            // treeIndex
            // 
            this.treeIndex.CheckBoxes = true;
            this.treeIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeIndex.HideSelection = false;
            this.treeIndex.Location = new System.Drawing.Point(0, 0);
            this.treeIndex.Name = "treeIndex";
            this.treeIndex.Size = new System.Drawing.Size(260, 719);
            this.treeIndex.TabIndex = 0;
            this.treeIndex.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeIndex_AfterCheck);
            this.treeIndex.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeIndex_BeforeSelect);
            this.treeIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeIndex_AfterSelect);
            // 
            // webBrowserContent
            // 
            this.webBrowserContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserContent.Location = new System.Drawing.Point(0, 0);
            this.webBrowserContent.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserContent.Name = "webBrowserContent";
            this.webBrowserContent.ScriptErrorsSuppressed = true;
            this.webBrowserContent.Size = new System.Drawing.Size(914, 719);
            this.webBrowserContent.TabIndex = 0;
            // 
            // btnPrintPDF
            // 
            this.btnPrintPDF.Location = new System.Drawing.Point(6, 6);
            this.btnPrintPDF.Name = "btnPrintPDF";
            this.btnPrintPDF.Size = new System.Drawing.Size(120, 26);
            this.btnPrintPDF.TabIndex = 1;
            this.btnPrintPDF.Text = "打印 PDFs";
            this.btnPrintPDF.UseVisualStyleBackColor = true;
            this.btnPrintPDF.Click += new System.EventHandler(this.btnPrintPDF_Click);
            // 
            // reportPDF
            // 
            this.reportPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportPDF.Enabled = true;
            this.reportPDF.Location = new System.Drawing.Point(0, 0);
            this.reportPDF.Name = "reportPDF";
            this.reportPDF.Size = new System.Drawing.Size(1184, 761);
            this.reportPDF.TabIndex = 2;
            this.reportPDF.Visible = false;
            // 
            // CalculationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.btnPrintPDF);
            this.Controls.Add(this.reportPDF);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "CalculationReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "计算报告";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalculationReport_FormClosing);
            this.Load += new System.EventHandler(this.CalculationReport_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportPDF)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
