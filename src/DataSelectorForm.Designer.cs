namespace Heroscape_Custom_Card
{
    partial class DataSelectorForm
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
            this.buttonSelect = new System.Windows.Forms.Button();
            this.listBoxDataItem = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // buttonSelect
            // 
            this.buttonSelect.Location = new System.Drawing.Point(111, 227);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 0;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // listBoxDataItem
            // 
            this.listBoxDataItem.FormattingEnabled = true;
            this.listBoxDataItem.Location = new System.Drawing.Point(13, 13);
            this.listBoxDataItem.Name = "listBoxDataItem";
            this.listBoxDataItem.Size = new System.Drawing.Size(259, 199);
            this.listBoxDataItem.TabIndex = 1;
            this.listBoxDataItem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxDataItem_MouseDoubleClick);
            // 
            // DataSelectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.listBoxDataItem);
            this.Controls.Add(this.buttonSelect);
            this.Name = "DataSelectorForm";
            this.Text = "DataSelectorForm";
            this.Load += new System.EventHandler(this.DataSelectorForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.ListBox listBoxDataItem;


    }
}
