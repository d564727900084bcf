using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Drawing;
using WpfMasterGui;



namespace ConfigMaster
{
    partial class Form1
    {
        /// <summary>
        /// Required designеr variable.
        /// </summary>
        private IContainer components = null;
        
        //member variables
        private StatusString.status StatuString;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.StatuString = new StatusString.status();
            this.MainPanel = new ConfigControls.CControls();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            M8Panel = new WpfMasterGui.M8();
            this.PreSavedLoad = new System.Windows.Forms.Button();
            this.ModbusButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ModbusSpeedComboBox = new System.Windows.Forms.ComboBox();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatuString
            // 
            this.StatuString.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.StatuString.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StatuString.Location = new System.Drawing.Point(0, 419);
            this.StatuString.Name = "StatuString";
            this.StatuString.Size = new System.Drawing.Size(782, 16);
            this.StatuString.TabIndex = 68;
            // 
            // MainPanel
            // 
            this.MainPanel.Font = new System.Drawing.Font("Verdana", 8.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainPanel.MaximumSize = new System.Drawing.Size(782, 58);
            this.MainPanel.MinimumSize = new System.Drawing.Size(782, 58);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(782, 58);
            this.MainPanel.TabIndex = 0;
            this.MainPanel.Tag = "M16";
            this.MainPanel.DeviceChange += new ConfigControls.CControls.DevChange(this.MainPanel_DeviceChange);
            this.MainPanel.Blocker += new ConfigControls.CControls.Block(this.MainPanel_Blocker);
            this.MainPanel.MdSpeed += new ConfigControls.CControls.ModbusSpeed(MainPanel_MdSpeed);
            
            this.MainPanel.TM_end_EDIT += new ConfigControls.CControls.TMendEDIT(this.MainPanel_TM_end_EDIT);
            this.MainPanel.ModifyDate += new ConfigControls.CControls.MOD_DATE(this.MainPanel_ModifyDate);
            this.MainPanel.SHOW_ADV += new ConfigControls.CControls.ADV(this.MainPanel_SHOW_ADV);
            this.MainPanel.KEY_CH += new ConfigControls.CControls.KEYERRORCH(this.MainPanel_KEY_CH);
            this.MainPanel.OnStatusChange += new ConfigControls.CControls.CHANGESTATUS(this.MainPanel_OnStatusChange);
            this.MainPanel.SHOW_HELP += new ConfigControls.CControls.SHOWHELP(this.MainPanel_SHOW_HELP);
            this.MainPanel.SHOW_PRELOAD += new ConfigControls.CControls.PRELOADACTIVATE(this.MainPanel_PRE_active);
            this.MainPanel.GetDeviceInfo += new ConfigControls.CControls.GetDevInf(this.MainPanel_GetDeviceInfo);
            this.MainPanel.GetEEPROM += new ConfigControls.CControls.GetEEP(this.MainPanel_GetEEPROM);
            this.MainPanel.GetDevelopBytes += new ConfigControls.CControls.GetDevelop(this.MainPanel_GetDevelopBytes);
            this.MainPanel.GetEmptyBytes += new ConfigControls.CControls.GetEmpty(this.MainPanel_GetEmptyBytes);
            this.MainPanel.GetVersionBytes += new ConfigControls.CControls.GetVersion(this.MainPanel_GetVersionBytes);
            this.MainPanel.SetEEPROM += new ConfigControls.CControls.SetEEP(this.MainPanel_SetEEPROM);
            this.MainPanel.Unblocker += new ConfigControls.CControls.Unblock(this.MainPanel_Unblocker);
            this.MainPanel.Get_Tvalues += new ConfigControls.CControls.GetTvalues(this.MainPanel_Get_Tvalues);
            this.MainPanel.Set_Tvalues += new ConfigControls.CControls.SetTvalues(this.MainPanel_Set_Tvalues);
            this.MainPanel.ClearTable += new ConfigControls.CControls.ClrTab(this.MainPanel_ClearTable);
            this.MainPanel.SetTopStatus += new ConfigControls.CControls.TOP_STATUS(this.MainPanel_SetTopStatus);
            this.MainPanel.CorrCha += new ConfigControls.CControls.CORRE(this.MainPanel_CorrCha);
            //
            // elementHost1
            // 
            this.elementHost1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.elementHost1.Location = new System.Drawing.Point(1, 58);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(787, 361);
            this.elementHost1.TabIndex = 69;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child =  M8Panel;
            // 
            // PreSavedLoad
            // 
            this.PreSavedLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PreSavedLoad.Location = new System.Drawing.Point(11, 365);
            this.PreSavedLoad.Name = "PreSavedLoad";
            this.PreSavedLoad.Size = new System.Drawing.Size(138, 48);
            this.PreSavedLoad.TabIndex = 70;
            this.PreSavedLoad.Text = "Типовые конфигурации";
            this.PreSavedLoad.UseVisualStyleBackColor = true;
            this.PreSavedLoad.Click += new System.EventHandler(this.PreSavedLoader_Click);
            // 
            // ModbusButton
            // 
            this.ModbusButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ModbusButton.Location = new System.Drawing.Point(6, 46);
            this.ModbusButton.Name = "ModbusButton";
            this.ModbusButton.Size = new System.Drawing.Size(125, 48);
            this.ModbusButton.TabIndex = 71;
            this.ModbusButton.Text = "Подключиться по Modbus";
            this.ModbusButton.UseVisualStyleBackColor = true;
            this.ModbusButton.Click += new System.EventHandler(ModbusButton_Click); 
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(ModbusSpeedComboBox);
            this.groupBox1.Controls.Add(this.ModbusButton);
            this.groupBox1.Location = new System.Drawing.Point(12, 259);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(137, 100);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MODBUS";
            // 
            // ModbusSpeedComboBox
            // 
            ModbusSpeedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ModbusSpeedComboBox.FormattingEnabled = true;
            ModbusSpeedComboBox.Items.AddRange(new object[] {
            "38400",
            "19200",
            "9600"});
            ModbusSpeedComboBox.Location = new Point(6, 20);
            ModbusSpeedComboBox.Name = "ModbusSpeedComboBox";
            ModbusSpeedComboBox.Size = new Size(125, 21);
            ModbusSpeedComboBox.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(789, 435);
            this.Controls.Add(groupBox1);
            this.Controls.Add(this.PreSavedLoad);
            this.Controls.Add(this.StatuString);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.elementHost1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(805, 1463);
            this.MinimumSize = new System.Drawing.Size(805, 433);
            this.Name = "Form1";
            this.Text = "Конфигуратор \"Мастер-02\"";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);





        }
        #endregion

        private ElementHost elementHost1;
        private M8 M8Panel;
        private Button PreSavedLoad;
        private Button ModbusButton;
        private GroupBox groupBox1;
        private ComboBox ModbusSpeedComboBox;

    }
}
