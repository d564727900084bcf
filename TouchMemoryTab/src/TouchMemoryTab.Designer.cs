namespace TouchMemoryTab
{
    partial class TouchMemory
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
            this.components = new System.ComponentModel.Container();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.TM_KeysGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COR_groupBox = new System.Windows.Forms.GroupBox();
            this.CorrectionMB = new System.Windows.Forms.CheckBox();
            this.PasteButton = new System.Windows.Forms.Button();
            this.CopyButton = new System.Windows.Forms.Button();
            this.CutButton = new System.Windows.Forms.Button();
            this.SelectLastTM_KeyEntryButton = new System.Windows.Forms.Button();
            this.SelectNextTM_KeyEntryButton = new System.Windows.Forms.Button();
            this.SelectPreviousTM_KeyEntryButton = new System.Windows.Forms.Button();
            this.SelectFirstTM_KeyEntryButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TM_KeysGridView)).BeginInit();
            this.COR_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteButton.Image = global::TouchMemoryTab.Properties.Resources.edit_clear;
            this.DeleteButton.Location = new System.Drawing.Point(547, 297);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(32, 32);
            this.DeleteButton.TabIndex = 9;
            this.toolTip.SetToolTip(this.DeleteButton, "Удалить");
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // TM_KeysGridView
            // 
            this.TM_KeysGridView.AllowUserToAddRows = false;
            this.TM_KeysGridView.AllowUserToDeleteRows = false;
            this.TM_KeysGridView.AllowUserToResizeRows = false;
            this.TM_KeysGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.TM_KeysGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.TM_KeysGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TM_KeysGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.TM_KeysGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TM_KeysGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.TM_KeysGridView.Location = new System.Drawing.Point(0, 0);
            this.TM_KeysGridView.Name = "TM_KeysGridView";
            this.TM_KeysGridView.RowHeadersVisible = false;
            this.TM_KeysGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TM_KeysGridView.ShowEditingIcon = false;
            this.TM_KeysGridView.Size = new System.Drawing.Size(579, 293);
            this.TM_KeysGridView.StandardTab = true;
            this.TM_KeysGridView.TabIndex = 0;
            this.TM_KeysGridView.VirtualMode = true;
            this.TM_KeysGridView.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.TM_KeysGridView_CellValueNeeded);
            this.TM_KeysGridView.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.TM_KeysGridView_CellValuePushed);
            this.TM_KeysGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TM_KeysGridView_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 20.47972F;
            this.dataGridViewTextBoxColumn1.HeaderText = "#";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.ToolTipText = "Порядковый номер в списке ключей";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 79.87794F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Ключ (8 знаков)";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.ToolTipText = "Уникальный код ключа, выгравирован на нем.";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 57.00187F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Владелец ключа";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // COR_groupBox
            // 
            this.COR_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.COR_groupBox.Controls.Add(this.CorrectionMB);
            this.COR_groupBox.Location = new System.Drawing.Point(131, 291);
            this.COR_groupBox.Name = "COR_groupBox";
            this.COR_groupBox.Size = new System.Drawing.Size(316, 38);
            this.COR_groupBox.TabIndex = 5;
            this.COR_groupBox.TabStop = false;
            // 
            // CorrectionMB
            // 
            this.CorrectionMB.AutoSize = true;
            this.CorrectionMB.Checked = true;
            this.CorrectionMB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CorrectionMB.Location = new System.Drawing.Point(3, 14);
            this.CorrectionMB.Name = "CorrectionMB";
            this.CorrectionMB.Size = new System.Drawing.Size(312, 17);
            this.CorrectionMB.TabIndex = 0;
            this.CorrectionMB.Text = "Проверка корректного ввода ключей в таблицу";
            this.toolTip.SetToolTip(this.CorrectionMB, "Проверять правильность осуществленного ввода ключей, на предмет опечаток\nперед записью в прибор, или сохранением конфигурации в файл.");
            this.CorrectionMB.UseVisualStyleBackColor = true;
            this.CorrectionMB.CheckedChanged += new System.EventHandler(this.CorrectionMB_CheckedChanged);
            // 
            // PasteButton
            // 
            this.PasteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PasteButton.Image = global::TouchMemoryTab.Properties.Resources.edit_paste;
            this.PasteButton.Location = new System.Drawing.Point(514, 297);
            this.PasteButton.Name = "PasteButton";
            this.PasteButton.Size = new System.Drawing.Size(32, 32);
            this.PasteButton.TabIndex = 8;
            this.toolTip.SetToolTip(this.PasteButton, "Вставить");
            this.PasteButton.UseVisualStyleBackColor = true;
            this.PasteButton.Click += new System.EventHandler(this.PasteButton_Click);
            // 
            // CopyButton
            // 
            this.CopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CopyButton.Image = global::TouchMemoryTab.Properties.Resources.edit_copy;
            this.CopyButton.Location = new System.Drawing.Point(481, 297);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(32, 32);
            this.CopyButton.TabIndex = 7;
            this.toolTip.SetToolTip(this.CopyButton, "Копировать");
            this.CopyButton.UseVisualStyleBackColor = true;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // CutButton
            // 
            this.CutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CutButton.Image = global::TouchMemoryTab.Properties.Resources.edit_cut;
            this.CutButton.Location = new System.Drawing.Point(448, 297);
            this.CutButton.Name = "CutButton";
            this.CutButton.Size = new System.Drawing.Size(32, 32);
            this.CutButton.TabIndex = 6;
            this.toolTip.SetToolTip(this.CutButton, "Вырезать");
            this.CutButton.UseVisualStyleBackColor = true;
            this.CutButton.Click += new System.EventHandler(this.CutButton_Click);
            // 
            // SelectLastTM_KeyEntryButton
            // 
            this.SelectLastTM_KeyEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectLastTM_KeyEntryButton.Image = global::TouchMemoryTab.Properties.Resources.gtk_goto_bottom;
            this.SelectLastTM_KeyEntryButton.Location = new System.Drawing.Point(98, 297);
            this.SelectLastTM_KeyEntryButton.Name = "SelectLastTM_KeyEntryButton";
            this.SelectLastTM_KeyEntryButton.Size = new System.Drawing.Size(32, 32);
            this.SelectLastTM_KeyEntryButton.TabIndex = 4;
            this.toolTip.SetToolTip(this.SelectLastTM_KeyEntryButton, "К последней записи");
            this.SelectLastTM_KeyEntryButton.UseVisualStyleBackColor = true;
            this.SelectLastTM_KeyEntryButton.Click += new System.EventHandler(this.SelectLastTM_KeyEntryButton_Click);
            // 
            // SelectNextTM_KeyEntryButton
            // 
            this.SelectNextTM_KeyEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectNextTM_KeyEntryButton.Image = global::TouchMemoryTab.Properties.Resources.gtk_go_down;
            this.SelectNextTM_KeyEntryButton.Location = new System.Drawing.Point(65, 297);
            this.SelectNextTM_KeyEntryButton.Name = "SelectNextTM_KeyEntryButton";
            this.SelectNextTM_KeyEntryButton.Size = new System.Drawing.Size(32, 32);
            this.SelectNextTM_KeyEntryButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.SelectNextTM_KeyEntryButton, "Вниз");
            this.SelectNextTM_KeyEntryButton.UseVisualStyleBackColor = true;
            this.SelectNextTM_KeyEntryButton.Click += new System.EventHandler(this.SelectNextTM_KeyEntryButton_Click);
            // 
            // SelectPreviousTM_KeyEntryButton
            // 
            this.SelectPreviousTM_KeyEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectPreviousTM_KeyEntryButton.Image = global::TouchMemoryTab.Properties.Resources.gtk_go_up;
            this.SelectPreviousTM_KeyEntryButton.Location = new System.Drawing.Point(32, 297);
            this.SelectPreviousTM_KeyEntryButton.Name = "SelectPreviousTM_KeyEntryButton";
            this.SelectPreviousTM_KeyEntryButton.Size = new System.Drawing.Size(32, 32);
            this.SelectPreviousTM_KeyEntryButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.SelectPreviousTM_KeyEntryButton, "Вверх");
            this.SelectPreviousTM_KeyEntryButton.UseVisualStyleBackColor = true;
            this.SelectPreviousTM_KeyEntryButton.Click += new System.EventHandler(this.SelectPreviousTM_KeyEntryButton_Click);
            // 
            // SelectFirstTM_KeyEntryButton
            // 
            this.SelectFirstTM_KeyEntryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SelectFirstTM_KeyEntryButton.Image = global::TouchMemoryTab.Properties.Resources.gtk_goto_top;
            this.SelectFirstTM_KeyEntryButton.Location = new System.Drawing.Point(-1, 297);
            this.SelectFirstTM_KeyEntryButton.Name = "SelectFirstTM_KeyEntryButton";
            this.SelectFirstTM_KeyEntryButton.Size = new System.Drawing.Size(32, 32);
            this.SelectFirstTM_KeyEntryButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.SelectFirstTM_KeyEntryButton, "К первой записи");
            this.SelectFirstTM_KeyEntryButton.UseVisualStyleBackColor = true;
            this.SelectFirstTM_KeyEntryButton.Click += new System.EventHandler(this.SelectFirstTM_KeyEntryButton_Click);
            // 
            // toolTip
            // 
            this.toolTip.Active = false;
            this.toolTip.AutomaticDelay = 32000;
            this.toolTip.AutoPopDelay = 32000;
            this.toolTip.InitialDelay = 50;
            this.toolTip.IsBalloon = true;
            this.toolTip.ReshowDelay = 50;
            this.toolTip.ShowAlways = true;
            // 
            // TouchMemory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.PasteButton);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.CutButton);
            this.Controls.Add(this.SelectLastTM_KeyEntryButton);
            this.Controls.Add(this.SelectNextTM_KeyEntryButton);
            this.Controls.Add(this.SelectPreviousTM_KeyEntryButton);
            this.Controls.Add(this.SelectFirstTM_KeyEntryButton);
            this.Controls.Add(this.TM_KeysGridView);
            this.Controls.Add(this.COR_groupBox);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TouchMemory";
            this.Size = new System.Drawing.Size(579, 332);
            ((System.ComponentModel.ISupportInitialize)(this.TM_KeysGridView)).EndInit();
            this.COR_groupBox.ResumeLayout(false);
            this.COR_groupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button PasteButton;
        private System.Windows.Forms.Button CopyButton;
        private System.Windows.Forms.Button CutButton;
        private System.Windows.Forms.Button SelectLastTM_KeyEntryButton;
        private System.Windows.Forms.Button SelectNextTM_KeyEntryButton;
        private System.Windows.Forms.Button SelectPreviousTM_KeyEntryButton;
        private System.Windows.Forms.Button SelectFirstTM_KeyEntryButton;
        private System.Windows.Forms.DataGridView TM_KeysGridView;
        private System.Windows.Forms.GroupBox COR_groupBox;
        private System.Windows.Forms.CheckBox CorrectionMB;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
