namespace BriteTra
{
    partial class ReceiptPrint
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiptPrint));
            this.Re_MainBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.receiptDataSet = new BriteTra.receiptDataSet();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.Re_MainTableAdapter = new BriteTra.receiptDataSetTableAdapters.Re_MainTableAdapter();
            this.Re_Column_DetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Re_Column_DetailTableAdapter = new BriteTra.receiptDataSetTableAdapters.Re_Column_DetailTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.Re_MainBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Re_Column_DetailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Re_MainBindingSource
            // 
            this.Re_MainBindingSource.DataMember = "Re_Main";
            this.Re_MainBindingSource.DataSource = this.receiptDataSet;
            // 
            // receiptDataSet
            // 
            this.receiptDataSet.DataSetName = "receiptDataSet";
            this.receiptDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "BriteTra.ReceiptPrint.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(-1, -1);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(742, 485);
            this.reportViewer1.TabIndex = 0;
            // 
            // Re_MainTableAdapter
            // 
            this.Re_MainTableAdapter.ClearBeforeFill = true;
            // 
            // Re_Column_DetailBindingSource
            // 
            this.Re_Column_DetailBindingSource.DataMember = "Re_Column_Detail";
            this.Re_Column_DetailBindingSource.DataSource = this.receiptDataSet;
            // 
            // Re_Column_DetailTableAdapter
            // 
            this.Re_Column_DetailTableAdapter.ClearBeforeFill = true;
            // 
            // ReceiptPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 484);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReceiptPrint";
            this.Text = "ReceiptPrint";
            this.Load += new System.EventHandler(this.ReceiptPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Re_MainBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Re_Column_DetailBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource Re_MainBindingSource;
        private BriteTra.receiptDataSet receiptDataSet;
        private BriteTra.receiptDataSetTableAdapters.Re_MainTableAdapter Re_MainTableAdapter;
        private System.Windows.Forms.BindingSource Re_Column_DetailBindingSource;
        private BriteTra.receiptDataSetTableAdapters.Re_Column_DetailTableAdapter Re_Column_DetailTableAdapter;
    }
}
