namespace Business_Forms
{
    partial class AddEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddEditForm));
            this.fieldSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.requiredCheckBox = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.optionsListView = new System.Windows.Forms.ListView();
            this.name = new System.Windows.Forms.ColumnHeader();
            this.value = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.removeOptionButton = new System.Windows.Forms.Button();
            this.addOptionButton = new System.Windows.Forms.Button();
            this.optionValueTextBox = new System.Windows.Forms.TextBox();
            this.optionNameTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.fieldNameTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.attachmentRadioButton = new System.Windows.Forms.RadioButton();
            this.optionRadioButton = new System.Windows.Forms.RadioButton();
            this.memoRadioButton = new System.Windows.Forms.RadioButton();
            this.textRadioButton = new System.Windows.Forms.RadioButton();
            this.fieldsListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.addFieldButton = new System.Windows.Forms.Button();
            this.removeFieldButton = new System.Windows.Forms.Button();
            this.previewButton = new System.Windows.Forms.Button();
            this.recipientsButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.formNameTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.fieldSettingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldSettingsGroupBox
            // 
            this.fieldSettingsGroupBox.Controls.Add(this.label10);
            this.fieldSettingsGroupBox.Controls.Add(this.requiredCheckBox);
            this.fieldSettingsGroupBox.Controls.Add(this.label9);
            this.fieldSettingsGroupBox.Controls.Add(this.optionsListView);
            this.fieldSettingsGroupBox.Controls.Add(this.label6);
            this.fieldSettingsGroupBox.Controls.Add(this.label5);
            this.fieldSettingsGroupBox.Controls.Add(this.removeOptionButton);
            this.fieldSettingsGroupBox.Controls.Add(this.addOptionButton);
            this.fieldSettingsGroupBox.Controls.Add(this.optionValueTextBox);
            this.fieldSettingsGroupBox.Controls.Add(this.optionNameTextBox);
            this.fieldSettingsGroupBox.Controls.Add(this.label4);
            this.fieldSettingsGroupBox.Controls.Add(this.fieldNameTextBox);
            this.fieldSettingsGroupBox.Controls.Add(this.label3);
            this.fieldSettingsGroupBox.Controls.Add(this.label1);
            this.fieldSettingsGroupBox.Controls.Add(this.attachmentRadioButton);
            this.fieldSettingsGroupBox.Controls.Add(this.optionRadioButton);
            this.fieldSettingsGroupBox.Controls.Add(this.memoRadioButton);
            this.fieldSettingsGroupBox.Controls.Add(this.textRadioButton);
            this.fieldSettingsGroupBox.Location = new System.Drawing.Point(212, 88);
            this.fieldSettingsGroupBox.Name = "fieldSettingsGroupBox";
            this.fieldSettingsGroupBox.Size = new System.Drawing.Size(280, 296);
            this.fieldSettingsGroupBox.TabIndex = 0;
            this.fieldSettingsGroupBox.TabStop = false;
            this.fieldSettingsGroupBox.Text = "Field Settings";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Gray;
            this.label10.Location = new System.Drawing.Point(189, 179);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "(Optional)";
            // 
            // requiredCheckBox
            // 
            this.requiredCheckBox.AutoSize = true;
            this.requiredCheckBox.Location = new System.Drawing.Point(18, 123);
            this.requiredCheckBox.Name = "requiredCheckBox";
            this.requiredCheckBox.Size = new System.Drawing.Size(69, 17);
            this.requiredCheckBox.TabIndex = 5;
            this.requiredCheckBox.Text = "Required";
            this.requiredCheckBox.UseVisualStyleBackColor = true;
            this.requiredCheckBox.CheckedChanged += new System.EventHandler(this.requiredCheckBox_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(166, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "(Max. 30 Characters)";
            // 
            // optionsListView
            // 
            this.optionsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.name,
            this.value});
            this.optionsListView.FullRowSelect = true;
            this.optionsListView.GridLines = true;
            this.optionsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.optionsListView.HideSelection = false;
            this.optionsListView.Location = new System.Drawing.Point(9, 221);
            this.optionsListView.Name = "optionsListView";
            this.optionsListView.Size = new System.Drawing.Size(235, 69);
            this.optionsListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.optionsListView.TabIndex = 9;
            this.optionsListView.UseCompatibleStateImageBehavior = false;
            this.optionsListView.View = System.Windows.Forms.View.Details;
            // 
            // name
            // 
            this.name.Text = "name";
            this.name.Width = 80;
            // 
            // value
            // 
            this.value.Text = "value";
            this.value.Width = 130;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Value:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Name:";
            // 
            // removeOptionButton
            // 
            this.removeOptionButton.BackColor = System.Drawing.Color.Lavender;
            this.removeOptionButton.Location = new System.Drawing.Point(250, 221);
            this.removeOptionButton.Name = "removeOptionButton";
            this.removeOptionButton.Size = new System.Drawing.Size(24, 23);
            this.removeOptionButton.TabIndex = 10;
            this.removeOptionButton.Text = "-";
            this.removeOptionButton.UseVisualStyleBackColor = false;
            this.removeOptionButton.Click += new System.EventHandler(this.removeOptionButton_Click);
            // 
            // addOptionButton
            // 
            this.addOptionButton.BackColor = System.Drawing.Color.Lavender;
            this.addOptionButton.Location = new System.Drawing.Point(250, 195);
            this.addOptionButton.Name = "addOptionButton";
            this.addOptionButton.Size = new System.Drawing.Size(24, 23);
            this.addOptionButton.TabIndex = 8;
            this.addOptionButton.Text = "+";
            this.addOptionButton.UseVisualStyleBackColor = false;
            this.addOptionButton.Click += new System.EventHandler(this.addOptionButton_Click);
            // 
            // optionValueTextBox
            // 
            this.optionValueTextBox.Location = new System.Drawing.Point(97, 195);
            this.optionValueTextBox.Name = "optionValueTextBox";
            this.optionValueTextBox.Size = new System.Drawing.Size(147, 20);
            this.optionValueTextBox.TabIndex = 7;
            // 
            // optionNameTextBox
            // 
            this.optionNameTextBox.Location = new System.Drawing.Point(9, 195);
            this.optionNameTextBox.Name = "optionNameTextBox";
            this.optionNameTextBox.Size = new System.Drawing.Size(82, 20);
            this.optionNameTextBox.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Option Fields:";
            // 
            // fieldNameTextBox
            // 
            this.fieldNameTextBox.Location = new System.Drawing.Point(86, 26);
            this.fieldNameTextBox.Name = "fieldNameTextBox";
            this.fieldNameTextBox.Size = new System.Drawing.Size(185, 20);
            this.fieldNameTextBox.TabIndex = 0;
            this.fieldNameTextBox.TextChanged += new System.EventHandler(this.fieldNameTextBox_TextChanged);
            this.fieldNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fieldNameTextBox_KeyPress);
            this.fieldNameTextBox.Leave += new System.EventHandler(this.fieldNameTextBox_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Field Name:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Field Type:";
            // 
            // attachmentRadioButton
            // 
            this.attachmentRadioButton.AutoSize = true;
            this.attachmentRadioButton.Location = new System.Drawing.Point(192, 87);
            this.attachmentRadioButton.Name = "attachmentRadioButton";
            this.attachmentRadioButton.Size = new System.Drawing.Size(79, 17);
            this.attachmentRadioButton.TabIndex = 4;
            this.attachmentRadioButton.TabStop = true;
            this.attachmentRadioButton.Text = "Attachment";
            this.attachmentRadioButton.UseVisualStyleBackColor = true;
            this.attachmentRadioButton.CheckedChanged += new System.EventHandler(this.attachmentRadioButton_CheckedChanged);
            // 
            // optionRadioButton
            // 
            this.optionRadioButton.AutoSize = true;
            this.optionRadioButton.Location = new System.Drawing.Point(130, 87);
            this.optionRadioButton.Name = "optionRadioButton";
            this.optionRadioButton.Size = new System.Drawing.Size(56, 17);
            this.optionRadioButton.TabIndex = 3;
            this.optionRadioButton.TabStop = true;
            this.optionRadioButton.Text = "Option";
            this.optionRadioButton.UseVisualStyleBackColor = true;
            this.optionRadioButton.CheckedChanged += new System.EventHandler(this.attachmentRadioButton_CheckedChanged);
            // 
            // memoRadioButton
            // 
            this.memoRadioButton.AutoSize = true;
            this.memoRadioButton.Location = new System.Drawing.Point(70, 87);
            this.memoRadioButton.Name = "memoRadioButton";
            this.memoRadioButton.Size = new System.Drawing.Size(54, 17);
            this.memoRadioButton.TabIndex = 2;
            this.memoRadioButton.TabStop = true;
            this.memoRadioButton.Text = "Memo";
            this.memoRadioButton.UseVisualStyleBackColor = true;
            this.memoRadioButton.CheckedChanged += new System.EventHandler(this.attachmentRadioButton_CheckedChanged);
            // 
            // textRadioButton
            // 
            this.textRadioButton.AutoSize = true;
            this.textRadioButton.Location = new System.Drawing.Point(18, 87);
            this.textRadioButton.Name = "textRadioButton";
            this.textRadioButton.Size = new System.Drawing.Size(46, 17);
            this.textRadioButton.TabIndex = 1;
            this.textRadioButton.TabStop = true;
            this.textRadioButton.Text = "Text";
            this.textRadioButton.UseVisualStyleBackColor = true;
            this.textRadioButton.CheckedChanged += new System.EventHandler(this.attachmentRadioButton_CheckedChanged);
            // 
            // fieldsListView
            // 
            this.fieldsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.fieldsListView.FullRowSelect = true;
            this.fieldsListView.GridLines = true;
            this.fieldsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.fieldsListView.HideSelection = false;
            this.fieldsListView.Location = new System.Drawing.Point(54, 88);
            this.fieldsListView.MultiSelect = false;
            this.fieldsListView.Name = "fieldsListView";
            this.fieldsListView.Size = new System.Drawing.Size(152, 296);
            this.fieldsListView.TabIndex = 1;
            this.fieldsListView.UseCompatibleStateImageBehavior = false;
            this.fieldsListView.View = System.Windows.Forms.View.Details;
            this.fieldsListView.SelectedIndexChanged += new System.EventHandler(this.fieldsListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Fields";
            this.columnHeader1.Width = 130;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 4;
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.Lavender;
            this.cancelButton.Location = new System.Drawing.Point(417, 390);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Lavender;
            this.saveButton.Location = new System.Drawing.Point(336, 390);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 6;
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // upButton
            // 
            this.upButton.BackColor = System.Drawing.Color.Lavender;
            this.upButton.Location = new System.Drawing.Point(4, 88);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(44, 23);
            this.upButton.TabIndex = 4;
            this.upButton.Text = "Up";
            this.upButton.UseVisualStyleBackColor = false;
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.BackColor = System.Drawing.Color.Lavender;
            this.downButton.Location = new System.Drawing.Point(4, 117);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(44, 23);
            this.downButton.TabIndex = 5;
            this.downButton.Text = "Down";
            this.downButton.UseVisualStyleBackColor = false;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // addFieldButton
            // 
            this.addFieldButton.BackColor = System.Drawing.Color.Lavender;
            this.addFieldButton.Location = new System.Drawing.Point(54, 59);
            this.addFieldButton.Name = "addFieldButton";
            this.addFieldButton.Size = new System.Drawing.Size(63, 23);
            this.addFieldButton.TabIndex = 2;
            this.addFieldButton.Text = "Add Field";
            this.addFieldButton.UseVisualStyleBackColor = false;
            this.addFieldButton.Click += new System.EventHandler(this.addFieldButton_Click);
            // 
            // removeFieldButton
            // 
            this.removeFieldButton.BackColor = System.Drawing.Color.Lavender;
            this.removeFieldButton.Location = new System.Drawing.Point(123, 59);
            this.removeFieldButton.Name = "removeFieldButton";
            this.removeFieldButton.Size = new System.Drawing.Size(63, 23);
            this.removeFieldButton.TabIndex = 3;
            this.removeFieldButton.Text = "Remove";
            this.removeFieldButton.UseVisualStyleBackColor = false;
            this.removeFieldButton.Click += new System.EventHandler(this.removeFieldButton_Click);
            // 
            // previewButton
            // 
            this.previewButton.BackColor = System.Drawing.Color.Lavender;
            this.previewButton.Location = new System.Drawing.Point(384, 4);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(108, 23);
            this.previewButton.TabIndex = 7;
            this.previewButton.Text = "Preview Form";
            this.previewButton.UseVisualStyleBackColor = false;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // recipientsButton
            // 
            this.recipientsButton.BackColor = System.Drawing.Color.Lavender;
            this.recipientsButton.Location = new System.Drawing.Point(273, 4);
            this.recipientsButton.Name = "recipientsButton";
            this.recipientsButton.Size = new System.Drawing.Size(108, 23);
            this.recipientsButton.TabIndex = 1;
            this.recipientsButton.Text = "Recipients";
            this.recipientsButton.UseVisualStyleBackColor = false;
            this.recipientsButton.Click += new System.EventHandler(this.recipientsButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Name:";
            // 
            // formNameTextBox
            // 
            this.formNameTextBox.Location = new System.Drawing.Point(54, 6);
            this.formNameTextBox.Name = "formNameTextBox";
            this.formNameTextBox.Size = new System.Drawing.Size(213, 20);
            this.formNameTextBox.TabIndex = 0;
            this.formNameTextBox.TextChanged += new System.EventHandler(this.formNameTextBox_TextChanged);
            this.formNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.formNameTextBox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(162, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "(Max. 25 Characters)";
            // 
            // AddEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(504, 425);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.formNameTextBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.recipientsButton);
            this.Controls.Add(this.previewButton);
            this.Controls.Add(this.removeFieldButton);
            this.Controls.Add(this.addFieldButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fieldsListView);
            this.Controls.Add(this.fieldSettingsGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add/Edit Form";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddEditForm_FormClosing);
            this.fieldSettingsGroupBox.ResumeLayout(false);
            this.fieldSettingsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox fieldSettingsGroupBox;
        private System.Windows.Forms.ListView fieldsListView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button upButton;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button addFieldButton;
        private System.Windows.Forms.Button removeFieldButton;
        private System.Windows.Forms.Button previewButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton attachmentRadioButton;
        private System.Windows.Forms.RadioButton optionRadioButton;
        private System.Windows.Forms.RadioButton memoRadioButton;
        private System.Windows.Forms.RadioButton textRadioButton;
        private System.Windows.Forms.TextBox fieldNameTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox optionValueTextBox;
        private System.Windows.Forms.TextBox optionNameTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button addOptionButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button removeOptionButton;
        private System.Windows.Forms.Button recipientsButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox formNameTextBox;
        private System.Windows.Forms.ListView optionsListView;
        private System.Windows.Forms.ColumnHeader name;
        private System.Windows.Forms.ColumnHeader value;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox requiredCheckBox;
        private System.Windows.Forms.Label label10;
    }
}
