namespace Business_Forms
{
    partial class RecipientsForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.addEmailButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.fieldComboBox = new System.Windows.Forms.ComboBox();
            this.addFieldButton = new System.Windows.Forms.Button();
            this.recipientsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.removeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Email Address:";
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(110, 12);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(180, 20);
            this.emailTextBox.TabIndex = 0;
            // 
            // addEmailButton
            // 
            this.addEmailButton.BackColor = System.Drawing.Color.Lavender;
            this.addEmailButton.Location = new System.Drawing.Point(296, 10);
            this.addEmailButton.Name = "addEmailButton";
            this.addEmailButton.Size = new System.Drawing.Size(56, 23);
            this.addEmailButton.TabIndex = 1;
            this.addEmailButton.Text = "Add";
            this.addEmailButton.UseVisualStyleBackColor = false;
            this.addEmailButton.Click += new System.EventHandler(this.addEmailButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Option Field:";
            // 
            // fieldComboBox
            // 
            this.fieldComboBox.DisplayMember = "Name";
            this.fieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fieldComboBox.Location = new System.Drawing.Point(110, 40);
            this.fieldComboBox.Name = "fieldComboBox";
            this.fieldComboBox.Size = new System.Drawing.Size(180, 21);
            this.fieldComboBox.TabIndex = 2;
            // 
            // addFieldButton
            // 
            this.addFieldButton.BackColor = System.Drawing.Color.Lavender;
            this.addFieldButton.Location = new System.Drawing.Point(296, 38);
            this.addFieldButton.Name = "addFieldButton";
            this.addFieldButton.Size = new System.Drawing.Size(56, 23);
            this.addFieldButton.TabIndex = 3;
            this.addFieldButton.Text = "Add";
            this.addFieldButton.UseVisualStyleBackColor = false;
            this.addFieldButton.Click += new System.EventHandler(this.addFieldButton_Click);
            // 
            // recipientsListView
            // 
            this.recipientsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.recipientsListView.FullRowSelect = true;
            this.recipientsListView.GridLines = true;
            this.recipientsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.recipientsListView.HideSelection = false;
            this.recipientsListView.Location = new System.Drawing.Point(15, 70);
            this.recipientsListView.MultiSelect = false;
            this.recipientsListView.Name = "recipientsListView";
            this.recipientsListView.Size = new System.Drawing.Size(275, 150);
            this.recipientsListView.TabIndex = 4;
            this.recipientsListView.UseCompatibleStateImageBehavior = false;
            this.recipientsListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Recipients";
            this.columnHeader1.Width = 250;
            // 
            // removeButton
            // 
            this.removeButton.BackColor = System.Drawing.Color.Lavender;
            this.removeButton.Location = new System.Drawing.Point(296, 70);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(56, 23);
            this.removeButton.TabIndex = 5;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Lavender;
            this.closeButton.Location = new System.Drawing.Point(277, 229);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // RecipientsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(364, 264);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.recipientsListView);
            this.Controls.Add(this.addFieldButton);
            this.Controls.Add(this.fieldComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.addEmailButton);
            this.Controls.Add(this.emailTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecipientsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recipients";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox emailTextBox;
        private System.Windows.Forms.Button addEmailButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox fieldComboBox;
        private System.Windows.Forms.Button addFieldButton;
        private System.Windows.Forms.ListView recipientsListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button closeButton;
    }
}
