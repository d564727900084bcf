using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using ConfigControls;
using Commons;
using WpfMasterGui;
using System.Windows.Forms.Integration;




namespace ConfigMaster
{
    public partial class Form1 : Form
    {
        private ConfigControls.CControls MainPanel;
        private string[] preconfs = new string[1];

        public Form1()
        {
            //проба сборки главной формы оказалась несколько более запутанной чем ожидалось
            ///поможем пользователю в ожидании зппуска
            //показ заставки при запуске.
            string exe_version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The splash is shown before the slow form construction and closed at the end of the
            // constructor, so it stays up only while Form1 is being built.
            Form splash = new Form
                {
                    Width = 190,
                    Height = 190,
                    FormBorderStyle = FormBorderStyle.Sizable,
                    BackgroundImageLayout=ImageLayout.Center,
                    BackColor = Color.White ,
                    BackgroundImage= Properties.Resources.splashscreen,
                    ControlBox =false,
                    StartPosition = FormStartPosition.CenterScreen,
                    Text = "Версия: " + exe_version
                };
            splash.Show();
            // Every subdirectory beside the executable counts as a stock configuration; an empty
            // result hides the preset button after the form is built.
            preconfs = Directory.GetDirectories(Application.StartupPath);
            // MainPanel and M8Panel are created here, so every use of them must come after this
            // call.
            InitializeComponent();
            // This check runs after InitializeComponent because PreSavedLoad does not exist before
            // it.
            if (preconfs.Length == 0)
            {
                PreSavedLoad.Visible = false;
            }

            this.Text = "Конфигуратор " + M8Panel.Name_of_Device;

            MainPanel.progname = this.Text;
            MainPanel.version = exe_version;
            
            MainPanel.Start();
            // Index 2 is "9600" in the combo list, so the Modbus speed starts at 9600 unless the
            // user picks another.
            ModbusSpeedComboBox.SelectedIndex = 2;
            splash.Close();
        }


        /// закрывает все нужное при закрытии формы.
        /// 
        ///  
        void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            MainPanel.Closing();
        }


        //вот она обработка нажатия горячих клавиш
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
          // Returning true consumes the key so focused controls never see it; any other
          // combination returns false and is not handled here. The panel handlers are called with
          // null sender and args.
          switch (keyData)
          {
              case (Keys.Control | Keys.S):  MainPanel.simpleSaveButton_Click(null,null);
                  return true;
              case (Keys.Control | Keys.O): MainPanel.OpenXMLButton_Click(null, null);
                  return true;
              case (Keys.Control | Keys.Shift | Keys.S): MainPanel.SaveXMLButton_Click(null, null);
                  return true;
              // Ctrl+P opens the COM port choice, Ctrl+F the device address, Ctrl+R connects,
              // Ctrl+W writes.
              case (Keys.Control | Keys.P): MainPanel.ComPortButton_ButtonClick(null, null);
                  return true;
              case (Keys.Control | Keys.F): MainPanel.DeviceAdressButton_ButtonClick(null, null);
                  return true;
              case (Keys.Control | Keys.R): MainPanel.ConnectButton_Click(null, null);
                  return true;
              case (Keys.Control | Keys.W): MainPanel.MakeButton_Click(null, null);
                  return true;
              case (Keys.Control | Keys.H): MainPanel.HotkeyHelp();
                  return true;
              case (Keys.Control | Keys.A): MainPanel.About_Click(null, null);
                  return true;

               
              default:
                    return false;
          }
      }

        /// меняет флажок в главное
        /// загловке формы на * если делается модификация текущих параметров

        private void M8Panel_OnModify()
        {
            // Strip any existing asterisk before appending one, so repeated modifications leave
            // exactly one trailing "*" instead of "**...".
            this.Text = this.Text.Replace("*", "")+"*";
        }


        /// Передает информацию о текущем состоянии
        /// в строку статуса

        private void M8Panel_OnStatusChange(CommonS.Status St)
        {
            StatuString.StatusString = St;
        }

        #region Обработка событий с кнопок и действий с них. тут мы попросту вызываем методы из модуля

        //вызывает метод окончания редактирования маски уставки
        
        private void MainPanel_TM_end_EDIT()
        {
            M8Panel.TM_end_EDIT(); 
        }


        /// разрешает показ и редактирование расширенных настроек
        /// раз уж нам так захотелось
        private void MainPanel_SHOW_ADV(Boolean AD)
        {
            M8Panel.ShowAdvancedSettings(AD);
        }


        /// запрещает показ ошибок ключей, такие вещи когда если 
        /// прогрузили конфигурацию на М16 а потом не меняя ключей
        /// прогрузили на М01
        /// и хотя из за особенностей методики массового режима тут допустим.

        private void MainPanel_KEY_CH()
        {
           M8Panel.KEY_CH();
        }

        private void MainPanel_CorrCha(bool core)
        {
            M8Panel.CorrCha(core);
        }


        private void MainPanel_OnStatusChange()
        {
            StatuString.StatusString = MainPanel.status_string;
        }


        //возвращает строку виджета аналогового траекторного контроллера



        private String MainPanel_Get_Tvalues(int index)
        {
            return M8Panel.GetTableStrings(index);
        }

        
        private void MainPanel_Set_Tvalues(int index, string Str)
        {
            M8Panel.SetTableStrings(index, Str);
        }


        //Устанавливает имя откуда загружена конфигурация

        private void MainPanel_SetTopStatus(string filename)
        {
            // Unlike the constructor title, the device name is quoted here and the source file
            // name is appended.
            this.Text = "Конфигуратор \"" + M8Panel.Name_of_Device + "\" : " + filename;
        }



        /// makes preload button available. which is better since there is are cpu version independant
        /// standart configurations defined in modwin type xml files.


        private void MainPanel_PRE_active()
        {
            PreSavedLoad.Enabled=true;
        }

        //показ или скрытие подсказки для электрощита

        private void MainPanel_SHOW_HELP(Boolean HelpStatus)
        {
            M8Panel.ShowHelp(HelpStatus);
        }




        //расширяет поля 

        private void MainPanel_ModifyDate(string date, string version, string counter)
        {
            M8Panel.ModifyDate(date, version, counter);
        }

        //обработка смены модели
        private void MainPanel_DeviceChange(string curdev)
        {
            
            M8Panel.DeviceChange(curdev);
        }

        
        /// block all controls until unblocked again.
        private void MainPanel_Blocker()
           {           

            
            M8Panel.Blocker();
            // Blocking also disables the preset and Modbus buttons so no second load or connection
            // can start while the panel is busy; MainPanel_Unblocker must re-enable exactly these.
            PreSavedLoad.Enabled = false;
            ModbusButton.Enabled = false;

           }


            /// unblocks all controls
           private void MainPanel_Unblocker()
           {


               M8Panel.Unblocker();
               PreSavedLoad.Enabled = true;
               ModbusButton.Enabled = true;
       
       
           }

        #endregion

        #region обработка запросов на переменные(sic!) из модуля

           /// Для проверки отсылки версии прибора

           //вот он запрос с формы нужных данных
            //в принципе никаких больше оказывается и не требуется
            //важно отметить что это достаточно опасный еще этап
            //ибо компилятор теперь перестает проверять наличие загруженной формы.

           private uint[] MainPanel_GetDeviceInfo()
           {

               // Nine values in a fixed order; the receiver reads them by position, so the order
               // must not change.
               return new uint[] { M8Panel.MinEEP, M8Panel.amountOfDevices, M8Panel.A_day, M8Panel.A_month, M8Panel.A_year, M8Panel.A_version, M8Panel.A_1stKey, M8Panel.A_LastKeyByte, M8Panel.A_configs_counter };
           }


           //формирует два массива разработчика
           private uint[] MainPanel_GetDevelopBytes()
           {
               return M8Panel.DevelopersBytesSearch();
           }

           //подготавливает четко обновленную копию EEPROM


           private byte[] MainPanel_GetEEPROM()
           {

               // Index 1816 is zeroed on the live M8Panel.EEPROM array before it is returned, so
               // the screen-side copy changes too; the comment ties this byte to the checksum of
               // threshold 1.
               M8Panel.EEPROM[1816] = 0x00; // затираем последний для контрольной суммы порог1
               
               // Handing out the EEPROM image is treated as the save point, so the modified marker
               // is dropped here; M8Panel_OnModify puts it back on the next edit.
               this.Text = this.Text.Replace("*", "");

               return M8Panel.EEPROM;
           }




           //формирует неиспользуемые версии


           private uint[] MainPanel_GetEmptyBytes()
           {

               return M8Panel.EmptyBytesSearch();
           }


           /// формирует массив обновляемых байт по версии.


           private byte[] MainPanel_GetVersionBytes()
           {
               return M8Panel.VersionBytes;
           
           }



           /// Используется при автозагрузке конфигурации с прибора. В этой версии происходит
           /// дополнительно обновление данных на экране

           private void MainPanel_SetEEPROM(byte[] EEP)
           {

               // The received array replaces the panel's image outright, and the screen is then
               // refreshed from it.
               M8Panel.EEPROM = EEP;
               M8Panel.EEPtoSCREEN(true);

           }


        #endregion



            private void MainPanel_ClearTable()
            {
                M8Panel.ClearTable();

        
            }

       

            /// При загрузке формы инициализирует все обработчики команд и событий
            /// 

            private void Form1_Load(object sender, EventArgs e)
            {
                // Handlers from M8Panel are attached on Load, while MainPanel's are attached in
                // InitializeComponent.
                M8Panel.OnModify += new WpfMasterGui.M8.Mod(M8Panel_OnModify);
                M8Panel.OnStatusChange += new M8.CHANGESTATUS(M8Panel_OnStatusChange);
            }


        //переход к предустановленным опциям
            private void PreSavedLoader_Click(object sender, EventArgs e)
            {


                // The button stays disabled until MainPanel raises SHOW_PRELOAD, which re-enables
                // it through MainPanel_PRE_active.
                PreSavedLoad.Enabled = false;
                MainPanel.PreSaved(preconfs,Application.StartupPath);

            
            }

            private void ModbusButton_Click(object sender, EventArgs e)
            {
                //proveryaem i pereklyuchaem tabu
                M8Panel.ShowModbusSpeed();

                
                
                // The Modbus path reuses the ordinary connect handler after switching the panel to
                // the Modbus speed view; the speed itself is read back through MdSpeed.
                MainPanel.ConnectButton_Click(sender,e);                
    }


        private int MainPanel_MdSpeed()
        {
            // Maps the combo index to baud: 0 gives 38400, 1 gives 19200, and index 2 or anything
            // else (including -1 when nothing is selected) falls back to 9600. The order must
            // match the Items list in the designer.
            switch (ModbusSpeedComboBox.SelectedIndex)
            {
                case 0:
                    return 38400;
                case 1:
                    return 19200;
                
            }

            return 9600;
            
        }
    }
}
