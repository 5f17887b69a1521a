namespace TALTEDEX.DeviceTest
{
    partial class SemistackTestForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageProgram = new System.Windows.Forms.TabPage();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.tabPageSupply = new System.Windows.Forms.TabPage();
            this.tabPageDigitalIO = new System.Windows.Forms.TabPage();
            this.tabPageCalibration = new System.Windows.Forms.TabPage();
            this.tabPageSemistackU = new System.Windows.Forms.TabPage();
            this.tabPageSemistackV = new System.Windows.Forms.TabPage();
            this.tabPageSemistackW = new System.Windows.Forms.TabPage();
            this.tabPageEncoder = new System.Windows.Forms.TabPage();
            this.tabPageCAN = new System.Windows.Forms.TabPage();
            this.tabPageMisc = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.firmware_selector = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_start_programTestfirmware = new System.Windows.Forms.Button();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Programmer_State = new TALTEDEX.Interface.parameter_label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Programmer_Progress = new TALTEDEX.Interface.parameter_label();
            this.label4 = new System.Windows.Forms.Label();
            this.ResetCommand_CheckBox = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.BootCommand_CheckBox = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label5 = new System.Windows.Forms.Label();
            this.ResetState_CheckBox = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.BootState_CheckBox = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_IdentString = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_ProzessorSerial1 = new System.Windows.Forms.TextBox();
            this.textBox_ProzessorSerial2 = new System.Windows.Forms.TextBox();
            this.textBox_ProzessorSerial3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_SoftwareVersion = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_LibRevision = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_BootloaderVersion = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_FirmwareCRC = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_BLCRC = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.parameter_textbox48 = new TALTEDEX.Interface.parameter_textbox();
            this.label14 = new System.Windows.Forms.Label();
            this.parameter_textbox49 = new TALTEDEX.Interface.parameter_textbox();
            this.label15 = new System.Windows.Forms.Label();
            this.parameter_textbox50 = new TALTEDEX.Interface.parameter_textbox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button_ProgramBasicData = new System.Windows.Forms.Button();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.parameter_textbox1 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.parameter_textbox2 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.pictureBox53 = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.parameter_textbox3 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.parameter_textbox4 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.pictureBox51 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.parameter_textbox5 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox92 = new System.Windows.Forms.TextBox();
            this.pictureBox77 = new System.Windows.Forms.PictureBox();
            this.textBox91 = new System.Windows.Forms.TextBox();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.parameter_textbox6 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.pictureBox84 = new System.Windows.Forms.PictureBox();
            this.textBox94 = new System.Windows.Forms.TextBox();
            this.pictureBox78 = new System.Windows.Forms.PictureBox();
            this.button_SupplyTest = new System.Windows.Forms.Button();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.label26 = new System.Windows.Forms.Label();
            this.parameter_textbox7 = new TALTEDEX.Interface.parameter_textbox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool1 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool2 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool4 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool3 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool6 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool5 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool8 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool7 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool10 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool9 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool12 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool11 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool26 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool25 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool28 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool27 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool30 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool29 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.button_DigitalTest = new System.Windows.Forms.Button();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool20 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label46 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool13 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool24 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_textbox8 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.parameter_CheckBox_Bool19 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label47 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool14 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool23 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_textbox9 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.parameter_CheckBox_Bool18 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label48 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool15 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool22 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_textbox10 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.parameter_CheckBox_Bool17 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label49 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool16 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool21 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_textbox11 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.parameter_textbox17 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox85 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox18 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox73 = new System.Windows.Forms.PictureBox();
            this.label53 = new System.Windows.Forms.Label();
            this.parameter_textbox19 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox82 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox20 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox74 = new System.Windows.Forms.PictureBox();
            this.label54 = new System.Windows.Forms.Label();
            this.parameter_textbox21 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox81 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox22 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox75 = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.parameter_textbox23 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox80 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox24 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox76 = new System.Windows.Forms.PictureBox();
            this.label56 = new System.Windows.Forms.Label();
            this.parameter_textbox26 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox79 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox25 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.label57 = new System.Windows.Forms.Label();
            this.parameter_textbox28 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox57 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox27 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.parameter_textbox30 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox56 = new System.Windows.Forms.PictureBox();
            this.parameter_textbox29 = new TALTEDEX.Interface.parameter_textbox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.label59 = new System.Windows.Forms.Label();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.button_Calibration = new System.Windows.Forms.Button();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.parameter_CheckBox_Bool31 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool33 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool35 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool38 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label60 = new System.Windows.Forms.Label();
            this.parameter_textbox12 = new TALTEDEX.Interface.parameter_textbox();
            this.label61 = new System.Windows.Forms.Label();
            this.parameter_textbox13 = new TALTEDEX.Interface.parameter_textbox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool32 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label64 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool34 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool37 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool36 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label65 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label66 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label67 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool39 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool40 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label68 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool42 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool41 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label69 = new System.Windows.Forms.Label();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label70 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label71 = new System.Windows.Forms.Label();
            this.parameter_ComboBox1 = new TALTEDEX.Interface.parameter_ComboBox();
            this.parameter_CheckBox_Bool43 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool44 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool45 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.parameter_textbox14 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.label79 = new System.Windows.Forms.Label();
            this.parameter_textbox15 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.label80 = new System.Windows.Forms.Label();
            this.parameter_textbox16 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.buttonSemistackTestU = new System.Windows.Forms.Button();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.parameter_CheckBox_Bool60 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool58 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool56 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool53 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label81 = new System.Windows.Forms.Label();
            this.parameter_textbox34 = new TALTEDEX.Interface.parameter_textbox();
            this.label82 = new System.Windows.Forms.Label();
            this.parameter_textbox35 = new TALTEDEX.Interface.parameter_textbox();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool59 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label85 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool57 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool54 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool55 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label86 = new System.Windows.Forms.Label();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.label87 = new System.Windows.Forms.Label();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.label88 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool52 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool51 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label89 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool50 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool49 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label90 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.label91 = new System.Windows.Forms.Label();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.label92 = new System.Windows.Forms.Label();
            this.parameter_ComboBox2 = new TALTEDEX.Interface.parameter_ComboBox();
            this.parameter_CheckBox_Bool48 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool47 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool46 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.parameter_textbox33 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.parameter_textbox32 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.label101 = new System.Windows.Forms.Label();
            this.parameter_textbox31 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.buttonSemistackTestV = new System.Windows.Forms.Button();
            this.parameter_CheckBox_Bool75 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool73 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool71 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool68 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label102 = new System.Windows.Forms.Label();
            this.parameter_textbox39 = new TALTEDEX.Interface.parameter_textbox();
            this.label103 = new System.Windows.Forms.Label();
            this.parameter_textbox40 = new TALTEDEX.Interface.parameter_textbox();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool74 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label106 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool72 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool69 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool70 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label107 = new System.Windows.Forms.Label();
            this.pictureBox49 = new System.Windows.Forms.PictureBox();
            this.label108 = new System.Windows.Forms.Label();
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.label109 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool67 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool66 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label110 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool65 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool64 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label111 = new System.Windows.Forms.Label();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.label112 = new System.Windows.Forms.Label();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.label113 = new System.Windows.Forms.Label();
            this.parameter_ComboBox3 = new TALTEDEX.Interface.parameter_ComboBox();
            this.parameter_CheckBox_Bool63 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool62 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool61 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label114 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.parameter_textbox38 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.label121 = new System.Windows.Forms.Label();
            this.parameter_textbox37 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.label122 = new System.Windows.Forms.Label();
            this.parameter_textbox36 = new TALTEDEX.Interface.parameter_textbox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.buttonSemistackTestW = new System.Windows.Forms.Button();
            this.label123 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool79 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool80 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool83 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool84 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool86 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool87 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label124 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool81 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool82 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool85 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool88 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.pictureBox61 = new System.Windows.Forms.PictureBox();
            this.pictureBox64 = new System.Windows.Forms.PictureBox();
            this.pictureBox69 = new System.Windows.Forms.PictureBox();
            this.label130 = new System.Windows.Forms.Label();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.pictureBox60 = new System.Windows.Forms.PictureBox();
            this.pictureBox63 = new System.Windows.Forms.PictureBox();
            this.pictureBox66 = new System.Windows.Forms.PictureBox();
            this.label131 = new System.Windows.Forms.Label();
            this.pictureBox58 = new System.Windows.Forms.PictureBox();
            this.pictureBox59 = new System.Windows.Forms.PictureBox();
            this.pictureBox62 = new System.Windows.Forms.PictureBox();
            this.pictureBox65 = new System.Windows.Forms.PictureBox();
            this.label132 = new System.Windows.Forms.Label();
            this.parameter_ComboBox4 = new TALTEDEX.Interface.parameter_ComboBox();
            this.parameter_CheckBox_Bool89 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.button_EncoderTest = new System.Windows.Forms.Button();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.pictureBox70 = new System.Windows.Forms.PictureBox();
            this.label136 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.label139 = new System.Windows.Forms.Label();
            this.pictureBox55 = new System.Windows.Forms.PictureBox();
            this.label140 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.pictureBox88 = new System.Windows.Forms.PictureBox();
            this.label141 = new System.Windows.Forms.Label();
            this.parameter_CheckBox_Bool76 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool77 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.parameter_CheckBox_Bool78 = new TALTEDEX.Interface.parameter_CheckBox_Bool();
            this.label142 = new System.Windows.Forms.Label();
            this.parameter_textbox41 = new TALTEDEX.Interface.parameter_textbox();
            this.parameter_textbox42 = new TALTEDEX.Interface.parameter_textbox();
            this.label143 = new System.Windows.Forms.Label();
            this.parameter_textbox44 = new TALTEDEX.Interface.parameter_textbox();
            this.parameter_textbox43 = new TALTEDEX.Interface.parameter_textbox();
            this.label144 = new System.Windows.Forms.Label();
            this.parameter_textbox46 = new TALTEDEX.Interface.parameter_textbox();
            this.parameter_textbox45 = new TALTEDEX.Interface.parameter_textbox();
            this.button_CANTest = new System.Windows.Forms.Button();
            this.CAN_ResetValues_button = new System.Windows.Forms.Button();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.label145 = new System.Windows.Forms.Label();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.label146 = new System.Windows.Forms.Label();
            this.pictureBox68 = new System.Windows.Forms.PictureBox();
            this.label147 = new System.Windows.Forms.Label();
            this.pictureBox67 = new System.Windows.Forms.PictureBox();
            this.label148 = new System.Windows.Forms.Label();
            this.pictureBox71 = new System.Windows.Forms.PictureBox();
            this.label149 = new System.Windows.Forms.Label();
            this.pictureBox72 = new System.Windows.Forms.PictureBox();
            this.label150 = new System.Windows.Forms.Label();
            this.pictureBox83 = new System.Windows.Forms.PictureBox();
            this.label151 = new System.Windows.Forms.Label();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.pictureBox86 = new System.Windows.Forms.PictureBox();
            this.label152 = new System.Windows.Forms.Label();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.pictureBox87 = new System.Windows.Forms.PictureBox();
            this.label153 = new System.Windows.Forms.Label();
            this.parameter_textbox47 = new TALTEDEX.Interface.parameter_textbox();
            this.button_SDCard = new System.Windows.Forms.Button();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button_StartTestCommissioning = new System.Windows.Forms.Button();
            this.button_StartTest = new System.Windows.Forms.Button();
            this.button_Finalize = new System.Windows.Forms.Button();
            this.label154 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ListViewEvents = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageProgram.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tabPageSupply.SuspendLayout();
            this.tabPageDigitalIO.SuspendLayout();
            this.tabPageCalibration.SuspendLayout();
            this.tabPageSemistackU.SuspendLayout();
            this.tabPageSemistackV.SuspendLayout();
            this.tabPageSemistackW.SuspendLayout();
            this.tabPageEncoder.SuspendLayout();
            this.tabPageCAN.SuspendLayout();
            this.tabPageMisc.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox88)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageProgram);
            this.tabControl1.Controls.Add(this.tabPageBasic);
            this.tabControl1.Controls.Add(this.tabPageSupply);
            this.tabControl1.Controls.Add(this.tabPageDigitalIO);
            this.tabControl1.Controls.Add(this.tabPageCalibration);
            this.tabControl1.Controls.Add(this.tabPageSemistackU);
            this.tabControl1.Controls.Add(this.tabPageSemistackV);
            this.tabControl1.Controls.Add(this.tabPageSemistackW);
            this.tabControl1.Controls.Add(this.tabPageEncoder);
            this.tabControl1.Controls.Add(this.tabPageCAN);
            this.tabControl1.Controls.Add(this.tabPageMisc);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(0, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1280, 663);
            this.tabControl1.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // index 0 unknown (gray), 1 OK (green), 2 fail (red)
            foreach (System.Drawing.Color colour in new System.Drawing.Color[] { System.Drawing.Color.Gray, System.Drawing.Color.Green, System.Drawing.Color.Red })
            {
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(16, 16);
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(colour);
                }
                this.imageList1.Images.Add(bitmap);
            }
            // 
            // tabPageProgram
            // 
            this.tabPageProgram.Controls.Add(this.groupBox1);
            this.tabPageProgram.ImageIndex = 0;
            this.tabPageProgram.Location = new System.Drawing.Point(4, 23);
            this.tabPageProgram.Name = "tabPageProgram";
            this.tabPageProgram.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProgram.Size = new System.Drawing.Size(1272, 636);
            this.tabPageProgram.TabIndex = 0;
            this.tabPageProgram.Text = "Program";
            this.tabPageProgram.UseVisualStyleBackColor = true;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.groupBox2);
            this.tabPageBasic.Controls.Add(this.groupBox3);
            this.tabPageBasic.ImageIndex = 0;
            this.tabPageBasic.Location = new System.Drawing.Point(4, 23);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBasic.Size = new System.Drawing.Size(1272, 636);
            this.tabPageBasic.TabIndex = 1;
            this.tabPageBasic.Text = "Basic Data";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // 
            // tabPageSupply
            // 
            this.tabPageSupply.Controls.Add(this.groupBox4);
            this.tabPageSupply.ImageIndex = 0;
            this.tabPageSupply.Location = new System.Drawing.Point(4, 23);
            this.tabPageSupply.Name = "tabPageSupply";
            this.tabPageSupply.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSupply.Size = new System.Drawing.Size(1272, 636);
            this.tabPageSupply.TabIndex = 2;
            this.tabPageSupply.Text = "Supply";
            this.tabPageSupply.UseVisualStyleBackColor = true;
            // 
            // tabPageDigitalIO
            // 
            this.tabPageDigitalIO.Controls.Add(this.groupBox5);
            this.tabPageDigitalIO.Controls.Add(this.groupBox6);
            this.tabPageDigitalIO.ImageIndex = 0;
            this.tabPageDigitalIO.Location = new System.Drawing.Point(4, 23);
            this.tabPageDigitalIO.Name = "tabPageDigitalIO";
            this.tabPageDigitalIO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDigitalIO.Size = new System.Drawing.Size(1272, 636);
            this.tabPageDigitalIO.TabIndex = 3;
            this.tabPageDigitalIO.Text = "Digital IO";
            this.tabPageDigitalIO.UseVisualStyleBackColor = true;
            // 
            // tabPageCalibration
            // 
            this.tabPageCalibration.Controls.Add(this.groupBox7);
            this.tabPageCalibration.ImageIndex = 0;
            this.tabPageCalibration.Location = new System.Drawing.Point(4, 23);
            this.tabPageCalibration.Name = "tabPageCalibration";
            this.tabPageCalibration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalibration.Size = new System.Drawing.Size(1272, 636);
            this.tabPageCalibration.TabIndex = 4;
            this.tabPageCalibration.Text = "Calibration";
            this.tabPageCalibration.UseVisualStyleBackColor = true;
            // 
            // tabPageSemistackU
            // 
            this.tabPageSemistackU.Controls.Add(this.groupBox8);
            this.tabPageSemistackU.Controls.Add(this.groupBox9);
            this.tabPageSemistackU.Controls.Add(this.groupBox10);
            this.tabPageSemistackU.ImageIndex = 0;
            this.tabPageSemistackU.Location = new System.Drawing.Point(4, 23);
            this.tabPageSemistackU.Name = "tabPageSemistackU";
            this.tabPageSemistackU.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSemistackU.Size = new System.Drawing.Size(1272, 636);
            this.tabPageSemistackU.TabIndex = 5;
            this.tabPageSemistackU.Text = "Semistack U";
            this.tabPageSemistackU.UseVisualStyleBackColor = true;
            // 
            // tabPageSemistackV
            // 
            this.tabPageSemistackV.Controls.Add(this.groupBox11);
            this.tabPageSemistackV.Controls.Add(this.groupBox12);
            this.tabPageSemistackV.Controls.Add(this.groupBox13);
            this.tabPageSemistackV.ImageIndex = 0;
            this.tabPageSemistackV.Location = new System.Drawing.Point(4, 23);
            this.tabPageSemistackV.Name = "tabPageSemistackV";
            this.tabPageSemistackV.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSemistackV.Size = new System.Drawing.Size(1272, 636);
            this.tabPageSemistackV.TabIndex = 6;
            this.tabPageSemistackV.Text = "Semistack V";
            this.tabPageSemistackV.UseVisualStyleBackColor = true;
            // 
            // tabPageSemistackW
            // 
            this.tabPageSemistackW.Controls.Add(this.groupBox14);
            this.tabPageSemistackW.Controls.Add(this.groupBox15);
            this.tabPageSemistackW.Controls.Add(this.groupBox16);
            this.tabPageSemistackW.ImageIndex = 0;
            this.tabPageSemistackW.Location = new System.Drawing.Point(4, 23);
            this.tabPageSemistackW.Name = "tabPageSemistackW";
            this.tabPageSemistackW.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSemistackW.Size = new System.Drawing.Size(1272, 636);
            this.tabPageSemistackW.TabIndex = 7;
            this.tabPageSemistackW.Text = "Semistack W";
            this.tabPageSemistackW.UseVisualStyleBackColor = true;
            // 
            // tabPageEncoder
            // 
            this.tabPageEncoder.Controls.Add(this.groupBox17);
            this.tabPageEncoder.ImageIndex = 0;
            this.tabPageEncoder.Location = new System.Drawing.Point(4, 23);
            this.tabPageEncoder.Name = "tabPageEncoder";
            this.tabPageEncoder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEncoder.Size = new System.Drawing.Size(1272, 636);
            this.tabPageEncoder.TabIndex = 8;
            this.tabPageEncoder.Text = "Encoder";
            this.tabPageEncoder.UseVisualStyleBackColor = true;
            // 
            // tabPageCAN
            // 
            this.tabPageCAN.Controls.Add(this.groupBox18);
            this.tabPageCAN.ImageIndex = 0;
            this.tabPageCAN.Location = new System.Drawing.Point(4, 23);
            this.tabPageCAN.Name = "tabPageCAN";
            this.tabPageCAN.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCAN.Size = new System.Drawing.Size(1272, 636);
            this.tabPageCAN.TabIndex = 9;
            this.tabPageCAN.Text = "CAN";
            this.tabPageCAN.UseVisualStyleBackColor = true;
            // 
            // tabPageMisc
            // 
            this.tabPageMisc.Controls.Add(this.groupBox19);
            this.tabPageMisc.ImageIndex = 0;
            this.tabPageMisc.Location = new System.Drawing.Point(4, 23);
            this.tabPageMisc.Name = "tabPageMisc";
            this.tabPageMisc.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMisc.Size = new System.Drawing.Size(1272, 636);
            this.tabPageMisc.TabIndex = 10;
            this.tabPageMisc.Text = "Misc";
            this.tabPageMisc.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.firmware_selector);
            this.groupBox1.Controls.Add(this.button_start_programTestfirmware);
            this.groupBox1.Controls.Add(this.linkLabel18);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label_Programmer_State);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label_Programmer_Progress);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ResetCommand_CheckBox);
            this.groupBox1.Controls.Add(this.BootCommand_CheckBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.ResetState_CheckBox);
            this.groupBox1.Controls.Add(this.BootState_CheckBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firmware programming";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firmware";
            // 
            // firmware_selector
            // 
            this.firmware_selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.firmware_selector.FormattingEnabled = true;
            this.firmware_selector.Items.AddRange(new object[] {
            "Testfirmware",
            "Bootloader",
            "Application"});
            this.firmware_selector.Location = new System.Drawing.Point(126, 20);
            this.firmware_selector.Name = "firmware_selector";
            this.firmware_selector.Size = new System.Drawing.Size(150, 21);
            this.firmware_selector.TabIndex = 1;
            // 
            // button_start_programTestfirmware
            // 
            this.button_start_programTestfirmware.Location = new System.Drawing.Point(282, 20);
            this.button_start_programTestfirmware.Name = "button_start_programTestfirmware";
            this.button_start_programTestfirmware.Size = new System.Drawing.Size(130, 23);
            this.button_start_programTestfirmware.TabIndex = 2;
            this.button_start_programTestfirmware.Text = "Program firmware";
            this.button_start_programTestfirmware.UseVisualStyleBackColor = true;
            this.button_start_programTestfirmware.Click += new System.EventHandler(this.button_start_programTestfirmware_Click);
            // 
            // linkLabel18
            // 
            this.linkLabel18.AutoSize = true;
            this.linkLabel18.Location = new System.Drawing.Point(418, 24);
            this.linkLabel18.Name = "linkLabel18";
            this.linkLabel18.Size = new System.Drawing.Size(40, 13);
            this.linkLabel18.TabIndex = 3;
            this.linkLabel18.Text = "Help";
            this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel18_LinkClicked);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Programmer state";
            // 
            // label_Programmer_State
            // 
            this.label_Programmer_State.Location = new System.Drawing.Point(126, 52);
            this.label_Programmer_State.Name = "label_Programmer_State";
            this.label_Programmer_State.Size = new System.Drawing.Size(150, 13);
            this.label_Programmer_State.TabIndex = 5;
            this.label_Programmer_State.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(282, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Progress";
            // 
            // label_Programmer_Progress
            // 
            this.label_Programmer_Progress.Location = new System.Drawing.Point(348, 52);
            this.label_Programmer_Progress.Name = "label_Programmer_Progress";
            this.label_Programmer_Progress.Size = new System.Drawing.Size(100, 13);
            this.label_Programmer_Progress.TabIndex = 7;
            this.label_Programmer_Progress.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Rig command";
            // 
            // ResetCommand_CheckBox
            // 
            this.ResetCommand_CheckBox.AutoSize = true;
            this.ResetCommand_CheckBox.BitNumber = 0;
            this.ResetCommand_CheckBox.Location = new System.Drawing.Point(126, 79);
            this.ResetCommand_CheckBox.Name = "ResetCommand_CheckBox";
            this.ResetCommand_CheckBox.Size = new System.Drawing.Size(110, 17);
            this.ResetCommand_CheckBox.TabIndex = 9;
            this.ResetCommand_CheckBox.Text = "Reset";
            // 
            // BootCommand_CheckBox
            // 
            this.BootCommand_CheckBox.AutoSize = true;
            this.BootCommand_CheckBox.BitNumber = 1;
            this.BootCommand_CheckBox.Location = new System.Drawing.Point(242, 79);
            this.BootCommand_CheckBox.Name = "BootCommand_CheckBox";
            this.BootCommand_CheckBox.Size = new System.Drawing.Size(110, 17);
            this.BootCommand_CheckBox.TabIndex = 10;
            this.BootCommand_CheckBox.Text = "Boot";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Rig state";
            // 
            // ResetState_CheckBox
            // 
            this.ResetState_CheckBox.AutoSize = true;
            this.ResetState_CheckBox.BitNumber = 0;
            this.ResetState_CheckBox.Location = new System.Drawing.Point(126, 107);
            this.ResetState_CheckBox.Name = "ResetState_CheckBox";
            this.ResetState_CheckBox.Size = new System.Drawing.Size(110, 17);
            this.ResetState_CheckBox.TabIndex = 12;
            this.ResetState_CheckBox.Text = "Reset";
            // 
            // BootState_CheckBox
            // 
            this.BootState_CheckBox.AutoSize = true;
            this.BootState_CheckBox.BitNumber = 1;
            this.BootState_CheckBox.Location = new System.Drawing.Point(242, 107);
            this.BootState_CheckBox.Name = "BootState_CheckBox";
            this.BootState_CheckBox.Size = new System.Drawing.Size(110, 17);
            this.BootState_CheckBox.TabIndex = 13;
            this.BootState_CheckBox.Text = "Boot";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.textBox_IdentString);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBox_ProzessorSerial1);
            this.groupBox2.Controls.Add(this.textBox_ProzessorSerial2);
            this.groupBox2.Controls.Add(this.textBox_ProzessorSerial3);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.textBox_SoftwareVersion);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.textBox_LibRevision);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.textBox_BootloaderVersion);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBox_FirmwareCRC);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBox_BLCRC);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(478, 166);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Device information";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Ident string";
            // 
            // textBox_IdentString
            // 
            this.textBox_IdentString.Location = new System.Drawing.Point(126, 20);
            this.textBox_IdentString.Name = "textBox_IdentString";
            this.textBox_IdentString.ReadOnly = true;
            this.textBox_IdentString.Size = new System.Drawing.Size(340, 20);
            this.textBox_IdentString.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Processor serial";
            // 
            // textBox_ProzessorSerial1
            // 
            this.textBox_ProzessorSerial1.Location = new System.Drawing.Point(126, 48);
            this.textBox_ProzessorSerial1.Name = "textBox_ProzessorSerial1";
            this.textBox_ProzessorSerial1.ReadOnly = true;
            this.textBox_ProzessorSerial1.Size = new System.Drawing.Size(110, 20);
            this.textBox_ProzessorSerial1.TabIndex = 3;
            // 
            // textBox_ProzessorSerial2
            // 
            this.textBox_ProzessorSerial2.Location = new System.Drawing.Point(242, 48);
            this.textBox_ProzessorSerial2.Name = "textBox_ProzessorSerial2";
            this.textBox_ProzessorSerial2.ReadOnly = true;
            this.textBox_ProzessorSerial2.Size = new System.Drawing.Size(110, 20);
            this.textBox_ProzessorSerial2.TabIndex = 4;
            // 
            // textBox_ProzessorSerial3
            // 
            this.textBox_ProzessorSerial3.Location = new System.Drawing.Point(358, 48);
            this.textBox_ProzessorSerial3.Name = "textBox_ProzessorSerial3";
            this.textBox_ProzessorSerial3.ReadOnly = true;
            this.textBox_ProzessorSerial3.Size = new System.Drawing.Size(110, 20);
            this.textBox_ProzessorSerial3.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Software version";
            // 
            // textBox_SoftwareVersion
            // 
            this.textBox_SoftwareVersion.Location = new System.Drawing.Point(126, 76);
            this.textBox_SoftwareVersion.Name = "textBox_SoftwareVersion";
            this.textBox_SoftwareVersion.ReadOnly = true;
            this.textBox_SoftwareVersion.Size = new System.Drawing.Size(110, 20);
            this.textBox_SoftwareVersion.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(242, 80);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Lib revision";
            // 
            // textBox_LibRevision
            // 
            this.textBox_LibRevision.Location = new System.Drawing.Point(358, 76);
            this.textBox_LibRevision.Name = "textBox_LibRevision";
            this.textBox_LibRevision.ReadOnly = true;
            this.textBox_LibRevision.Size = new System.Drawing.Size(110, 20);
            this.textBox_LibRevision.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Bootloader version";
            // 
            // textBox_BootloaderVersion
            // 
            this.textBox_BootloaderVersion.Location = new System.Drawing.Point(126, 104);
            this.textBox_BootloaderVersion.Name = "textBox_BootloaderVersion";
            this.textBox_BootloaderVersion.ReadOnly = true;
            this.textBox_BootloaderVersion.Size = new System.Drawing.Size(110, 20);
            this.textBox_BootloaderVersion.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(242, 108);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Firmware CRC";
            // 
            // textBox_FirmwareCRC
            // 
            this.textBox_FirmwareCRC.Location = new System.Drawing.Point(358, 104);
            this.textBox_FirmwareCRC.Name = "textBox_FirmwareCRC";
            this.textBox_FirmwareCRC.ReadOnly = true;
            this.textBox_FirmwareCRC.Size = new System.Drawing.Size(110, 20);
            this.textBox_FirmwareCRC.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(110, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Bootloader CRC";
            // 
            // textBox_BLCRC
            // 
            this.textBox_BLCRC.Location = new System.Drawing.Point(126, 132);
            this.textBox_BLCRC.Name = "textBox_BLCRC";
            this.textBox_BLCRC.ReadOnly = true;
            this.textBox_BLCRC.Size = new System.Drawing.Size(110, 20);
            this.textBox_BLCRC.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.parameter_textbox48);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.parameter_textbox49);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.parameter_textbox50);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.textBox43);
            this.groupBox3.Controls.Add(this.textBox45);
            this.groupBox3.Controls.Add(this.textBox64);
            this.groupBox3.Controls.Add(this.textBox63);
            this.groupBox3.Controls.Add(this.textBox66);
            this.groupBox3.Controls.Add(this.textBox65);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button_ProgramBasicData);
            this.groupBox3.Controls.Add(this.linkLabel7);
            this.groupBox3.Location = new System.Drawing.Point(496, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(346, 166);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Serial number and MAC";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Hardware version";
            // 
            // parameter_textbox48
            // 
            this.parameter_textbox48.Location = new System.Drawing.Point(126, 20);
            this.parameter_textbox48.Name = "parameter_textbox48";
            this.parameter_textbox48.Size = new System.Drawing.Size(110, 20);
            this.parameter_textbox48.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Serial number";
            // 
            // parameter_textbox49
            // 
            this.parameter_textbox49.Location = new System.Drawing.Point(126, 48);
            this.parameter_textbox49.Name = "parameter_textbox49";
            this.parameter_textbox49.Size = new System.Drawing.Size(110, 20);
            this.parameter_textbox49.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 80);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "MAC serial number";
            // 
            // parameter_textbox50
            // 
            this.parameter_textbox50.Location = new System.Drawing.Point(126, 76);
            this.parameter_textbox50.Name = "parameter_textbox50";
            this.parameter_textbox50.Size = new System.Drawing.Size(110, 20);
            this.parameter_textbox50.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 108);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "MAC address";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(126, 104);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(30, 20);
            this.textBox43.TabIndex = 7;
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(162, 104);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(30, 20);
            this.textBox45.TabIndex = 8;
            // 
            // textBox64
            // 
            this.textBox64.Location = new System.Drawing.Point(198, 104);
            this.textBox64.Name = "textBox64";
            this.textBox64.Size = new System.Drawing.Size(30, 20);
            this.textBox64.TabIndex = 9;
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(234, 104);
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new System.Drawing.Size(30, 20);
            this.textBox63.TabIndex = 10;
            // 
            // textBox66
            // 
            this.textBox66.Location = new System.Drawing.Point(270, 104);
            this.textBox66.Name = "textBox66";
            this.textBox66.Size = new System.Drawing.Size(30, 20);
            this.textBox66.TabIndex = 11;
            // 
            // textBox65
            // 
            this.textBox65.Location = new System.Drawing.Point(306, 104);
            this.textBox65.Name = "textBox65";
            this.textBox65.Size = new System.Drawing.Size(30, 20);
            this.textBox65.TabIndex = 12;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 132);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "Find serial number";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.FindSerialNumber_Click);
            // 
            // button_ProgramBasicData
            // 
            this.button_ProgramBasicData.Location = new System.Drawing.Point(146, 132);
            this.button_ProgramBasicData.Name = "button_ProgramBasicData";
            this.button_ProgramBasicData.Size = new System.Drawing.Size(130, 23);
            this.button_ProgramBasicData.TabIndex = 14;
            this.button_ProgramBasicData.Text = "Program basic data";
            this.button_ProgramBasicData.UseVisualStyleBackColor = true;
            this.button_ProgramBasicData.Click += new System.EventHandler(this.button_ProgramBasicData_Click);
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(282, 136);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(40, 13);
            this.linkLabel7.TabIndex = 15;
            this.linkLabel7.Text = "Help";
            this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.parameter_textbox1);
            this.groupBox4.Controls.Add(this.textBox14);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.textBox15);
            this.groupBox4.Controls.Add(this.pictureBox54);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.parameter_textbox2);
            this.groupBox4.Controls.Add(this.textBox17);
            this.groupBox4.Controls.Add(this.pictureBox2);
            this.groupBox4.Controls.Add(this.textBox16);
            this.groupBox4.Controls.Add(this.pictureBox53);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.parameter_textbox3);
            this.groupBox4.Controls.Add(this.textBox20);
            this.groupBox4.Controls.Add(this.pictureBox3);
            this.groupBox4.Controls.Add(this.textBox19);
            this.groupBox4.Controls.Add(this.pictureBox52);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.parameter_textbox4);
            this.groupBox4.Controls.Add(this.textBox23);
            this.groupBox4.Controls.Add(this.pictureBox4);
            this.groupBox4.Controls.Add(this.textBox22);
            this.groupBox4.Controls.Add(this.pictureBox51);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.parameter_textbox5);
            this.groupBox4.Controls.Add(this.textBox92);
            this.groupBox4.Controls.Add(this.pictureBox77);
            this.groupBox4.Controls.Add(this.textBox91);
            this.groupBox4.Controls.Add(this.pictureBox43);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.parameter_textbox6);
            this.groupBox4.Controls.Add(this.textBox95);
            this.groupBox4.Controls.Add(this.pictureBox84);
            this.groupBox4.Controls.Add(this.textBox94);
            this.groupBox4.Controls.Add(this.pictureBox78);
            this.groupBox4.Controls.Add(this.button_SupplyTest);
            this.groupBox4.Controls.Add(this.linkLabel8);
            this.groupBox4.Location = new System.Drawing.Point(8, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(440, 250);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Supply voltages";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(126, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Measured";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(212, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Min";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(324, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 2;
            this.label19.Text = "Max";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "3,3 V";
            // 
            // parameter_textbox1
            // 
            this.parameter_textbox1.Location = new System.Drawing.Point(126, 48);
            this.parameter_textbox1.Name = "parameter_textbox1";
            this.parameter_textbox1.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox1.TabIndex = 4;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(212, 48);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(80, 20);
            this.textBox14.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(298, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(324, 48);
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(80, 20);
            this.textBox15.TabIndex = 7;
            // 
            // pictureBox54
            // 
            this.pictureBox54.Location = new System.Drawing.Point(410, 48);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(20, 20);
            this.pictureBox54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox54.TabIndex = 8;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 80);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "3 V Ref";
            // 
            // parameter_textbox2
            // 
            this.parameter_textbox2.Location = new System.Drawing.Point(126, 76);
            this.parameter_textbox2.Name = "parameter_textbox2";
            this.parameter_textbox2.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox2.TabIndex = 10;
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(212, 76);
            this.textBox17.Name = "textBox17";
            this.textBox17.ReadOnly = true;
            this.textBox17.Size = new System.Drawing.Size(80, 20);
            this.textBox17.TabIndex = 11;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(298, 76);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 12;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(324, 76);
            this.textBox16.Name = "textBox16";
            this.textBox16.ReadOnly = true;
            this.textBox16.Size = new System.Drawing.Size(80, 20);
            this.textBox16.TabIndex = 13;
            // 
            // pictureBox53
            // 
            this.pictureBox53.Location = new System.Drawing.Point(410, 76);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(20, 20);
            this.pictureBox53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox53.TabIndex = 14;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 108);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 13);
            this.label22.TabIndex = 15;
            this.label22.Text = "5 V";
            // 
            // parameter_textbox3
            // 
            this.parameter_textbox3.Location = new System.Drawing.Point(126, 104);
            this.parameter_textbox3.Name = "parameter_textbox3";
            this.parameter_textbox3.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox3.TabIndex = 16;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(212, 104);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new System.Drawing.Size(80, 20);
            this.textBox20.TabIndex = 17;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(298, 104);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 18;
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(324, 104);
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(80, 20);
            this.textBox19.TabIndex = 19;
            // 
            // pictureBox52
            // 
            this.pictureBox52.Location = new System.Drawing.Point(410, 104);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(20, 20);
            this.pictureBox52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox52.TabIndex = 20;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 136);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "24 V";
            // 
            // parameter_textbox4
            // 
            this.parameter_textbox4.Location = new System.Drawing.Point(126, 132);
            this.parameter_textbox4.Name = "parameter_textbox4";
            this.parameter_textbox4.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox4.TabIndex = 22;
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(212, 132);
            this.textBox23.Name = "textBox23";
            this.textBox23.ReadOnly = true;
            this.textBox23.Size = new System.Drawing.Size(80, 20);
            this.textBox23.TabIndex = 23;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(298, 132);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 24;
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(324, 132);
            this.textBox22.Name = "textBox22";
            this.textBox22.ReadOnly = true;
            this.textBox22.Size = new System.Drawing.Size(80, 20);
            this.textBox22.TabIndex = 25;
            // 
            // pictureBox51
            // 
            this.pictureBox51.Location = new System.Drawing.Point(410, 132);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(20, 20);
            this.pictureBox51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox51.TabIndex = 26;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 164);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 13);
            this.label24.TabIndex = 27;
            this.label24.Text = "24 V B6";
            // 
            // parameter_textbox5
            // 
            this.parameter_textbox5.Location = new System.Drawing.Point(126, 160);
            this.parameter_textbox5.Name = "parameter_textbox5";
            this.parameter_textbox5.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox5.TabIndex = 28;
            // 
            // textBox92
            // 
            this.textBox92.Location = new System.Drawing.Point(212, 160);
            this.textBox92.Name = "textBox92";
            this.textBox92.ReadOnly = true;
            this.textBox92.Size = new System.Drawing.Size(80, 20);
            this.textBox92.TabIndex = 29;
            // 
            // pictureBox77
            // 
            this.pictureBox77.Location = new System.Drawing.Point(298, 160);
            this.pictureBox77.Name = "pictureBox77";
            this.pictureBox77.Size = new System.Drawing.Size(20, 20);
            this.pictureBox77.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox77.TabIndex = 30;
            // 
            // textBox91
            // 
            this.textBox91.Location = new System.Drawing.Point(324, 160);
            this.textBox91.Name = "textBox91";
            this.textBox91.ReadOnly = true;
            this.textBox91.Size = new System.Drawing.Size(80, 20);
            this.textBox91.TabIndex = 31;
            // 
            // pictureBox43
            // 
            this.pictureBox43.Location = new System.Drawing.Point(410, 160);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(20, 20);
            this.pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox43.TabIndex = 32;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 192);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 13);
            this.label25.TabIndex = 33;
            this.label25.Text = "Temp CP";
            // 
            // parameter_textbox6
            // 
            this.parameter_textbox6.Location = new System.Drawing.Point(126, 188);
            this.parameter_textbox6.Name = "parameter_textbox6";
            this.parameter_textbox6.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox6.TabIndex = 34;
            // 
            // textBox95
            // 
            this.textBox95.Location = new System.Drawing.Point(212, 188);
            this.textBox95.Name = "textBox95";
            this.textBox95.ReadOnly = true;
            this.textBox95.Size = new System.Drawing.Size(80, 20);
            this.textBox95.TabIndex = 35;
            // 
            // pictureBox84
            // 
            this.pictureBox84.Location = new System.Drawing.Point(298, 188);
            this.pictureBox84.Name = "pictureBox84";
            this.pictureBox84.Size = new System.Drawing.Size(20, 20);
            this.pictureBox84.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox84.TabIndex = 36;
            // 
            // textBox94
            // 
            this.textBox94.Location = new System.Drawing.Point(324, 188);
            this.textBox94.Name = "textBox94";
            this.textBox94.ReadOnly = true;
            this.textBox94.Size = new System.Drawing.Size(80, 20);
            this.textBox94.TabIndex = 37;
            // 
            // pictureBox78
            // 
            this.pictureBox78.Location = new System.Drawing.Point(410, 188);
            this.pictureBox78.Name = "pictureBox78";
            this.pictureBox78.Size = new System.Drawing.Size(20, 20);
            this.pictureBox78.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox78.TabIndex = 38;
            // 
            // button_SupplyTest
            // 
            this.button_SupplyTest.Location = new System.Drawing.Point(10, 216);
            this.button_SupplyTest.Name = "button_SupplyTest";
            this.button_SupplyTest.Size = new System.Drawing.Size(130, 23);
            this.button_SupplyTest.TabIndex = 39;
            this.button_SupplyTest.Text = "Supply test";
            this.button_SupplyTest.UseVisualStyleBackColor = true;
            this.button_SupplyTest.Click += new System.EventHandler(this.button_SupplyTest_Click);
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Location = new System.Drawing.Point(146, 220);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(40, 13);
            this.linkLabel8.TabIndex = 40;
            this.linkLabel8.Text = "Help";
            this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.parameter_textbox7);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool1);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool2);
            this.groupBox5.Controls.Add(this.pictureBox5);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool4);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool3);
            this.groupBox5.Controls.Add(this.pictureBox6);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool6);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool5);
            this.groupBox5.Controls.Add(this.pictureBox7);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool8);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool7);
            this.groupBox5.Controls.Add(this.pictureBox8);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool10);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool9);
            this.groupBox5.Controls.Add(this.pictureBox9);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool12);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool11);
            this.groupBox5.Controls.Add(this.pictureBox10);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool26);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool25);
            this.groupBox5.Controls.Add(this.pictureBox15);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool28);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool27);
            this.groupBox5.Controls.Add(this.pictureBox16);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool30);
            this.groupBox5.Controls.Add(this.parameter_CheckBox_Bool29);
            this.groupBox5.Controls.Add(this.pictureBox17);
            this.groupBox5.Controls.Add(this.button_DigitalTest);
            this.groupBox5.Controls.Add(this.linkLabel4);
            this.groupBox5.Location = new System.Drawing.Point(8, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(368, 362);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Digital inputs";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Input level (rig)";
            // 
            // parameter_textbox7
            // 
            this.parameter_textbox7.Location = new System.Drawing.Point(126, 20);
            this.parameter_textbox7.Name = "parameter_textbox7";
            this.parameter_textbox7.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox7.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(126, 52);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Rig enable";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(222, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(90, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "DUT input";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(318, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "Result";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 13);
            this.label30.TabIndex = 5;
            this.label30.Text = "In 1";
            // 
            // parameter_CheckBox_Bool1
            // 
            this.parameter_CheckBox_Bool1.AutoSize = true;
            this.parameter_CheckBox_Bool1.BitNumber = 0;
            this.parameter_CheckBox_Bool1.Location = new System.Drawing.Point(126, 79);
            this.parameter_CheckBox_Bool1.Name = "parameter_CheckBox_Bool1";
            this.parameter_CheckBox_Bool1.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool1.TabIndex = 6;
            this.parameter_CheckBox_Bool1.Text = "Enable";
            // 
            // parameter_CheckBox_Bool2
            // 
            this.parameter_CheckBox_Bool2.AutoSize = true;
            this.parameter_CheckBox_Bool2.BitNumber = 0;
            this.parameter_CheckBox_Bool2.Location = new System.Drawing.Point(222, 79);
            this.parameter_CheckBox_Bool2.Name = "parameter_CheckBox_Bool2";
            this.parameter_CheckBox_Bool2.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool2.TabIndex = 7;
            this.parameter_CheckBox_Bool2.Text = "Input";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(318, 76);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 8;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 108);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 13);
            this.label31.TabIndex = 9;
            this.label31.Text = "In 2";
            // 
            // parameter_CheckBox_Bool4
            // 
            this.parameter_CheckBox_Bool4.AutoSize = true;
            this.parameter_CheckBox_Bool4.BitNumber = 1;
            this.parameter_CheckBox_Bool4.Location = new System.Drawing.Point(126, 107);
            this.parameter_CheckBox_Bool4.Name = "parameter_CheckBox_Bool4";
            this.parameter_CheckBox_Bool4.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool4.TabIndex = 10;
            this.parameter_CheckBox_Bool4.Text = "Enable";
            // 
            // parameter_CheckBox_Bool3
            // 
            this.parameter_CheckBox_Bool3.AutoSize = true;
            this.parameter_CheckBox_Bool3.BitNumber = 1;
            this.parameter_CheckBox_Bool3.Location = new System.Drawing.Point(222, 107);
            this.parameter_CheckBox_Bool3.Name = "parameter_CheckBox_Bool3";
            this.parameter_CheckBox_Bool3.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool3.TabIndex = 11;
            this.parameter_CheckBox_Bool3.Text = "Input";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(318, 104);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 12;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 136);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 13);
            this.label32.TabIndex = 13;
            this.label32.Text = "In 3";
            // 
            // parameter_CheckBox_Bool6
            // 
            this.parameter_CheckBox_Bool6.AutoSize = true;
            this.parameter_CheckBox_Bool6.BitNumber = 2;
            this.parameter_CheckBox_Bool6.Location = new System.Drawing.Point(126, 135);
            this.parameter_CheckBox_Bool6.Name = "parameter_CheckBox_Bool6";
            this.parameter_CheckBox_Bool6.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool6.TabIndex = 14;
            this.parameter_CheckBox_Bool6.Text = "Enable";
            // 
            // parameter_CheckBox_Bool5
            // 
            this.parameter_CheckBox_Bool5.AutoSize = true;
            this.parameter_CheckBox_Bool5.BitNumber = 2;
            this.parameter_CheckBox_Bool5.Location = new System.Drawing.Point(222, 135);
            this.parameter_CheckBox_Bool5.Name = "parameter_CheckBox_Bool5";
            this.parameter_CheckBox_Bool5.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool5.TabIndex = 15;
            this.parameter_CheckBox_Bool5.Text = "Input";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(318, 132);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 16;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 164);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 13);
            this.label33.TabIndex = 17;
            this.label33.Text = "In 4";
            // 
            // parameter_CheckBox_Bool8
            // 
            this.parameter_CheckBox_Bool8.AutoSize = true;
            this.parameter_CheckBox_Bool8.BitNumber = 3;
            this.parameter_CheckBox_Bool8.Location = new System.Drawing.Point(126, 163);
            this.parameter_CheckBox_Bool8.Name = "parameter_CheckBox_Bool8";
            this.parameter_CheckBox_Bool8.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool8.TabIndex = 18;
            this.parameter_CheckBox_Bool8.Text = "Enable";
            // 
            // parameter_CheckBox_Bool7
            // 
            this.parameter_CheckBox_Bool7.AutoSize = true;
            this.parameter_CheckBox_Bool7.BitNumber = 3;
            this.parameter_CheckBox_Bool7.Location = new System.Drawing.Point(222, 163);
            this.parameter_CheckBox_Bool7.Name = "parameter_CheckBox_Bool7";
            this.parameter_CheckBox_Bool7.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool7.TabIndex = 19;
            this.parameter_CheckBox_Bool7.Text = "Input";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(318, 160);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 20;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 192);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 13);
            this.label34.TabIndex = 21;
            this.label34.Text = "In 5";
            // 
            // parameter_CheckBox_Bool10
            // 
            this.parameter_CheckBox_Bool10.AutoSize = true;
            this.parameter_CheckBox_Bool10.BitNumber = 4;
            this.parameter_CheckBox_Bool10.Location = new System.Drawing.Point(126, 191);
            this.parameter_CheckBox_Bool10.Name = "parameter_CheckBox_Bool10";
            this.parameter_CheckBox_Bool10.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool10.TabIndex = 22;
            this.parameter_CheckBox_Bool10.Text = "Enable";
            // 
            // parameter_CheckBox_Bool9
            // 
            this.parameter_CheckBox_Bool9.AutoSize = true;
            this.parameter_CheckBox_Bool9.BitNumber = 4;
            this.parameter_CheckBox_Bool9.Location = new System.Drawing.Point(222, 191);
            this.parameter_CheckBox_Bool9.Name = "parameter_CheckBox_Bool9";
            this.parameter_CheckBox_Bool9.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool9.TabIndex = 23;
            this.parameter_CheckBox_Bool9.Text = "Input";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(318, 188);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 24;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 220);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 13);
            this.label35.TabIndex = 25;
            this.label35.Text = "In 6";
            // 
            // parameter_CheckBox_Bool12
            // 
            this.parameter_CheckBox_Bool12.AutoSize = true;
            this.parameter_CheckBox_Bool12.BitNumber = 5;
            this.parameter_CheckBox_Bool12.Location = new System.Drawing.Point(126, 219);
            this.parameter_CheckBox_Bool12.Name = "parameter_CheckBox_Bool12";
            this.parameter_CheckBox_Bool12.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool12.TabIndex = 26;
            this.parameter_CheckBox_Bool12.Text = "Enable";
            // 
            // parameter_CheckBox_Bool11
            // 
            this.parameter_CheckBox_Bool11.AutoSize = true;
            this.parameter_CheckBox_Bool11.BitNumber = 5;
            this.parameter_CheckBox_Bool11.Location = new System.Drawing.Point(222, 219);
            this.parameter_CheckBox_Bool11.Name = "parameter_CheckBox_Bool11";
            this.parameter_CheckBox_Bool11.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool11.TabIndex = 27;
            this.parameter_CheckBox_Bool11.Text = "Input";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(318, 216);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 28;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 248);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 13);
            this.label36.TabIndex = 29;
            this.label36.Text = "STO A";
            // 
            // parameter_CheckBox_Bool26
            // 
            this.parameter_CheckBox_Bool26.AutoSize = true;
            this.parameter_CheckBox_Bool26.BitNumber = 6;
            this.parameter_CheckBox_Bool26.Location = new System.Drawing.Point(126, 247);
            this.parameter_CheckBox_Bool26.Name = "parameter_CheckBox_Bool26";
            this.parameter_CheckBox_Bool26.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool26.TabIndex = 30;
            this.parameter_CheckBox_Bool26.Text = "Enable";
            // 
            // parameter_CheckBox_Bool25
            // 
            this.parameter_CheckBox_Bool25.AutoSize = true;
            this.parameter_CheckBox_Bool25.BitNumber = 6;
            this.parameter_CheckBox_Bool25.Location = new System.Drawing.Point(222, 247);
            this.parameter_CheckBox_Bool25.Name = "parameter_CheckBox_Bool25";
            this.parameter_CheckBox_Bool25.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool25.TabIndex = 31;
            this.parameter_CheckBox_Bool25.Text = "Input";
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(318, 244);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(20, 20);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.TabIndex = 32;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 276);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 13);
            this.label37.TabIndex = 33;
            this.label37.Text = "STO B";
            // 
            // parameter_CheckBox_Bool28
            // 
            this.parameter_CheckBox_Bool28.AutoSize = true;
            this.parameter_CheckBox_Bool28.BitNumber = 7;
            this.parameter_CheckBox_Bool28.Location = new System.Drawing.Point(126, 275);
            this.parameter_CheckBox_Bool28.Name = "parameter_CheckBox_Bool28";
            this.parameter_CheckBox_Bool28.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool28.TabIndex = 34;
            this.parameter_CheckBox_Bool28.Text = "Enable";
            // 
            // parameter_CheckBox_Bool27
            // 
            this.parameter_CheckBox_Bool27.AutoSize = true;
            this.parameter_CheckBox_Bool27.BitNumber = 7;
            this.parameter_CheckBox_Bool27.Location = new System.Drawing.Point(222, 275);
            this.parameter_CheckBox_Bool27.Name = "parameter_CheckBox_Bool27";
            this.parameter_CheckBox_Bool27.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool27.TabIndex = 35;
            this.parameter_CheckBox_Bool27.Text = "Input";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(318, 272);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(20, 20);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.TabIndex = 36;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 304);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 13);
            this.label38.TabIndex = 37;
            this.label38.Text = "Run";
            // 
            // parameter_CheckBox_Bool30
            // 
            this.parameter_CheckBox_Bool30.AutoSize = true;
            this.parameter_CheckBox_Bool30.BitNumber = 8;
            this.parameter_CheckBox_Bool30.Location = new System.Drawing.Point(126, 303);
            this.parameter_CheckBox_Bool30.Name = "parameter_CheckBox_Bool30";
            this.parameter_CheckBox_Bool30.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool30.TabIndex = 38;
            this.parameter_CheckBox_Bool30.Text = "Enable";
            // 
            // parameter_CheckBox_Bool29
            // 
            this.parameter_CheckBox_Bool29.AutoSize = true;
            this.parameter_CheckBox_Bool29.BitNumber = 8;
            this.parameter_CheckBox_Bool29.Location = new System.Drawing.Point(222, 303);
            this.parameter_CheckBox_Bool29.Name = "parameter_CheckBox_Bool29";
            this.parameter_CheckBox_Bool29.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool29.TabIndex = 39;
            this.parameter_CheckBox_Bool29.Text = "Input";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(318, 300);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(20, 20);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.TabIndex = 40;
            // 
            // button_DigitalTest
            // 
            this.button_DigitalTest.Location = new System.Drawing.Point(10, 328);
            this.button_DigitalTest.Name = "button_DigitalTest";
            this.button_DigitalTest.Size = new System.Drawing.Size(130, 23);
            this.button_DigitalTest.TabIndex = 41;
            this.button_DigitalTest.Text = "Digital IO test";
            this.button_DigitalTest.UseVisualStyleBackColor = true;
            this.button_DigitalTest.Click += new System.EventHandler(this.button_DigitalTest_Click);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(146, 332);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(40, 13);
            this.linkLabel4.TabIndex = 42;
            this.linkLabel4.Text = "Help";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.textBox1);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.textBox2);
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool13);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool24);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool20);
            this.groupBox6.Controls.Add(this.parameter_textbox8);
            this.groupBox6.Controls.Add(this.pictureBox11);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool14);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool23);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool19);
            this.groupBox6.Controls.Add(this.parameter_textbox9);
            this.groupBox6.Controls.Add(this.pictureBox12);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool15);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool22);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool18);
            this.groupBox6.Controls.Add(this.parameter_textbox10);
            this.groupBox6.Controls.Add(this.pictureBox13);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool16);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool21);
            this.groupBox6.Controls.Add(this.parameter_CheckBox_Bool17);
            this.groupBox6.Controls.Add(this.parameter_textbox11);
            this.groupBox6.Controls.Add(this.pictureBox14);
            this.groupBox6.Controls.Add(this.linkLabel5);
            this.groupBox6.Location = new System.Drawing.Point(386, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(550, 222);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Digital outputs";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Low maximum";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(126, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(80, 20);
            this.textBox1.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(212, 24);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(90, 13);
            this.label40.TabIndex = 2;
            this.label40.Text = "High minimum";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(308, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(80, 20);
            this.textBox2.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(126, 52);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(90, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = "DUT output";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(222, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(90, 13);
            this.label42.TabIndex = 5;
            this.label42.Text = "DUT fault";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(318, 52);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 13);
            this.label43.TabIndex = 6;
            this.label43.Text = "Rig overload";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(414, 52);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(80, 13);
            this.label44.TabIndex = 7;
            this.label44.Text = "Rig voltage";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(500, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(40, 13);
            this.label45.TabIndex = 8;
            this.label45.Text = "Result";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 80);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 13);
            this.label46.TabIndex = 9;
            this.label46.Text = "Out 1";
            // 
            // parameter_CheckBox_Bool13
            // 
            this.parameter_CheckBox_Bool13.AutoSize = true;
            this.parameter_CheckBox_Bool13.BitNumber = 0;
            this.parameter_CheckBox_Bool13.Location = new System.Drawing.Point(126, 79);
            this.parameter_CheckBox_Bool13.Name = "parameter_CheckBox_Bool13";
            this.parameter_CheckBox_Bool13.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool13.TabIndex = 10;
            this.parameter_CheckBox_Bool13.Text = "On";
            // 
            // parameter_CheckBox_Bool24
            // 
            this.parameter_CheckBox_Bool24.AutoSize = true;
            this.parameter_CheckBox_Bool24.BitNumber = 0;
            this.parameter_CheckBox_Bool24.Location = new System.Drawing.Point(222, 79);
            this.parameter_CheckBox_Bool24.Name = "parameter_CheckBox_Bool24";
            this.parameter_CheckBox_Bool24.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool24.TabIndex = 11;
            this.parameter_CheckBox_Bool24.Text = "Fault";
            // 
            // parameter_CheckBox_Bool20
            // 
            this.parameter_CheckBox_Bool20.AutoSize = true;
            this.parameter_CheckBox_Bool20.BitNumber = 0;
            this.parameter_CheckBox_Bool20.Location = new System.Drawing.Point(318, 79);
            this.parameter_CheckBox_Bool20.Name = "parameter_CheckBox_Bool20";
            this.parameter_CheckBox_Bool20.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool20.TabIndex = 12;
            this.parameter_CheckBox_Bool20.Text = "Relay";
            this.parameter_CheckBox_Bool20.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool20_CheckedChanged);
            // 
            // parameter_textbox8
            // 
            this.parameter_textbox8.Location = new System.Drawing.Point(414, 76);
            this.parameter_textbox8.Name = "parameter_textbox8";
            this.parameter_textbox8.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox8.TabIndex = 13;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(500, 76);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabIndex = 14;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 108);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 13);
            this.label47.TabIndex = 15;
            this.label47.Text = "Out 2";
            // 
            // parameter_CheckBox_Bool14
            // 
            this.parameter_CheckBox_Bool14.AutoSize = true;
            this.parameter_CheckBox_Bool14.BitNumber = 1;
            this.parameter_CheckBox_Bool14.Location = new System.Drawing.Point(126, 107);
            this.parameter_CheckBox_Bool14.Name = "parameter_CheckBox_Bool14";
            this.parameter_CheckBox_Bool14.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool14.TabIndex = 16;
            this.parameter_CheckBox_Bool14.Text = "On";
            // 
            // parameter_CheckBox_Bool23
            // 
            this.parameter_CheckBox_Bool23.AutoSize = true;
            this.parameter_CheckBox_Bool23.BitNumber = 1;
            this.parameter_CheckBox_Bool23.Location = new System.Drawing.Point(222, 107);
            this.parameter_CheckBox_Bool23.Name = "parameter_CheckBox_Bool23";
            this.parameter_CheckBox_Bool23.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool23.TabIndex = 17;
            this.parameter_CheckBox_Bool23.Text = "Fault";
            // 
            // parameter_CheckBox_Bool19
            // 
            this.parameter_CheckBox_Bool19.AutoSize = true;
            this.parameter_CheckBox_Bool19.BitNumber = 1;
            this.parameter_CheckBox_Bool19.Location = new System.Drawing.Point(318, 107);
            this.parameter_CheckBox_Bool19.Name = "parameter_CheckBox_Bool19";
            this.parameter_CheckBox_Bool19.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool19.TabIndex = 18;
            this.parameter_CheckBox_Bool19.Text = "Relay";
            this.parameter_CheckBox_Bool19.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool19_CheckedChanged);
            // 
            // parameter_textbox9
            // 
            this.parameter_textbox9.Index = 1;
            this.parameter_textbox9.Location = new System.Drawing.Point(414, 104);
            this.parameter_textbox9.Name = "parameter_textbox9";
            this.parameter_textbox9.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox9.TabIndex = 19;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(500, 104);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 20;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 136);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(110, 13);
            this.label48.TabIndex = 21;
            this.label48.Text = "Out 3";
            // 
            // parameter_CheckBox_Bool15
            // 
            this.parameter_CheckBox_Bool15.AutoSize = true;
            this.parameter_CheckBox_Bool15.BitNumber = 2;
            this.parameter_CheckBox_Bool15.Location = new System.Drawing.Point(126, 135);
            this.parameter_CheckBox_Bool15.Name = "parameter_CheckBox_Bool15";
            this.parameter_CheckBox_Bool15.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool15.TabIndex = 22;
            this.parameter_CheckBox_Bool15.Text = "On";
            // 
            // parameter_CheckBox_Bool22
            // 
            this.parameter_CheckBox_Bool22.AutoSize = true;
            this.parameter_CheckBox_Bool22.BitNumber = 2;
            this.parameter_CheckBox_Bool22.Location = new System.Drawing.Point(222, 135);
            this.parameter_CheckBox_Bool22.Name = "parameter_CheckBox_Bool22";
            this.parameter_CheckBox_Bool22.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool22.TabIndex = 23;
            this.parameter_CheckBox_Bool22.Text = "Fault";
            // 
            // parameter_CheckBox_Bool18
            // 
            this.parameter_CheckBox_Bool18.AutoSize = true;
            this.parameter_CheckBox_Bool18.BitNumber = 2;
            this.parameter_CheckBox_Bool18.Location = new System.Drawing.Point(318, 135);
            this.parameter_CheckBox_Bool18.Name = "parameter_CheckBox_Bool18";
            this.parameter_CheckBox_Bool18.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool18.TabIndex = 24;
            this.parameter_CheckBox_Bool18.Text = "Relay";
            this.parameter_CheckBox_Bool18.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool18_CheckedChanged);
            // 
            // parameter_textbox10
            // 
            this.parameter_textbox10.Index = 2;
            this.parameter_textbox10.Location = new System.Drawing.Point(414, 132);
            this.parameter_textbox10.Name = "parameter_textbox10";
            this.parameter_textbox10.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox10.TabIndex = 25;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(500, 132);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(20, 20);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 26;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 164);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 13);
            this.label49.TabIndex = 27;
            this.label49.Text = "Out 4";
            // 
            // parameter_CheckBox_Bool16
            // 
            this.parameter_CheckBox_Bool16.AutoSize = true;
            this.parameter_CheckBox_Bool16.BitNumber = 3;
            this.parameter_CheckBox_Bool16.Location = new System.Drawing.Point(126, 163);
            this.parameter_CheckBox_Bool16.Name = "parameter_CheckBox_Bool16";
            this.parameter_CheckBox_Bool16.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool16.TabIndex = 28;
            this.parameter_CheckBox_Bool16.Text = "On";
            // 
            // parameter_CheckBox_Bool21
            // 
            this.parameter_CheckBox_Bool21.AutoSize = true;
            this.parameter_CheckBox_Bool21.BitNumber = 3;
            this.parameter_CheckBox_Bool21.Location = new System.Drawing.Point(222, 163);
            this.parameter_CheckBox_Bool21.Name = "parameter_CheckBox_Bool21";
            this.parameter_CheckBox_Bool21.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool21.TabIndex = 29;
            this.parameter_CheckBox_Bool21.Text = "Fault";
            // 
            // parameter_CheckBox_Bool17
            // 
            this.parameter_CheckBox_Bool17.AutoSize = true;
            this.parameter_CheckBox_Bool17.BitNumber = 3;
            this.parameter_CheckBox_Bool17.Location = new System.Drawing.Point(318, 163);
            this.parameter_CheckBox_Bool17.Name = "parameter_CheckBox_Bool17";
            this.parameter_CheckBox_Bool17.Size = new System.Drawing.Size(90, 17);
            this.parameter_CheckBox_Bool17.TabIndex = 30;
            this.parameter_CheckBox_Bool17.Text = "Relay";
            this.parameter_CheckBox_Bool17.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool17_CheckedChanged);
            // 
            // parameter_textbox11
            // 
            this.parameter_textbox11.Index = 3;
            this.parameter_textbox11.Location = new System.Drawing.Point(414, 160);
            this.parameter_textbox11.Name = "parameter_textbox11";
            this.parameter_textbox11.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox11.TabIndex = 31;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(500, 160);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(20, 20);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.TabIndex = 32;
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(10, 192);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(40, 13);
            this.linkLabel5.TabIndex = 33;
            this.linkLabel5.Text = "Help";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.parameter_textbox17);
            this.groupBox7.Controls.Add(this.pictureBox85);
            this.groupBox7.Controls.Add(this.parameter_textbox18);
            this.groupBox7.Controls.Add(this.pictureBox73);
            this.groupBox7.Controls.Add(this.label53);
            this.groupBox7.Controls.Add(this.parameter_textbox19);
            this.groupBox7.Controls.Add(this.pictureBox82);
            this.groupBox7.Controls.Add(this.parameter_textbox20);
            this.groupBox7.Controls.Add(this.pictureBox74);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Controls.Add(this.parameter_textbox21);
            this.groupBox7.Controls.Add(this.pictureBox81);
            this.groupBox7.Controls.Add(this.parameter_textbox22);
            this.groupBox7.Controls.Add(this.pictureBox75);
            this.groupBox7.Controls.Add(this.label55);
            this.groupBox7.Controls.Add(this.parameter_textbox23);
            this.groupBox7.Controls.Add(this.pictureBox80);
            this.groupBox7.Controls.Add(this.parameter_textbox24);
            this.groupBox7.Controls.Add(this.pictureBox76);
            this.groupBox7.Controls.Add(this.label56);
            this.groupBox7.Controls.Add(this.parameter_textbox26);
            this.groupBox7.Controls.Add(this.pictureBox79);
            this.groupBox7.Controls.Add(this.parameter_textbox25);
            this.groupBox7.Controls.Add(this.pictureBox26);
            this.groupBox7.Controls.Add(this.label57);
            this.groupBox7.Controls.Add(this.parameter_textbox28);
            this.groupBox7.Controls.Add(this.pictureBox57);
            this.groupBox7.Controls.Add(this.parameter_textbox27);
            this.groupBox7.Controls.Add(this.pictureBox28);
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.parameter_textbox30);
            this.groupBox7.Controls.Add(this.pictureBox56);
            this.groupBox7.Controls.Add(this.parameter_textbox29);
            this.groupBox7.Controls.Add(this.pictureBox30);
            this.groupBox7.Controls.Add(this.label59);
            this.groupBox7.Controls.Add(this.pictureBox38);
            this.groupBox7.Controls.Add(this.button_Calibration);
            this.groupBox7.Controls.Add(this.linkLabel17);
            this.groupBox7.Location = new System.Drawing.Point(8, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(354, 306);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Calibration";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(126, 24);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(80, 13);
            this.label50.TabIndex = 0;
            this.label50.Text = "Offset";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(238, 24);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(80, 13);
            this.label51.TabIndex = 1;
            this.label51.Text = "Gain";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 52);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(110, 13);
            this.label52.TabIndex = 2;
            this.label52.Text = "Current U";
            // 
            // parameter_textbox17
            // 
            this.parameter_textbox17.Location = new System.Drawing.Point(126, 48);
            this.parameter_textbox17.Name = "parameter_textbox17";
            this.parameter_textbox17.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox17.TabIndex = 3;
            // 
            // pictureBox85
            // 
            this.pictureBox85.Location = new System.Drawing.Point(212, 48);
            this.pictureBox85.Name = "pictureBox85";
            this.pictureBox85.Size = new System.Drawing.Size(20, 20);
            this.pictureBox85.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox85.TabIndex = 4;
            // 
            // parameter_textbox18
            // 
            this.parameter_textbox18.Location = new System.Drawing.Point(238, 48);
            this.parameter_textbox18.Name = "parameter_textbox18";
            this.parameter_textbox18.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox18.TabIndex = 5;
            // 
            // pictureBox73
            // 
            this.pictureBox73.Location = new System.Drawing.Point(324, 48);
            this.pictureBox73.Name = "pictureBox73";
            this.pictureBox73.Size = new System.Drawing.Size(20, 20);
            this.pictureBox73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox73.TabIndex = 6;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 80);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(110, 13);
            this.label53.TabIndex = 7;
            this.label53.Text = "Current V";
            // 
            // parameter_textbox19
            // 
            this.parameter_textbox19.Location = new System.Drawing.Point(126, 76);
            this.parameter_textbox19.Name = "parameter_textbox19";
            this.parameter_textbox19.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox19.TabIndex = 8;
            // 
            // pictureBox82
            // 
            this.pictureBox82.Location = new System.Drawing.Point(212, 76);
            this.pictureBox82.Name = "pictureBox82";
            this.pictureBox82.Size = new System.Drawing.Size(20, 20);
            this.pictureBox82.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox82.TabIndex = 9;
            // 
            // parameter_textbox20
            // 
            this.parameter_textbox20.Location = new System.Drawing.Point(238, 76);
            this.parameter_textbox20.Name = "parameter_textbox20";
            this.parameter_textbox20.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox20.TabIndex = 10;
            // 
            // pictureBox74
            // 
            this.pictureBox74.Location = new System.Drawing.Point(324, 76);
            this.pictureBox74.Name = "pictureBox74";
            this.pictureBox74.Size = new System.Drawing.Size(20, 20);
            this.pictureBox74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox74.TabIndex = 11;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 108);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(110, 13);
            this.label54.TabIndex = 12;
            this.label54.Text = "Current W";
            // 
            // parameter_textbox21
            // 
            this.parameter_textbox21.Location = new System.Drawing.Point(126, 104);
            this.parameter_textbox21.Name = "parameter_textbox21";
            this.parameter_textbox21.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox21.TabIndex = 13;
            // 
            // pictureBox81
            // 
            this.pictureBox81.Location = new System.Drawing.Point(212, 104);
            this.pictureBox81.Name = "pictureBox81";
            this.pictureBox81.Size = new System.Drawing.Size(20, 20);
            this.pictureBox81.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox81.TabIndex = 14;
            // 
            // parameter_textbox22
            // 
            this.parameter_textbox22.Location = new System.Drawing.Point(238, 104);
            this.parameter_textbox22.Name = "parameter_textbox22";
            this.parameter_textbox22.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox22.TabIndex = 15;
            // 
            // pictureBox75
            // 
            this.pictureBox75.Location = new System.Drawing.Point(324, 104);
            this.pictureBox75.Name = "pictureBox75";
            this.pictureBox75.Size = new System.Drawing.Size(20, 20);
            this.pictureBox75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox75.TabIndex = 16;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 136);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 13);
            this.label55.TabIndex = 17;
            this.label55.Text = "DC voltage U";
            // 
            // parameter_textbox23
            // 
            this.parameter_textbox23.Location = new System.Drawing.Point(126, 132);
            this.parameter_textbox23.Name = "parameter_textbox23";
            this.parameter_textbox23.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox23.TabIndex = 18;
            // 
            // pictureBox80
            // 
            this.pictureBox80.Location = new System.Drawing.Point(212, 132);
            this.pictureBox80.Name = "pictureBox80";
            this.pictureBox80.Size = new System.Drawing.Size(20, 20);
            this.pictureBox80.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox80.TabIndex = 19;
            // 
            // parameter_textbox24
            // 
            this.parameter_textbox24.Location = new System.Drawing.Point(238, 132);
            this.parameter_textbox24.Name = "parameter_textbox24";
            this.parameter_textbox24.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox24.TabIndex = 20;
            // 
            // pictureBox76
            // 
            this.pictureBox76.Location = new System.Drawing.Point(324, 132);
            this.pictureBox76.Name = "pictureBox76";
            this.pictureBox76.Size = new System.Drawing.Size(20, 20);
            this.pictureBox76.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox76.TabIndex = 21;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 164);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(110, 13);
            this.label56.TabIndex = 22;
            this.label56.Text = "DC voltage V";
            // 
            // parameter_textbox26
            // 
            this.parameter_textbox26.Location = new System.Drawing.Point(126, 160);
            this.parameter_textbox26.Name = "parameter_textbox26";
            this.parameter_textbox26.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox26.TabIndex = 23;
            // 
            // pictureBox79
            // 
            this.pictureBox79.Location = new System.Drawing.Point(212, 160);
            this.pictureBox79.Name = "pictureBox79";
            this.pictureBox79.Size = new System.Drawing.Size(20, 20);
            this.pictureBox79.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox79.TabIndex = 24;
            // 
            // parameter_textbox25
            // 
            this.parameter_textbox25.Location = new System.Drawing.Point(238, 160);
            this.parameter_textbox25.Name = "parameter_textbox25";
            this.parameter_textbox25.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox25.TabIndex = 25;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Location = new System.Drawing.Point(324, 160);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(20, 20);
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox26.TabIndex = 26;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 192);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(110, 13);
            this.label57.TabIndex = 27;
            this.label57.Text = "DC voltage W";
            // 
            // parameter_textbox28
            // 
            this.parameter_textbox28.Location = new System.Drawing.Point(126, 188);
            this.parameter_textbox28.Name = "parameter_textbox28";
            this.parameter_textbox28.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox28.TabIndex = 28;
            // 
            // pictureBox57
            // 
            this.pictureBox57.Location = new System.Drawing.Point(212, 188);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(20, 20);
            this.pictureBox57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox57.TabIndex = 29;
            // 
            // parameter_textbox27
            // 
            this.parameter_textbox27.Location = new System.Drawing.Point(238, 188);
            this.parameter_textbox27.Name = "parameter_textbox27";
            this.parameter_textbox27.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox27.TabIndex = 30;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Location = new System.Drawing.Point(324, 188);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(20, 20);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox28.TabIndex = 31;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 220);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(110, 13);
            this.label58.TabIndex = 32;
            this.label58.Text = "Comparator";
            // 
            // parameter_textbox30
            // 
            this.parameter_textbox30.Location = new System.Drawing.Point(126, 216);
            this.parameter_textbox30.Name = "parameter_textbox30";
            this.parameter_textbox30.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox30.TabIndex = 33;
            // 
            // pictureBox56
            // 
            this.pictureBox56.Location = new System.Drawing.Point(212, 216);
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.Size = new System.Drawing.Size(20, 20);
            this.pictureBox56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox56.TabIndex = 34;
            // 
            // parameter_textbox29
            // 
            this.parameter_textbox29.Location = new System.Drawing.Point(238, 216);
            this.parameter_textbox29.Name = "parameter_textbox29";
            this.parameter_textbox29.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox29.TabIndex = 35;
            // 
            // pictureBox30
            // 
            this.pictureBox30.Location = new System.Drawing.Point(324, 216);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(20, 20);
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox30.TabIndex = 36;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 248);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(110, 13);
            this.label59.TabIndex = 37;
            this.label59.Text = "Write to flash";
            // 
            // pictureBox38
            // 
            this.pictureBox38.Location = new System.Drawing.Point(126, 244);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(20, 20);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox38.TabIndex = 38;
            // 
            // button_Calibration
            // 
            this.button_Calibration.Location = new System.Drawing.Point(10, 272);
            this.button_Calibration.Name = "button_Calibration";
            this.button_Calibration.Size = new System.Drawing.Size(130, 23);
            this.button_Calibration.TabIndex = 39;
            this.button_Calibration.Text = "Calibration";
            this.button_Calibration.UseVisualStyleBackColor = true;
            this.button_Calibration.Click += new System.EventHandler(this.button_Calibration_Click);
            // 
            // linkLabel17
            // 
            this.linkLabel17.AutoSize = true;
            this.linkLabel17.Location = new System.Drawing.Point(146, 276);
            this.linkLabel17.Name = "linkLabel17";
            this.linkLabel17.Size = new System.Drawing.Size(40, 13);
            this.linkLabel17.TabIndex = 40;
            this.linkLabel17.Text = "Help";
            this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel17_LinkClicked);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label60);
            this.groupBox8.Controls.Add(this.parameter_textbox12);
            this.groupBox8.Controls.Add(this.label61);
            this.groupBox8.Controls.Add(this.parameter_textbox13);
            this.groupBox8.Controls.Add(this.label62);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool31);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool33);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool35);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool38);
            this.groupBox8.Controls.Add(this.label63);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool32);
            this.groupBox8.Controls.Add(this.label64);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool34);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool37);
            this.groupBox8.Controls.Add(this.parameter_CheckBox_Bool36);
            this.groupBox8.Controls.Add(this.label65);
            this.groupBox8.Controls.Add(this.pictureBox18);
            this.groupBox8.Controls.Add(this.label66);
            this.groupBox8.Controls.Add(this.pictureBox19);
            this.groupBox8.Controls.Add(this.linkLabel1);
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(422, 194);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Digital signals";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 24);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "Rig voltage";
            // 
            // parameter_textbox12
            // 
            this.parameter_textbox12.Location = new System.Drawing.Point(106, 20);
            this.parameter_textbox12.Name = "parameter_textbox12";
            this.parameter_textbox12.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox12.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(192, 24);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(70, 13);
            this.label61.TabIndex = 2;
            this.label61.Text = "Halt level";
            // 
            // parameter_textbox13
            // 
            this.parameter_textbox13.Location = new System.Drawing.Point(268, 20);
            this.parameter_textbox13.Name = "parameter_textbox13";
            this.parameter_textbox13.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox13.TabIndex = 3;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 52);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(90, 13);
            this.label62.TabIndex = 4;
            this.label62.Text = "Rig";
            // 
            // parameter_CheckBox_Bool31
            // 
            this.parameter_CheckBox_Bool31.AutoSize = true;
            this.parameter_CheckBox_Bool31.BitNumber = 9;
            this.parameter_CheckBox_Bool31.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool31.Name = "parameter_CheckBox_Bool31";
            this.parameter_CheckBox_Bool31.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool31.TabIndex = 5;
            this.parameter_CheckBox_Bool31.Text = "Halt B6 off";
            // 
            // parameter_CheckBox_Bool33
            // 
            this.parameter_CheckBox_Bool33.AutoSize = true;
            this.parameter_CheckBox_Bool33.BitNumber = 10;
            this.parameter_CheckBox_Bool33.Location = new System.Drawing.Point(222, 51);
            this.parameter_CheckBox_Bool33.Name = "parameter_CheckBox_Bool33";
            this.parameter_CheckBox_Bool33.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool33.TabIndex = 6;
            this.parameter_CheckBox_Bool33.Text = "IR interrupt (STO A)";
            this.parameter_CheckBox_Bool33.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool33_CheckedChanged);
            // 
            // parameter_CheckBox_Bool35
            // 
            this.parameter_CheckBox_Bool35.AutoSize = true;
            this.parameter_CheckBox_Bool35.BitNumber = 15;
            this.parameter_CheckBox_Bool35.Location = new System.Drawing.Point(106, 79);
            this.parameter_CheckBox_Bool35.Name = "parameter_CheckBox_Bool35";
            this.parameter_CheckBox_Bool35.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool35.TabIndex = 7;
            this.parameter_CheckBox_Bool35.Text = "Message B6 (GPIO 1)";
            // 
            // parameter_CheckBox_Bool38
            // 
            this.parameter_CheckBox_Bool38.AutoSize = true;
            this.parameter_CheckBox_Bool38.BitNumber = 16;
            this.parameter_CheckBox_Bool38.Location = new System.Drawing.Point(262, 79);
            this.parameter_CheckBox_Bool38.Name = "parameter_CheckBox_Bool38";
            this.parameter_CheckBox_Bool38.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool38.TabIndex = 8;
            this.parameter_CheckBox_Bool38.Text = "PWM enable (STO B)";
            this.parameter_CheckBox_Bool38.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool38_CheckedChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 108);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(90, 13);
            this.label63.TabIndex = 9;
            this.label63.Text = "DUT command";
            // 
            // parameter_CheckBox_Bool32
            // 
            this.parameter_CheckBox_Bool32.AutoSize = true;
            this.parameter_CheckBox_Bool32.BitNumber = 0;
            this.parameter_CheckBox_Bool32.Location = new System.Drawing.Point(106, 107);
            this.parameter_CheckBox_Bool32.Name = "parameter_CheckBox_Bool32";
            this.parameter_CheckBox_Bool32.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool32.TabIndex = 10;
            this.parameter_CheckBox_Bool32.Text = "Halt B6 on";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 136);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(90, 13);
            this.label64.TabIndex = 11;
            this.label64.Text = "DUT flags";
            // 
            // parameter_CheckBox_Bool34
            // 
            this.parameter_CheckBox_Bool34.AutoSize = true;
            this.parameter_CheckBox_Bool34.BitNumber = 0;
            this.parameter_CheckBox_Bool34.Location = new System.Drawing.Point(106, 135);
            this.parameter_CheckBox_Bool34.Name = "parameter_CheckBox_Bool34";
            this.parameter_CheckBox_Bool34.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool34.TabIndex = 12;
            this.parameter_CheckBox_Bool34.Text = "Halt";
            // 
            // parameter_CheckBox_Bool37
            // 
            this.parameter_CheckBox_Bool37.AutoSize = true;
            this.parameter_CheckBox_Bool37.BitNumber = 3;
            this.parameter_CheckBox_Bool37.Location = new System.Drawing.Point(172, 135);
            this.parameter_CheckBox_Bool37.Name = "parameter_CheckBox_Bool37";
            this.parameter_CheckBox_Bool37.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool37.TabIndex = 13;
            this.parameter_CheckBox_Bool37.Text = "Halt sum";
            // 
            // parameter_CheckBox_Bool36
            // 
            this.parameter_CheckBox_Bool36.AutoSize = true;
            this.parameter_CheckBox_Bool36.BitNumber = 4;
            this.parameter_CheckBox_Bool36.Location = new System.Drawing.Point(258, 135);
            this.parameter_CheckBox_Bool36.Name = "parameter_CheckBox_Bool36";
            this.parameter_CheckBox_Bool36.Size = new System.Drawing.Size(70, 17);
            this.parameter_CheckBox_Bool36.TabIndex = 14;
            this.parameter_CheckBox_Bool36.Text = "GPIO 1";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 164);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(90, 13);
            this.label65.TabIndex = 15;
            this.label65.Text = "Halt";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(106, 160);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(20, 20);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 16;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(132, 164);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(50, 13);
            this.label66.TabIndex = 17;
            this.label66.Text = "GPIO 1";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(188, 160);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(20, 20);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.TabIndex = 18;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(214, 164);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(40, 13);
            this.linkLabel1.TabIndex = 19;
            this.linkLabel1.Text = "Help";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label67);
            this.groupBox9.Controls.Add(this.parameter_CheckBox_Bool39);
            this.groupBox9.Controls.Add(this.parameter_CheckBox_Bool40);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.parameter_CheckBox_Bool42);
            this.groupBox9.Controls.Add(this.parameter_CheckBox_Bool41);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Controls.Add(this.pictureBox21);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Controls.Add(this.pictureBox20);
            this.groupBox9.Controls.Add(this.linkLabel2);
            this.groupBox9.Location = new System.Drawing.Point(440, 8);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(282, 110);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "PWM";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 24);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(90, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "DUT command";
            // 
            // parameter_CheckBox_Bool39
            // 
            this.parameter_CheckBox_Bool39.AutoSize = true;
            this.parameter_CheckBox_Bool39.BitNumber = 1;
            this.parameter_CheckBox_Bool39.Location = new System.Drawing.Point(106, 23);
            this.parameter_CheckBox_Bool39.Name = "parameter_CheckBox_Bool39";
            this.parameter_CheckBox_Bool39.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool39.TabIndex = 1;
            this.parameter_CheckBox_Bool39.Text = "PWM top";
            // 
            // parameter_CheckBox_Bool40
            // 
            this.parameter_CheckBox_Bool40.AutoSize = true;
            this.parameter_CheckBox_Bool40.BitNumber = 2;
            this.parameter_CheckBox_Bool40.Location = new System.Drawing.Point(192, 23);
            this.parameter_CheckBox_Bool40.Name = "parameter_CheckBox_Bool40";
            this.parameter_CheckBox_Bool40.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool40.TabIndex = 2;
            this.parameter_CheckBox_Bool40.Text = "PWM bot";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 52);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(90, 13);
            this.label68.TabIndex = 3;
            this.label68.Text = "Rig read-back";
            // 
            // parameter_CheckBox_Bool42
            // 
            this.parameter_CheckBox_Bool42.AutoSize = true;
            this.parameter_CheckBox_Bool42.BitNumber = 0;
            this.parameter_CheckBox_Bool42.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool42.Name = "parameter_CheckBox_Bool42";
            this.parameter_CheckBox_Bool42.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool42.TabIndex = 4;
            this.parameter_CheckBox_Bool42.Text = "Top";
            // 
            // parameter_CheckBox_Bool41
            // 
            this.parameter_CheckBox_Bool41.AutoSize = true;
            this.parameter_CheckBox_Bool41.BitNumber = 1;
            this.parameter_CheckBox_Bool41.Location = new System.Drawing.Point(192, 51);
            this.parameter_CheckBox_Bool41.Name = "parameter_CheckBox_Bool41";
            this.parameter_CheckBox_Bool41.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool41.TabIndex = 5;
            this.parameter_CheckBox_Bool41.Text = "Bot";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 80);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 13);
            this.label69.TabIndex = 6;
            this.label69.Text = "PWM top";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(106, 76);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(20, 20);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox21.TabIndex = 7;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(132, 80);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(50, 13);
            this.label70.TabIndex = 8;
            this.label70.Text = "PWM bot";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(188, 76);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(20, 20);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20.TabIndex = 9;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(214, 80);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(40, 13);
            this.linkLabel2.TabIndex = 10;
            this.linkLabel2.Text = "Help";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label71);
            this.groupBox10.Controls.Add(this.parameter_ComboBox1);
            this.groupBox10.Controls.Add(this.parameter_CheckBox_Bool43);
            this.groupBox10.Controls.Add(this.parameter_CheckBox_Bool44);
            this.groupBox10.Controls.Add(this.parameter_CheckBox_Bool45);
            this.groupBox10.Controls.Add(this.label72);
            this.groupBox10.Controls.Add(this.label73);
            this.groupBox10.Controls.Add(this.label74);
            this.groupBox10.Controls.Add(this.label75);
            this.groupBox10.Controls.Add(this.label76);
            this.groupBox10.Controls.Add(this.label77);
            this.groupBox10.Controls.Add(this.label78);
            this.groupBox10.Controls.Add(this.parameter_textbox14);
            this.groupBox10.Controls.Add(this.textBox3);
            this.groupBox10.Controls.Add(this.textBox5);
            this.groupBox10.Controls.Add(this.textBox30);
            this.groupBox10.Controls.Add(this.pictureBox22);
            this.groupBox10.Controls.Add(this.label79);
            this.groupBox10.Controls.Add(this.parameter_textbox15);
            this.groupBox10.Controls.Add(this.textBox8);
            this.groupBox10.Controls.Add(this.textBox6);
            this.groupBox10.Controls.Add(this.textBox7);
            this.groupBox10.Controls.Add(this.textBox36);
            this.groupBox10.Controls.Add(this.pictureBox23);
            this.groupBox10.Controls.Add(this.label80);
            this.groupBox10.Controls.Add(this.parameter_textbox16);
            this.groupBox10.Controls.Add(this.textBox11);
            this.groupBox10.Controls.Add(this.textBox9);
            this.groupBox10.Controls.Add(this.textBox38);
            this.groupBox10.Controls.Add(this.pictureBox24);
            this.groupBox10.Controls.Add(this.buttonSemistackTestU);
            this.groupBox10.Controls.Add(this.linkLabel3);
            this.groupBox10.Location = new System.Drawing.Point(8, 212);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(586, 194);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Analog";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 24);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(90, 13);
            this.label71.TabIndex = 0;
            this.label71.Text = "Reference";
            // 
            // parameter_ComboBox1
            // 
            this.parameter_ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameter_ComboBox1.FormattingEnabled = true;
            this.parameter_ComboBox1.Items.AddRange(new object[] {
            "Off",
            "0 V",
            "6 V",
            "8 V",
            "-8 V"});
            this.parameter_ComboBox1.Location = new System.Drawing.Point(106, 20);
            this.parameter_ComboBox1.Name = "parameter_ComboBox1";
            this.parameter_ComboBox1.Size = new System.Drawing.Size(80, 21);
            this.parameter_ComboBox1.TabIndex = 1;
            // 
            // parameter_CheckBox_Bool43
            // 
            this.parameter_CheckBox_Bool43.AutoSize = true;
            this.parameter_CheckBox_Bool43.BitNumber = 0;
            this.parameter_CheckBox_Bool43.Location = new System.Drawing.Point(192, 23);
            this.parameter_CheckBox_Bool43.Name = "parameter_CheckBox_Bool43";
            this.parameter_CheckBox_Bool43.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool43.TabIndex = 2;
            this.parameter_CheckBox_Bool43.Text = "Voltage";
            // 
            // parameter_CheckBox_Bool44
            // 
            this.parameter_CheckBox_Bool44.AutoSize = true;
            this.parameter_CheckBox_Bool44.BitNumber = 2;
            this.parameter_CheckBox_Bool44.Location = new System.Drawing.Point(278, 23);
            this.parameter_CheckBox_Bool44.Name = "parameter_CheckBox_Bool44";
            this.parameter_CheckBox_Bool44.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool44.TabIndex = 3;
            this.parameter_CheckBox_Bool44.Text = "Current";
            // 
            // parameter_CheckBox_Bool45
            // 
            this.parameter_CheckBox_Bool45.AutoSize = true;
            this.parameter_CheckBox_Bool45.BitNumber = 1;
            this.parameter_CheckBox_Bool45.Location = new System.Drawing.Point(364, 23);
            this.parameter_CheckBox_Bool45.Name = "parameter_CheckBox_Bool45";
            this.parameter_CheckBox_Bool45.Size = new System.Drawing.Size(100, 17);
            this.parameter_CheckBox_Bool45.TabIndex = 4;
            this.parameter_CheckBox_Bool45.Text = "Temperature";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(106, 52);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(80, 13);
            this.label72.TabIndex = 5;
            this.label72.Text = "DUT value";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(192, 52);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 13);
            this.label73.TabIndex = 6;
            this.label73.Text = "0 V";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(278, 52);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(80, 13);
            this.label74.TabIndex = 7;
            this.label74.Text = "8 V";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(364, 52);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(80, 13);
            this.label75.TabIndex = 8;
            this.label75.Text = "-8 V";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(450, 52);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(80, 13);
            this.label76.TabIndex = 9;
            this.label76.Text = "Deviation";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(536, 52);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(40, 13);
            this.label77.TabIndex = 10;
            this.label77.Text = "Result";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 80);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(90, 13);
            this.label78.TabIndex = 11;
            this.label78.Text = "DC voltage";
            // 
            // parameter_textbox14
            // 
            this.parameter_textbox14.Location = new System.Drawing.Point(106, 76);
            this.parameter_textbox14.Name = "parameter_textbox14";
            this.parameter_textbox14.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox14.TabIndex = 12;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(192, 76);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(80, 20);
            this.textBox3.TabIndex = 13;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(278, 76);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(80, 20);
            this.textBox5.TabIndex = 14;
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(450, 76);
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(80, 20);
            this.textBox30.TabIndex = 15;
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(536, 76);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(20, 20);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox22.TabIndex = 16;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 108);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(90, 13);
            this.label79.TabIndex = 17;
            this.label79.Text = "Current";
            // 
            // parameter_textbox15
            // 
            this.parameter_textbox15.Location = new System.Drawing.Point(106, 104);
            this.parameter_textbox15.Name = "parameter_textbox15";
            this.parameter_textbox15.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox15.TabIndex = 18;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(192, 104);
            this.textBox8.Name = "textBox8";
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(80, 20);
            this.textBox8.TabIndex = 19;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(278, 104);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(80, 20);
            this.textBox6.TabIndex = 20;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(364, 104);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(80, 20);
            this.textBox7.TabIndex = 21;
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(450, 104);
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.Size = new System.Drawing.Size(80, 20);
            this.textBox36.TabIndex = 22;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(536, 104);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(20, 20);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox23.TabIndex = 23;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(10, 136);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 24;
            this.label80.Text = "Temperature";
            // 
            // parameter_textbox16
            // 
            this.parameter_textbox16.Location = new System.Drawing.Point(106, 132);
            this.parameter_textbox16.Name = "parameter_textbox16";
            this.parameter_textbox16.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox16.TabIndex = 25;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(192, 132);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(80, 20);
            this.textBox11.TabIndex = 26;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(278, 132);
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(80, 20);
            this.textBox9.TabIndex = 27;
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(450, 132);
            this.textBox38.Name = "textBox38";
            this.textBox38.ReadOnly = true;
            this.textBox38.Size = new System.Drawing.Size(80, 20);
            this.textBox38.TabIndex = 28;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Location = new System.Drawing.Point(536, 132);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(20, 20);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox24.TabIndex = 29;
            // 
            // buttonSemistackTestU
            // 
            this.buttonSemistackTestU.Location = new System.Drawing.Point(10, 160);
            this.buttonSemistackTestU.Name = "buttonSemistackTestU";
            this.buttonSemistackTestU.Size = new System.Drawing.Size(130, 23);
            this.buttonSemistackTestU.TabIndex = 30;
            this.buttonSemistackTestU.Text = "Semistack U test";
            this.buttonSemistackTestU.UseVisualStyleBackColor = true;
            this.buttonSemistackTestU.Click += new System.EventHandler(this.buttonSemistackUTest_Click);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(146, 164);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(40, 13);
            this.linkLabel3.TabIndex = 31;
            this.linkLabel3.Text = "Help";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label81);
            this.groupBox11.Controls.Add(this.parameter_textbox34);
            this.groupBox11.Controls.Add(this.label82);
            this.groupBox11.Controls.Add(this.parameter_textbox35);
            this.groupBox11.Controls.Add(this.label83);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool60);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool58);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool56);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool53);
            this.groupBox11.Controls.Add(this.label84);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool59);
            this.groupBox11.Controls.Add(this.label85);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool57);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool54);
            this.groupBox11.Controls.Add(this.parameter_CheckBox_Bool55);
            this.groupBox11.Controls.Add(this.label86);
            this.groupBox11.Controls.Add(this.pictureBox40);
            this.groupBox11.Controls.Add(this.label87);
            this.groupBox11.Controls.Add(this.pictureBox39);
            this.groupBox11.Location = new System.Drawing.Point(8, 8);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(422, 194);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Digital signals";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 24);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(90, 13);
            this.label81.TabIndex = 0;
            this.label81.Text = "Rig voltage";
            // 
            // parameter_textbox34
            // 
            this.parameter_textbox34.Location = new System.Drawing.Point(106, 20);
            this.parameter_textbox34.Name = "parameter_textbox34";
            this.parameter_textbox34.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox34.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(192, 24);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(70, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Halt level";
            // 
            // parameter_textbox35
            // 
            this.parameter_textbox35.Location = new System.Drawing.Point(268, 20);
            this.parameter_textbox35.Name = "parameter_textbox35";
            this.parameter_textbox35.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox35.TabIndex = 3;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 52);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(90, 13);
            this.label83.TabIndex = 4;
            this.label83.Text = "Rig";
            // 
            // parameter_CheckBox_Bool60
            // 
            this.parameter_CheckBox_Bool60.AutoSize = true;
            this.parameter_CheckBox_Bool60.BitNumber = 11;
            this.parameter_CheckBox_Bool60.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool60.Name = "parameter_CheckBox_Bool60";
            this.parameter_CheckBox_Bool60.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool60.TabIndex = 5;
            this.parameter_CheckBox_Bool60.Text = "Halt B6 off";
            // 
            // parameter_CheckBox_Bool58
            // 
            this.parameter_CheckBox_Bool58.AutoSize = true;
            this.parameter_CheckBox_Bool58.BitNumber = 12;
            this.parameter_CheckBox_Bool58.Location = new System.Drawing.Point(222, 51);
            this.parameter_CheckBox_Bool58.Name = "parameter_CheckBox_Bool58";
            this.parameter_CheckBox_Bool58.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool58.TabIndex = 6;
            this.parameter_CheckBox_Bool58.Text = "IR interrupt (STO A)";
            this.parameter_CheckBox_Bool58.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool58_CheckedChanged);
            // 
            // parameter_CheckBox_Bool56
            // 
            this.parameter_CheckBox_Bool56.AutoSize = true;
            this.parameter_CheckBox_Bool56.BitNumber = 17;
            this.parameter_CheckBox_Bool56.Location = new System.Drawing.Point(106, 79);
            this.parameter_CheckBox_Bool56.Name = "parameter_CheckBox_Bool56";
            this.parameter_CheckBox_Bool56.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool56.TabIndex = 7;
            this.parameter_CheckBox_Bool56.Text = "Message B6 (GPIO 1)";
            // 
            // parameter_CheckBox_Bool53
            // 
            this.parameter_CheckBox_Bool53.AutoSize = true;
            this.parameter_CheckBox_Bool53.BitNumber = 18;
            this.parameter_CheckBox_Bool53.Location = new System.Drawing.Point(262, 79);
            this.parameter_CheckBox_Bool53.Name = "parameter_CheckBox_Bool53";
            this.parameter_CheckBox_Bool53.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool53.TabIndex = 8;
            this.parameter_CheckBox_Bool53.Text = "PWM enable (STO B)";
            this.parameter_CheckBox_Bool53.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool53_CheckedChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(10, 108);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(90, 13);
            this.label84.TabIndex = 9;
            this.label84.Text = "DUT command";
            // 
            // parameter_CheckBox_Bool59
            // 
            this.parameter_CheckBox_Bool59.AutoSize = true;
            this.parameter_CheckBox_Bool59.BitNumber = 3;
            this.parameter_CheckBox_Bool59.Location = new System.Drawing.Point(106, 107);
            this.parameter_CheckBox_Bool59.Name = "parameter_CheckBox_Bool59";
            this.parameter_CheckBox_Bool59.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool59.TabIndex = 10;
            this.parameter_CheckBox_Bool59.Text = "Halt B6 on";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 136);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(90, 13);
            this.label85.TabIndex = 11;
            this.label85.Text = "DUT flags";
            // 
            // parameter_CheckBox_Bool57
            // 
            this.parameter_CheckBox_Bool57.AutoSize = true;
            this.parameter_CheckBox_Bool57.BitNumber = 1;
            this.parameter_CheckBox_Bool57.Location = new System.Drawing.Point(106, 135);
            this.parameter_CheckBox_Bool57.Name = "parameter_CheckBox_Bool57";
            this.parameter_CheckBox_Bool57.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool57.TabIndex = 12;
            this.parameter_CheckBox_Bool57.Text = "Halt";
            // 
            // parameter_CheckBox_Bool54
            // 
            this.parameter_CheckBox_Bool54.AutoSize = true;
            this.parameter_CheckBox_Bool54.BitNumber = 7;
            this.parameter_CheckBox_Bool54.Location = new System.Drawing.Point(172, 135);
            this.parameter_CheckBox_Bool54.Name = "parameter_CheckBox_Bool54";
            this.parameter_CheckBox_Bool54.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool54.TabIndex = 13;
            this.parameter_CheckBox_Bool54.Text = "Halt sum";
            // 
            // parameter_CheckBox_Bool55
            // 
            this.parameter_CheckBox_Bool55.AutoSize = true;
            this.parameter_CheckBox_Bool55.BitNumber = 5;
            this.parameter_CheckBox_Bool55.Location = new System.Drawing.Point(258, 135);
            this.parameter_CheckBox_Bool55.Name = "parameter_CheckBox_Bool55";
            this.parameter_CheckBox_Bool55.Size = new System.Drawing.Size(70, 17);
            this.parameter_CheckBox_Bool55.TabIndex = 14;
            this.parameter_CheckBox_Bool55.Text = "GPIO 1";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(10, 164);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(90, 13);
            this.label86.TabIndex = 15;
            this.label86.Text = "Halt";
            // 
            // pictureBox40
            // 
            this.pictureBox40.Location = new System.Drawing.Point(106, 160);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(20, 20);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox40.TabIndex = 16;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(132, 164);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(50, 13);
            this.label87.TabIndex = 17;
            this.label87.Text = "GPIO 1";
            // 
            // pictureBox39
            // 
            this.pictureBox39.Location = new System.Drawing.Point(188, 160);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(20, 20);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox39.TabIndex = 18;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label88);
            this.groupBox12.Controls.Add(this.parameter_CheckBox_Bool52);
            this.groupBox12.Controls.Add(this.parameter_CheckBox_Bool51);
            this.groupBox12.Controls.Add(this.label89);
            this.groupBox12.Controls.Add(this.parameter_CheckBox_Bool50);
            this.groupBox12.Controls.Add(this.parameter_CheckBox_Bool49);
            this.groupBox12.Controls.Add(this.label90);
            this.groupBox12.Controls.Add(this.pictureBox34);
            this.groupBox12.Controls.Add(this.label91);
            this.groupBox12.Controls.Add(this.pictureBox35);
            this.groupBox12.Location = new System.Drawing.Point(440, 8);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(282, 110);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "PWM";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(10, 24);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(90, 13);
            this.label88.TabIndex = 0;
            this.label88.Text = "DUT command";
            // 
            // parameter_CheckBox_Bool52
            // 
            this.parameter_CheckBox_Bool52.AutoSize = true;
            this.parameter_CheckBox_Bool52.BitNumber = 4;
            this.parameter_CheckBox_Bool52.Location = new System.Drawing.Point(106, 23);
            this.parameter_CheckBox_Bool52.Name = "parameter_CheckBox_Bool52";
            this.parameter_CheckBox_Bool52.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool52.TabIndex = 1;
            this.parameter_CheckBox_Bool52.Text = "PWM top";
            // 
            // parameter_CheckBox_Bool51
            // 
            this.parameter_CheckBox_Bool51.AutoSize = true;
            this.parameter_CheckBox_Bool51.BitNumber = 5;
            this.parameter_CheckBox_Bool51.Location = new System.Drawing.Point(192, 23);
            this.parameter_CheckBox_Bool51.Name = "parameter_CheckBox_Bool51";
            this.parameter_CheckBox_Bool51.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool51.TabIndex = 2;
            this.parameter_CheckBox_Bool51.Text = "PWM bot";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 52);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(90, 13);
            this.label89.TabIndex = 3;
            this.label89.Text = "Rig read-back";
            // 
            // parameter_CheckBox_Bool50
            // 
            this.parameter_CheckBox_Bool50.AutoSize = true;
            this.parameter_CheckBox_Bool50.BitNumber = 2;
            this.parameter_CheckBox_Bool50.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool50.Name = "parameter_CheckBox_Bool50";
            this.parameter_CheckBox_Bool50.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool50.TabIndex = 4;
            this.parameter_CheckBox_Bool50.Text = "Top";
            // 
            // parameter_CheckBox_Bool49
            // 
            this.parameter_CheckBox_Bool49.AutoSize = true;
            this.parameter_CheckBox_Bool49.BitNumber = 3;
            this.parameter_CheckBox_Bool49.Location = new System.Drawing.Point(192, 51);
            this.parameter_CheckBox_Bool49.Name = "parameter_CheckBox_Bool49";
            this.parameter_CheckBox_Bool49.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool49.TabIndex = 5;
            this.parameter_CheckBox_Bool49.Text = "Bot";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(10, 80);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(90, 13);
            this.label90.TabIndex = 6;
            this.label90.Text = "PWM top";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Location = new System.Drawing.Point(106, 76);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(20, 20);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox34.TabIndex = 7;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(132, 80);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(50, 13);
            this.label91.TabIndex = 8;
            this.label91.Text = "PWM bot";
            // 
            // pictureBox35
            // 
            this.pictureBox35.Location = new System.Drawing.Point(188, 76);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(20, 20);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox35.TabIndex = 9;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label92);
            this.groupBox13.Controls.Add(this.parameter_ComboBox2);
            this.groupBox13.Controls.Add(this.parameter_CheckBox_Bool48);
            this.groupBox13.Controls.Add(this.parameter_CheckBox_Bool47);
            this.groupBox13.Controls.Add(this.parameter_CheckBox_Bool46);
            this.groupBox13.Controls.Add(this.label93);
            this.groupBox13.Controls.Add(this.label94);
            this.groupBox13.Controls.Add(this.label95);
            this.groupBox13.Controls.Add(this.label96);
            this.groupBox13.Controls.Add(this.label97);
            this.groupBox13.Controls.Add(this.label98);
            this.groupBox13.Controls.Add(this.label99);
            this.groupBox13.Controls.Add(this.parameter_textbox33);
            this.groupBox13.Controls.Add(this.textBox28);
            this.groupBox13.Controls.Add(this.textBox26);
            this.groupBox13.Controls.Add(this.textBox41);
            this.groupBox13.Controls.Add(this.pictureBox33);
            this.groupBox13.Controls.Add(this.label100);
            this.groupBox13.Controls.Add(this.parameter_textbox32);
            this.groupBox13.Controls.Add(this.textBox25);
            this.groupBox13.Controls.Add(this.textBox21);
            this.groupBox13.Controls.Add(this.textBox24);
            this.groupBox13.Controls.Add(this.textBox40);
            this.groupBox13.Controls.Add(this.pictureBox32);
            this.groupBox13.Controls.Add(this.label101);
            this.groupBox13.Controls.Add(this.parameter_textbox31);
            this.groupBox13.Controls.Add(this.textBox18);
            this.groupBox13.Controls.Add(this.textBox12);
            this.groupBox13.Controls.Add(this.textBox39);
            this.groupBox13.Controls.Add(this.pictureBox31);
            this.groupBox13.Controls.Add(this.buttonSemistackTestV);
            this.groupBox13.Location = new System.Drawing.Point(8, 212);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(586, 194);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Analog";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(10, 24);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(90, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "Reference";
            // 
            // parameter_ComboBox2
            // 
            this.parameter_ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameter_ComboBox2.FormattingEnabled = true;
            this.parameter_ComboBox2.Items.AddRange(new object[] {
            "Off",
            "0 V",
            "6 V",
            "8 V",
            "-8 V"});
            this.parameter_ComboBox2.Location = new System.Drawing.Point(106, 20);
            this.parameter_ComboBox2.Name = "parameter_ComboBox2";
            this.parameter_ComboBox2.Size = new System.Drawing.Size(80, 21);
            this.parameter_ComboBox2.TabIndex = 1;
            // 
            // parameter_CheckBox_Bool48
            // 
            this.parameter_CheckBox_Bool48.AutoSize = true;
            this.parameter_CheckBox_Bool48.BitNumber = 3;
            this.parameter_CheckBox_Bool48.Location = new System.Drawing.Point(192, 23);
            this.parameter_CheckBox_Bool48.Name = "parameter_CheckBox_Bool48";
            this.parameter_CheckBox_Bool48.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool48.TabIndex = 2;
            this.parameter_CheckBox_Bool48.Text = "Voltage";
            // 
            // parameter_CheckBox_Bool47
            // 
            this.parameter_CheckBox_Bool47.AutoSize = true;
            this.parameter_CheckBox_Bool47.BitNumber = 5;
            this.parameter_CheckBox_Bool47.Location = new System.Drawing.Point(278, 23);
            this.parameter_CheckBox_Bool47.Name = "parameter_CheckBox_Bool47";
            this.parameter_CheckBox_Bool47.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool47.TabIndex = 3;
            this.parameter_CheckBox_Bool47.Text = "Current";
            // 
            // parameter_CheckBox_Bool46
            // 
            this.parameter_CheckBox_Bool46.AutoSize = true;
            this.parameter_CheckBox_Bool46.BitNumber = 4;
            this.parameter_CheckBox_Bool46.Location = new System.Drawing.Point(364, 23);
            this.parameter_CheckBox_Bool46.Name = "parameter_CheckBox_Bool46";
            this.parameter_CheckBox_Bool46.Size = new System.Drawing.Size(100, 17);
            this.parameter_CheckBox_Bool46.TabIndex = 4;
            this.parameter_CheckBox_Bool46.Text = "Temperature";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(106, 52);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(80, 13);
            this.label93.TabIndex = 5;
            this.label93.Text = "DUT value";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(192, 52);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(80, 13);
            this.label94.TabIndex = 6;
            this.label94.Text = "0 V";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(278, 52);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(80, 13);
            this.label95.TabIndex = 7;
            this.label95.Text = "8 V";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(364, 52);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(80, 13);
            this.label96.TabIndex = 8;
            this.label96.Text = "-8 V";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(450, 52);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(80, 13);
            this.label97.TabIndex = 9;
            this.label97.Text = "Deviation";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(536, 52);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(40, 13);
            this.label98.TabIndex = 10;
            this.label98.Text = "Result";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(10, 80);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(90, 13);
            this.label99.TabIndex = 11;
            this.label99.Text = "DC voltage";
            // 
            // parameter_textbox33
            // 
            this.parameter_textbox33.Location = new System.Drawing.Point(106, 76);
            this.parameter_textbox33.Name = "parameter_textbox33";
            this.parameter_textbox33.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox33.TabIndex = 12;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(192, 76);
            this.textBox28.Name = "textBox28";
            this.textBox28.ReadOnly = true;
            this.textBox28.Size = new System.Drawing.Size(80, 20);
            this.textBox28.TabIndex = 13;
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(278, 76);
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new System.Drawing.Size(80, 20);
            this.textBox26.TabIndex = 14;
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(450, 76);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Size = new System.Drawing.Size(80, 20);
            this.textBox41.TabIndex = 15;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Location = new System.Drawing.Point(536, 76);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(20, 20);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox33.TabIndex = 16;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(10, 108);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(90, 13);
            this.label100.TabIndex = 17;
            this.label100.Text = "Current";
            // 
            // parameter_textbox32
            // 
            this.parameter_textbox32.Location = new System.Drawing.Point(106, 104);
            this.parameter_textbox32.Name = "parameter_textbox32";
            this.parameter_textbox32.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox32.TabIndex = 18;
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(192, 104);
            this.textBox25.Name = "textBox25";
            this.textBox25.ReadOnly = true;
            this.textBox25.Size = new System.Drawing.Size(80, 20);
            this.textBox25.TabIndex = 19;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(278, 104);
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(80, 20);
            this.textBox21.TabIndex = 20;
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(364, 104);
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(80, 20);
            this.textBox24.TabIndex = 21;
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(450, 104);
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(80, 20);
            this.textBox40.TabIndex = 22;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Location = new System.Drawing.Point(536, 104);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(20, 20);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox32.TabIndex = 23;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 136);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(90, 13);
            this.label101.TabIndex = 24;
            this.label101.Text = "Temperature";
            // 
            // parameter_textbox31
            // 
            this.parameter_textbox31.Location = new System.Drawing.Point(106, 132);
            this.parameter_textbox31.Name = "parameter_textbox31";
            this.parameter_textbox31.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox31.TabIndex = 25;
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(192, 132);
            this.textBox18.Name = "textBox18";
            this.textBox18.ReadOnly = true;
            this.textBox18.Size = new System.Drawing.Size(80, 20);
            this.textBox18.TabIndex = 26;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(278, 132);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(80, 20);
            this.textBox12.TabIndex = 27;
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(450, 132);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(80, 20);
            this.textBox39.TabIndex = 28;
            // 
            // pictureBox31
            // 
            this.pictureBox31.Location = new System.Drawing.Point(536, 132);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(20, 20);
            this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox31.TabIndex = 29;
            // 
            // buttonSemistackTestV
            // 
            this.buttonSemistackTestV.Location = new System.Drawing.Point(10, 160);
            this.buttonSemistackTestV.Name = "buttonSemistackTestV";
            this.buttonSemistackTestV.Size = new System.Drawing.Size(130, 23);
            this.buttonSemistackTestV.TabIndex = 30;
            this.buttonSemistackTestV.Text = "Semistack V test";
            this.buttonSemistackTestV.UseVisualStyleBackColor = true;
            this.buttonSemistackTestV.Click += new System.EventHandler(this.buttonSemistackVTest_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label102);
            this.groupBox14.Controls.Add(this.parameter_textbox39);
            this.groupBox14.Controls.Add(this.label103);
            this.groupBox14.Controls.Add(this.parameter_textbox40);
            this.groupBox14.Controls.Add(this.label104);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool75);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool73);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool71);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool68);
            this.groupBox14.Controls.Add(this.label105);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool74);
            this.groupBox14.Controls.Add(this.label106);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool72);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool69);
            this.groupBox14.Controls.Add(this.parameter_CheckBox_Bool70);
            this.groupBox14.Controls.Add(this.label107);
            this.groupBox14.Controls.Add(this.pictureBox49);
            this.groupBox14.Controls.Add(this.label108);
            this.groupBox14.Controls.Add(this.pictureBox48);
            this.groupBox14.Location = new System.Drawing.Point(8, 8);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(422, 194);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Digital signals";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 24);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(90, 13);
            this.label102.TabIndex = 0;
            this.label102.Text = "Rig voltage";
            // 
            // parameter_textbox39
            // 
            this.parameter_textbox39.Location = new System.Drawing.Point(106, 20);
            this.parameter_textbox39.Name = "parameter_textbox39";
            this.parameter_textbox39.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox39.TabIndex = 1;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(192, 24);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(70, 13);
            this.label103.TabIndex = 2;
            this.label103.Text = "Halt level";
            // 
            // parameter_textbox40
            // 
            this.parameter_textbox40.Location = new System.Drawing.Point(268, 20);
            this.parameter_textbox40.Name = "parameter_textbox40";
            this.parameter_textbox40.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox40.TabIndex = 3;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 52);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(90, 13);
            this.label104.TabIndex = 4;
            this.label104.Text = "Rig";
            // 
            // parameter_CheckBox_Bool75
            // 
            this.parameter_CheckBox_Bool75.AutoSize = true;
            this.parameter_CheckBox_Bool75.BitNumber = 13;
            this.parameter_CheckBox_Bool75.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool75.Name = "parameter_CheckBox_Bool75";
            this.parameter_CheckBox_Bool75.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool75.TabIndex = 5;
            this.parameter_CheckBox_Bool75.Text = "Halt B6 off";
            // 
            // parameter_CheckBox_Bool73
            // 
            this.parameter_CheckBox_Bool73.AutoSize = true;
            this.parameter_CheckBox_Bool73.BitNumber = 14;
            this.parameter_CheckBox_Bool73.Location = new System.Drawing.Point(222, 51);
            this.parameter_CheckBox_Bool73.Name = "parameter_CheckBox_Bool73";
            this.parameter_CheckBox_Bool73.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool73.TabIndex = 6;
            this.parameter_CheckBox_Bool73.Text = "IR interrupt (STO A)";
            this.parameter_CheckBox_Bool73.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool73_CheckedChanged);
            // 
            // parameter_CheckBox_Bool71
            // 
            this.parameter_CheckBox_Bool71.AutoSize = true;
            this.parameter_CheckBox_Bool71.BitNumber = 19;
            this.parameter_CheckBox_Bool71.Location = new System.Drawing.Point(106, 79);
            this.parameter_CheckBox_Bool71.Name = "parameter_CheckBox_Bool71";
            this.parameter_CheckBox_Bool71.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool71.TabIndex = 7;
            this.parameter_CheckBox_Bool71.Text = "Message B6 (GPIO 1)";
            // 
            // parameter_CheckBox_Bool68
            // 
            this.parameter_CheckBox_Bool68.AutoSize = true;
            this.parameter_CheckBox_Bool68.BitNumber = 20;
            this.parameter_CheckBox_Bool68.Location = new System.Drawing.Point(262, 79);
            this.parameter_CheckBox_Bool68.Name = "parameter_CheckBox_Bool68";
            this.parameter_CheckBox_Bool68.Size = new System.Drawing.Size(150, 17);
            this.parameter_CheckBox_Bool68.TabIndex = 8;
            this.parameter_CheckBox_Bool68.Text = "PWM enable (STO B)";
            this.parameter_CheckBox_Bool68.CheckedChanged += new System.EventHandler(this.parameter_CheckBox_Bool68_CheckedChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 108);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(90, 13);
            this.label105.TabIndex = 9;
            this.label105.Text = "DUT command";
            // 
            // parameter_CheckBox_Bool74
            // 
            this.parameter_CheckBox_Bool74.AutoSize = true;
            this.parameter_CheckBox_Bool74.BitNumber = 6;
            this.parameter_CheckBox_Bool74.Location = new System.Drawing.Point(106, 107);
            this.parameter_CheckBox_Bool74.Name = "parameter_CheckBox_Bool74";
            this.parameter_CheckBox_Bool74.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool74.TabIndex = 10;
            this.parameter_CheckBox_Bool74.Text = "Halt B6 on";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 136);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(90, 13);
            this.label106.TabIndex = 11;
            this.label106.Text = "DUT flags";
            // 
            // parameter_CheckBox_Bool72
            // 
            this.parameter_CheckBox_Bool72.AutoSize = true;
            this.parameter_CheckBox_Bool72.BitNumber = 2;
            this.parameter_CheckBox_Bool72.Location = new System.Drawing.Point(106, 135);
            this.parameter_CheckBox_Bool72.Name = "parameter_CheckBox_Bool72";
            this.parameter_CheckBox_Bool72.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool72.TabIndex = 12;
            this.parameter_CheckBox_Bool72.Text = "Halt";
            // 
            // parameter_CheckBox_Bool69
            // 
            this.parameter_CheckBox_Bool69.AutoSize = true;
            this.parameter_CheckBox_Bool69.BitNumber = 8;
            this.parameter_CheckBox_Bool69.Location = new System.Drawing.Point(172, 135);
            this.parameter_CheckBox_Bool69.Name = "parameter_CheckBox_Bool69";
            this.parameter_CheckBox_Bool69.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool69.TabIndex = 13;
            this.parameter_CheckBox_Bool69.Text = "Halt sum";
            // 
            // parameter_CheckBox_Bool70
            // 
            this.parameter_CheckBox_Bool70.AutoSize = true;
            this.parameter_CheckBox_Bool70.BitNumber = 6;
            this.parameter_CheckBox_Bool70.Location = new System.Drawing.Point(258, 135);
            this.parameter_CheckBox_Bool70.Name = "parameter_CheckBox_Bool70";
            this.parameter_CheckBox_Bool70.Size = new System.Drawing.Size(70, 17);
            this.parameter_CheckBox_Bool70.TabIndex = 14;
            this.parameter_CheckBox_Bool70.Text = "GPIO 1";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 164);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(90, 13);
            this.label107.TabIndex = 15;
            this.label107.Text = "Halt";
            // 
            // pictureBox49
            // 
            this.pictureBox49.Location = new System.Drawing.Point(106, 160);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(20, 20);
            this.pictureBox49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox49.TabIndex = 16;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(132, 164);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(50, 13);
            this.label108.TabIndex = 17;
            this.label108.Text = "GPIO 1";
            // 
            // pictureBox48
            // 
            this.pictureBox48.Location = new System.Drawing.Point(188, 160);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new System.Drawing.Size(20, 20);
            this.pictureBox48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox48.TabIndex = 18;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label109);
            this.groupBox15.Controls.Add(this.parameter_CheckBox_Bool67);
            this.groupBox15.Controls.Add(this.parameter_CheckBox_Bool66);
            this.groupBox15.Controls.Add(this.label110);
            this.groupBox15.Controls.Add(this.parameter_CheckBox_Bool65);
            this.groupBox15.Controls.Add(this.parameter_CheckBox_Bool64);
            this.groupBox15.Controls.Add(this.label111);
            this.groupBox15.Controls.Add(this.pictureBox46);
            this.groupBox15.Controls.Add(this.label112);
            this.groupBox15.Controls.Add(this.pictureBox47);
            this.groupBox15.Location = new System.Drawing.Point(440, 8);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(282, 110);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "PWM";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 24);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(90, 13);
            this.label109.TabIndex = 0;
            this.label109.Text = "DUT command";
            // 
            // parameter_CheckBox_Bool67
            // 
            this.parameter_CheckBox_Bool67.AutoSize = true;
            this.parameter_CheckBox_Bool67.BitNumber = 7;
            this.parameter_CheckBox_Bool67.Location = new System.Drawing.Point(106, 23);
            this.parameter_CheckBox_Bool67.Name = "parameter_CheckBox_Bool67";
            this.parameter_CheckBox_Bool67.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool67.TabIndex = 1;
            this.parameter_CheckBox_Bool67.Text = "PWM top";
            // 
            // parameter_CheckBox_Bool66
            // 
            this.parameter_CheckBox_Bool66.AutoSize = true;
            this.parameter_CheckBox_Bool66.BitNumber = 8;
            this.parameter_CheckBox_Bool66.Location = new System.Drawing.Point(192, 23);
            this.parameter_CheckBox_Bool66.Name = "parameter_CheckBox_Bool66";
            this.parameter_CheckBox_Bool66.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool66.TabIndex = 2;
            this.parameter_CheckBox_Bool66.Text = "PWM bot";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 52);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(90, 13);
            this.label110.TabIndex = 3;
            this.label110.Text = "Rig read-back";
            // 
            // parameter_CheckBox_Bool65
            // 
            this.parameter_CheckBox_Bool65.AutoSize = true;
            this.parameter_CheckBox_Bool65.BitNumber = 4;
            this.parameter_CheckBox_Bool65.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool65.Name = "parameter_CheckBox_Bool65";
            this.parameter_CheckBox_Bool65.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool65.TabIndex = 4;
            this.parameter_CheckBox_Bool65.Text = "Top";
            // 
            // parameter_CheckBox_Bool64
            // 
            this.parameter_CheckBox_Bool64.AutoSize = true;
            this.parameter_CheckBox_Bool64.BitNumber = 5;
            this.parameter_CheckBox_Bool64.Location = new System.Drawing.Point(192, 51);
            this.parameter_CheckBox_Bool64.Name = "parameter_CheckBox_Bool64";
            this.parameter_CheckBox_Bool64.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool64.TabIndex = 5;
            this.parameter_CheckBox_Bool64.Text = "Bot";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 80);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(90, 13);
            this.label111.TabIndex = 6;
            this.label111.Text = "PWM top";
            // 
            // pictureBox46
            // 
            this.pictureBox46.Location = new System.Drawing.Point(106, 76);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(20, 20);
            this.pictureBox46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox46.TabIndex = 7;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(132, 80);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(50, 13);
            this.label112.TabIndex = 8;
            this.label112.Text = "PWM bot";
            // 
            // pictureBox47
            // 
            this.pictureBox47.Location = new System.Drawing.Point(188, 76);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(20, 20);
            this.pictureBox47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox47.TabIndex = 9;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label113);
            this.groupBox16.Controls.Add(this.parameter_ComboBox3);
            this.groupBox16.Controls.Add(this.parameter_CheckBox_Bool63);
            this.groupBox16.Controls.Add(this.parameter_CheckBox_Bool62);
            this.groupBox16.Controls.Add(this.parameter_CheckBox_Bool61);
            this.groupBox16.Controls.Add(this.label114);
            this.groupBox16.Controls.Add(this.label115);
            this.groupBox16.Controls.Add(this.label116);
            this.groupBox16.Controls.Add(this.label117);
            this.groupBox16.Controls.Add(this.label118);
            this.groupBox16.Controls.Add(this.label119);
            this.groupBox16.Controls.Add(this.label120);
            this.groupBox16.Controls.Add(this.parameter_textbox38);
            this.groupBox16.Controls.Add(this.textBox37);
            this.groupBox16.Controls.Add(this.textBox35);
            this.groupBox16.Controls.Add(this.textBox46);
            this.groupBox16.Controls.Add(this.pictureBox45);
            this.groupBox16.Controls.Add(this.label121);
            this.groupBox16.Controls.Add(this.parameter_textbox37);
            this.groupBox16.Controls.Add(this.textBox34);
            this.groupBox16.Controls.Add(this.textBox32);
            this.groupBox16.Controls.Add(this.textBox33);
            this.groupBox16.Controls.Add(this.textBox44);
            this.groupBox16.Controls.Add(this.pictureBox44);
            this.groupBox16.Controls.Add(this.label122);
            this.groupBox16.Controls.Add(this.parameter_textbox36);
            this.groupBox16.Controls.Add(this.textBox31);
            this.groupBox16.Controls.Add(this.textBox29);
            this.groupBox16.Controls.Add(this.textBox42);
            this.groupBox16.Controls.Add(this.pictureBox41);
            this.groupBox16.Controls.Add(this.buttonSemistackTestW);
            this.groupBox16.Location = new System.Drawing.Point(8, 212);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(586, 194);
            this.groupBox16.TabIndex = 2;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Analog";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(10, 24);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(90, 13);
            this.label113.TabIndex = 0;
            this.label113.Text = "Reference";
            // 
            // parameter_ComboBox3
            // 
            this.parameter_ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameter_ComboBox3.FormattingEnabled = true;
            this.parameter_ComboBox3.Items.AddRange(new object[] {
            "Off",
            "0 V",
            "6 V",
            "8 V",
            "-8 V"});
            this.parameter_ComboBox3.Location = new System.Drawing.Point(106, 20);
            this.parameter_ComboBox3.Name = "parameter_ComboBox3";
            this.parameter_ComboBox3.Size = new System.Drawing.Size(80, 21);
            this.parameter_ComboBox3.TabIndex = 1;
            // 
            // parameter_CheckBox_Bool63
            // 
            this.parameter_CheckBox_Bool63.AutoSize = true;
            this.parameter_CheckBox_Bool63.BitNumber = 6;
            this.parameter_CheckBox_Bool63.Location = new System.Drawing.Point(192, 23);
            this.parameter_CheckBox_Bool63.Name = "parameter_CheckBox_Bool63";
            this.parameter_CheckBox_Bool63.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool63.TabIndex = 2;
            this.parameter_CheckBox_Bool63.Text = "Voltage";
            // 
            // parameter_CheckBox_Bool62
            // 
            this.parameter_CheckBox_Bool62.AutoSize = true;
            this.parameter_CheckBox_Bool62.BitNumber = 8;
            this.parameter_CheckBox_Bool62.Location = new System.Drawing.Point(278, 23);
            this.parameter_CheckBox_Bool62.Name = "parameter_CheckBox_Bool62";
            this.parameter_CheckBox_Bool62.Size = new System.Drawing.Size(80, 17);
            this.parameter_CheckBox_Bool62.TabIndex = 3;
            this.parameter_CheckBox_Bool62.Text = "Current";
            // 
            // parameter_CheckBox_Bool61
            // 
            this.parameter_CheckBox_Bool61.AutoSize = true;
            this.parameter_CheckBox_Bool61.BitNumber = 7;
            this.parameter_CheckBox_Bool61.Location = new System.Drawing.Point(364, 23);
            this.parameter_CheckBox_Bool61.Name = "parameter_CheckBox_Bool61";
            this.parameter_CheckBox_Bool61.Size = new System.Drawing.Size(100, 17);
            this.parameter_CheckBox_Bool61.TabIndex = 4;
            this.parameter_CheckBox_Bool61.Text = "Temperature";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(106, 52);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(80, 13);
            this.label114.TabIndex = 5;
            this.label114.Text = "DUT value";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(192, 52);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(80, 13);
            this.label115.TabIndex = 6;
            this.label115.Text = "0 V";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(278, 52);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(80, 13);
            this.label116.TabIndex = 7;
            this.label116.Text = "8 V";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(364, 52);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(80, 13);
            this.label117.TabIndex = 8;
            this.label117.Text = "-8 V";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(450, 52);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(80, 13);
            this.label118.TabIndex = 9;
            this.label118.Text = "Deviation";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(536, 52);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(40, 13);
            this.label119.TabIndex = 10;
            this.label119.Text = "Result";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(10, 80);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(90, 13);
            this.label120.TabIndex = 11;
            this.label120.Text = "DC voltage";
            // 
            // parameter_textbox38
            // 
            this.parameter_textbox38.Location = new System.Drawing.Point(106, 76);
            this.parameter_textbox38.Name = "parameter_textbox38";
            this.parameter_textbox38.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox38.TabIndex = 12;
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(192, 76);
            this.textBox37.Name = "textBox37";
            this.textBox37.ReadOnly = true;
            this.textBox37.Size = new System.Drawing.Size(80, 20);
            this.textBox37.TabIndex = 13;
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(278, 76);
            this.textBox35.Name = "textBox35";
            this.textBox35.ReadOnly = true;
            this.textBox35.Size = new System.Drawing.Size(80, 20);
            this.textBox35.TabIndex = 14;
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(450, 76);
            this.textBox46.Name = "textBox46";
            this.textBox46.ReadOnly = true;
            this.textBox46.Size = new System.Drawing.Size(80, 20);
            this.textBox46.TabIndex = 15;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Location = new System.Drawing.Point(536, 76);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(20, 20);
            this.pictureBox45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox45.TabIndex = 16;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(10, 108);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(90, 13);
            this.label121.TabIndex = 17;
            this.label121.Text = "Current";
            // 
            // parameter_textbox37
            // 
            this.parameter_textbox37.Location = new System.Drawing.Point(106, 104);
            this.parameter_textbox37.Name = "parameter_textbox37";
            this.parameter_textbox37.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox37.TabIndex = 18;
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(192, 104);
            this.textBox34.Name = "textBox34";
            this.textBox34.ReadOnly = true;
            this.textBox34.Size = new System.Drawing.Size(80, 20);
            this.textBox34.TabIndex = 19;
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(278, 104);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(80, 20);
            this.textBox32.TabIndex = 20;
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(364, 104);
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new System.Drawing.Size(80, 20);
            this.textBox33.TabIndex = 21;
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(450, 104);
            this.textBox44.Name = "textBox44";
            this.textBox44.ReadOnly = true;
            this.textBox44.Size = new System.Drawing.Size(80, 20);
            this.textBox44.TabIndex = 22;
            // 
            // pictureBox44
            // 
            this.pictureBox44.Location = new System.Drawing.Point(536, 104);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(20, 20);
            this.pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox44.TabIndex = 23;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(10, 136);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(90, 13);
            this.label122.TabIndex = 24;
            this.label122.Text = "Temperature";
            // 
            // parameter_textbox36
            // 
            this.parameter_textbox36.Location = new System.Drawing.Point(106, 132);
            this.parameter_textbox36.Name = "parameter_textbox36";
            this.parameter_textbox36.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox36.TabIndex = 25;
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(192, 132);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new System.Drawing.Size(80, 20);
            this.textBox31.TabIndex = 26;
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(278, 132);
            this.textBox29.Name = "textBox29";
            this.textBox29.ReadOnly = true;
            this.textBox29.Size = new System.Drawing.Size(80, 20);
            this.textBox29.TabIndex = 27;
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(450, 132);
            this.textBox42.Name = "textBox42";
            this.textBox42.ReadOnly = true;
            this.textBox42.Size = new System.Drawing.Size(80, 20);
            this.textBox42.TabIndex = 28;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Location = new System.Drawing.Point(536, 132);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(20, 20);
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox41.TabIndex = 29;
            // 
            // buttonSemistackTestW
            // 
            this.buttonSemistackTestW.Location = new System.Drawing.Point(10, 160);
            this.buttonSemistackTestW.Name = "buttonSemistackTestW";
            this.buttonSemistackTestW.Size = new System.Drawing.Size(130, 23);
            this.buttonSemistackTestW.TabIndex = 30;
            this.buttonSemistackTestW.Text = "Semistack W test";
            this.buttonSemistackTestW.UseVisualStyleBackColor = true;
            this.buttonSemistackTestW.Click += new System.EventHandler(this.buttonSemistackWTest_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label123);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool79);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool80);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool83);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool84);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool86);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool87);
            this.groupBox17.Controls.Add(this.label124);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool81);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool82);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool85);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool88);
            this.groupBox17.Controls.Add(this.label125);
            this.groupBox17.Controls.Add(this.label126);
            this.groupBox17.Controls.Add(this.label127);
            this.groupBox17.Controls.Add(this.label128);
            this.groupBox17.Controls.Add(this.label129);
            this.groupBox17.Controls.Add(this.pictureBox36);
            this.groupBox17.Controls.Add(this.pictureBox61);
            this.groupBox17.Controls.Add(this.pictureBox64);
            this.groupBox17.Controls.Add(this.pictureBox69);
            this.groupBox17.Controls.Add(this.label130);
            this.groupBox17.Controls.Add(this.pictureBox37);
            this.groupBox17.Controls.Add(this.pictureBox60);
            this.groupBox17.Controls.Add(this.pictureBox63);
            this.groupBox17.Controls.Add(this.pictureBox66);
            this.groupBox17.Controls.Add(this.label131);
            this.groupBox17.Controls.Add(this.pictureBox58);
            this.groupBox17.Controls.Add(this.pictureBox59);
            this.groupBox17.Controls.Add(this.pictureBox62);
            this.groupBox17.Controls.Add(this.pictureBox65);
            this.groupBox17.Controls.Add(this.label132);
            this.groupBox17.Controls.Add(this.parameter_ComboBox4);
            this.groupBox17.Controls.Add(this.parameter_CheckBox_Bool89);
            this.groupBox17.Controls.Add(this.button_EncoderTest);
            this.groupBox17.Controls.Add(this.linkLabel15);
            this.groupBox17.Location = new System.Drawing.Point(8, 8);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(506, 250);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Encoder";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(10, 24);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(90, 13);
            this.label123.TabIndex = 0;
            this.label123.Text = "Rig drive";
            // 
            // parameter_CheckBox_Bool79
            // 
            this.parameter_CheckBox_Bool79.AutoSize = true;
            this.parameter_CheckBox_Bool79.BitNumber = 0;
            this.parameter_CheckBox_Bool79.Location = new System.Drawing.Point(106, 23);
            this.parameter_CheckBox_Bool79.Name = "parameter_CheckBox_Bool79";
            this.parameter_CheckBox_Bool79.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool79.TabIndex = 1;
            this.parameter_CheckBox_Bool79.Text = "A +";
            // 
            // parameter_CheckBox_Bool80
            // 
            this.parameter_CheckBox_Bool80.AutoSize = true;
            this.parameter_CheckBox_Bool80.BitNumber = 1;
            this.parameter_CheckBox_Bool80.Location = new System.Drawing.Point(172, 23);
            this.parameter_CheckBox_Bool80.Name = "parameter_CheckBox_Bool80";
            this.parameter_CheckBox_Bool80.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool80.TabIndex = 2;
            this.parameter_CheckBox_Bool80.Text = "A -";
            // 
            // parameter_CheckBox_Bool83
            // 
            this.parameter_CheckBox_Bool83.AutoSize = true;
            this.parameter_CheckBox_Bool83.BitNumber = 2;
            this.parameter_CheckBox_Bool83.Location = new System.Drawing.Point(238, 23);
            this.parameter_CheckBox_Bool83.Name = "parameter_CheckBox_Bool83";
            this.parameter_CheckBox_Bool83.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool83.TabIndex = 3;
            this.parameter_CheckBox_Bool83.Text = "B +";
            // 
            // parameter_CheckBox_Bool84
            // 
            this.parameter_CheckBox_Bool84.AutoSize = true;
            this.parameter_CheckBox_Bool84.BitNumber = 3;
            this.parameter_CheckBox_Bool84.Location = new System.Drawing.Point(304, 23);
            this.parameter_CheckBox_Bool84.Name = "parameter_CheckBox_Bool84";
            this.parameter_CheckBox_Bool84.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool84.TabIndex = 4;
            this.parameter_CheckBox_Bool84.Text = "B -";
            // 
            // parameter_CheckBox_Bool86
            // 
            this.parameter_CheckBox_Bool86.AutoSize = true;
            this.parameter_CheckBox_Bool86.BitNumber = 4;
            this.parameter_CheckBox_Bool86.Location = new System.Drawing.Point(370, 23);
            this.parameter_CheckBox_Bool86.Name = "parameter_CheckBox_Bool86";
            this.parameter_CheckBox_Bool86.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool86.TabIndex = 5;
            this.parameter_CheckBox_Bool86.Text = "Z +";
            // 
            // parameter_CheckBox_Bool87
            // 
            this.parameter_CheckBox_Bool87.AutoSize = true;
            this.parameter_CheckBox_Bool87.BitNumber = 5;
            this.parameter_CheckBox_Bool87.Location = new System.Drawing.Point(436, 23);
            this.parameter_CheckBox_Bool87.Name = "parameter_CheckBox_Bool87";
            this.parameter_CheckBox_Bool87.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool87.TabIndex = 6;
            this.parameter_CheckBox_Bool87.Text = "Z -";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(10, 52);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(90, 13);
            this.label124.TabIndex = 7;
            this.label124.Text = "DUT state";
            // 
            // parameter_CheckBox_Bool81
            // 
            this.parameter_CheckBox_Bool81.AutoSize = true;
            this.parameter_CheckBox_Bool81.BitNumber = 0;
            this.parameter_CheckBox_Bool81.Location = new System.Drawing.Point(106, 51);
            this.parameter_CheckBox_Bool81.Name = "parameter_CheckBox_Bool81";
            this.parameter_CheckBox_Bool81.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool81.TabIndex = 8;
            this.parameter_CheckBox_Bool81.Text = "A";
            // 
            // parameter_CheckBox_Bool82
            // 
            this.parameter_CheckBox_Bool82.AutoSize = true;
            this.parameter_CheckBox_Bool82.BitNumber = 1;
            this.parameter_CheckBox_Bool82.Location = new System.Drawing.Point(172, 51);
            this.parameter_CheckBox_Bool82.Name = "parameter_CheckBox_Bool82";
            this.parameter_CheckBox_Bool82.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool82.TabIndex = 9;
            this.parameter_CheckBox_Bool82.Text = "B";
            // 
            // parameter_CheckBox_Bool85
            // 
            this.parameter_CheckBox_Bool85.AutoSize = true;
            this.parameter_CheckBox_Bool85.BitNumber = 2;
            this.parameter_CheckBox_Bool85.Location = new System.Drawing.Point(238, 51);
            this.parameter_CheckBox_Bool85.Name = "parameter_CheckBox_Bool85";
            this.parameter_CheckBox_Bool85.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool85.TabIndex = 10;
            this.parameter_CheckBox_Bool85.Text = "Z";
            // 
            // parameter_CheckBox_Bool88
            // 
            this.parameter_CheckBox_Bool88.AutoSize = true;
            this.parameter_CheckBox_Bool88.BitNumber = 3;
            this.parameter_CheckBox_Bool88.Location = new System.Drawing.Point(304, 51);
            this.parameter_CheckBox_Bool88.Name = "parameter_CheckBox_Bool88";
            this.parameter_CheckBox_Bool88.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool88.TabIndex = 11;
            this.parameter_CheckBox_Bool88.Text = "Error";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(106, 80);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 13);
            this.label125.TabIndex = 12;
            this.label125.Text = "+on -off";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(172, 80);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(60, 13);
            this.label126.TabIndex = 13;
            this.label126.Text = "+on -on";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(238, 80);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(60, 13);
            this.label127.TabIndex = 14;
            this.label127.Text = "+off -on";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(304, 80);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(60, 13);
            this.label128.TabIndex = 15;
            this.label128.Text = "+off -off";
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 108);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(90, 13);
            this.label129.TabIndex = 16;
            this.label129.Text = "Channel A";
            // 
            // pictureBox36
            // 
            this.pictureBox36.Location = new System.Drawing.Point(106, 104);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(20, 20);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox36.TabIndex = 17;
            // 
            // pictureBox61
            // 
            this.pictureBox61.Location = new System.Drawing.Point(172, 104);
            this.pictureBox61.Name = "pictureBox61";
            this.pictureBox61.Size = new System.Drawing.Size(20, 20);
            this.pictureBox61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox61.TabIndex = 18;
            // 
            // pictureBox64
            // 
            this.pictureBox64.Location = new System.Drawing.Point(238, 104);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new System.Drawing.Size(20, 20);
            this.pictureBox64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox64.TabIndex = 19;
            // 
            // pictureBox69
            // 
            this.pictureBox69.Location = new System.Drawing.Point(304, 104);
            this.pictureBox69.Name = "pictureBox69";
            this.pictureBox69.Size = new System.Drawing.Size(20, 20);
            this.pictureBox69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox69.TabIndex = 20;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(10, 136);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(90, 13);
            this.label130.TabIndex = 21;
            this.label130.Text = "Channel B";
            // 
            // pictureBox37
            // 
            this.pictureBox37.Location = new System.Drawing.Point(106, 132);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(20, 20);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox37.TabIndex = 22;
            // 
            // pictureBox60
            // 
            this.pictureBox60.Location = new System.Drawing.Point(172, 132);
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.Size = new System.Drawing.Size(20, 20);
            this.pictureBox60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox60.TabIndex = 23;
            // 
            // pictureBox63
            // 
            this.pictureBox63.Location = new System.Drawing.Point(238, 132);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new System.Drawing.Size(20, 20);
            this.pictureBox63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox63.TabIndex = 24;
            // 
            // pictureBox66
            // 
            this.pictureBox66.Location = new System.Drawing.Point(304, 132);
            this.pictureBox66.Name = "pictureBox66";
            this.pictureBox66.Size = new System.Drawing.Size(20, 20);
            this.pictureBox66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox66.TabIndex = 25;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(10, 164);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(90, 13);
            this.label131.TabIndex = 26;
            this.label131.Text = "Channel Z";
            // 
            // pictureBox58
            // 
            this.pictureBox58.Location = new System.Drawing.Point(106, 160);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(20, 20);
            this.pictureBox58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox58.TabIndex = 27;
            // 
            // pictureBox59
            // 
            this.pictureBox59.Location = new System.Drawing.Point(172, 160);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(20, 20);
            this.pictureBox59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox59.TabIndex = 28;
            // 
            // pictureBox62
            // 
            this.pictureBox62.Location = new System.Drawing.Point(238, 160);
            this.pictureBox62.Name = "pictureBox62";
            this.pictureBox62.Size = new System.Drawing.Size(20, 20);
            this.pictureBox62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox62.TabIndex = 29;
            // 
            // pictureBox65
            // 
            this.pictureBox65.Location = new System.Drawing.Point(304, 160);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new System.Drawing.Size(20, 20);
            this.pictureBox65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox65.TabIndex = 30;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(10, 192);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(90, 13);
            this.label132.TabIndex = 31;
            this.label132.Text = "Reference";
            // 
            // parameter_ComboBox4
            // 
            this.parameter_ComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameter_ComboBox4.FormattingEnabled = true;
            this.parameter_ComboBox4.Items.AddRange(new object[] {
            "Off",
            "0 V",
            "6 V",
            "8 V",
            "-8 V"});
            this.parameter_ComboBox4.Location = new System.Drawing.Point(106, 188);
            this.parameter_ComboBox4.Name = "parameter_ComboBox4";
            this.parameter_ComboBox4.Size = new System.Drawing.Size(80, 21);
            this.parameter_ComboBox4.TabIndex = 32;
            // 
            // parameter_CheckBox_Bool89
            // 
            this.parameter_CheckBox_Bool89.AutoSize = true;
            this.parameter_CheckBox_Bool89.BitNumber = 9;
            this.parameter_CheckBox_Bool89.Location = new System.Drawing.Point(192, 191);
            this.parameter_CheckBox_Bool89.Name = "parameter_CheckBox_Bool89";
            this.parameter_CheckBox_Bool89.Size = new System.Drawing.Size(130, 17);
            this.parameter_CheckBox_Bool89.TabIndex = 33;
            this.parameter_CheckBox_Bool89.Text = "Switch reference";
            // 
            // button_EncoderTest
            // 
            this.button_EncoderTest.Location = new System.Drawing.Point(10, 216);
            this.button_EncoderTest.Name = "button_EncoderTest";
            this.button_EncoderTest.Size = new System.Drawing.Size(130, 23);
            this.button_EncoderTest.TabIndex = 34;
            this.button_EncoderTest.Text = "Encoder test";
            this.button_EncoderTest.UseVisualStyleBackColor = true;
            this.button_EncoderTest.Click += new System.EventHandler(this.button_EncoderTest_Click);
            // 
            // linkLabel15
            // 
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Location = new System.Drawing.Point(146, 220);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(40, 13);
            this.linkLabel15.TabIndex = 35;
            this.linkLabel15.Text = "Help";
            this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label133);
            this.groupBox18.Controls.Add(this.label134);
            this.groupBox18.Controls.Add(this.label135);
            this.groupBox18.Controls.Add(this.textBox4);
            this.groupBox18.Controls.Add(this.pictureBox25);
            this.groupBox18.Controls.Add(this.textBox10);
            this.groupBox18.Controls.Add(this.pictureBox70);
            this.groupBox18.Controls.Add(this.label136);
            this.groupBox18.Controls.Add(this.textBox13);
            this.groupBox18.Controls.Add(this.pictureBox29);
            this.groupBox18.Controls.Add(this.textBox27);
            this.groupBox18.Controls.Add(this.pictureBox50);
            this.groupBox18.Controls.Add(this.label137);
            this.groupBox18.Controls.Add(this.label138);
            this.groupBox18.Controls.Add(this.pictureBox27);
            this.groupBox18.Controls.Add(this.label139);
            this.groupBox18.Controls.Add(this.pictureBox55);
            this.groupBox18.Controls.Add(this.label140);
            this.groupBox18.Controls.Add(this.textBox51);
            this.groupBox18.Controls.Add(this.pictureBox88);
            this.groupBox18.Controls.Add(this.label141);
            this.groupBox18.Controls.Add(this.parameter_CheckBox_Bool76);
            this.groupBox18.Controls.Add(this.parameter_CheckBox_Bool77);
            this.groupBox18.Controls.Add(this.parameter_CheckBox_Bool78);
            this.groupBox18.Controls.Add(this.label142);
            this.groupBox18.Controls.Add(this.parameter_textbox41);
            this.groupBox18.Controls.Add(this.parameter_textbox42);
            this.groupBox18.Controls.Add(this.label143);
            this.groupBox18.Controls.Add(this.parameter_textbox44);
            this.groupBox18.Controls.Add(this.parameter_textbox43);
            this.groupBox18.Controls.Add(this.label144);
            this.groupBox18.Controls.Add(this.parameter_textbox46);
            this.groupBox18.Controls.Add(this.parameter_textbox45);
            this.groupBox18.Controls.Add(this.button_CANTest);
            this.groupBox18.Controls.Add(this.CAN_ResetValues_button);
            this.groupBox18.Controls.Add(this.linkLabel16);
            this.groupBox18.Location = new System.Drawing.Point(8, 8);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(398, 306);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "CAN";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(146, 24);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(80, 13);
            this.label133.TabIndex = 0;
            this.label133.Text = "CAN-H";
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(258, 24);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(80, 13);
            this.label134.TabIndex = 1;
            this.label134.Text = "CAN-L";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(10, 52);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(130, 13);
            this.label135.TabIndex = 2;
            this.label135.Text = "TX = 1 (recessive)";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(146, 48);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(80, 20);
            this.textBox4.TabIndex = 3;
            // 
            // pictureBox25
            // 
            this.pictureBox25.Location = new System.Drawing.Point(232, 48);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(20, 20);
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox25.TabIndex = 4;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(258, 48);
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(80, 20);
            this.textBox10.TabIndex = 5;
            // 
            // pictureBox70
            // 
            this.pictureBox70.Location = new System.Drawing.Point(344, 48);
            this.pictureBox70.Name = "pictureBox70";
            this.pictureBox70.Size = new System.Drawing.Size(20, 20);
            this.pictureBox70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox70.TabIndex = 6;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(10, 80);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(130, 13);
            this.label136.TabIndex = 7;
            this.label136.Text = "TX = 0 (dominant)";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(146, 76);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(80, 20);
            this.textBox13.TabIndex = 8;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Location = new System.Drawing.Point(232, 76);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(20, 20);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox29.TabIndex = 9;
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(258, 76);
            this.textBox27.Name = "textBox27";
            this.textBox27.ReadOnly = true;
            this.textBox27.Size = new System.Drawing.Size(80, 20);
            this.textBox27.TabIndex = 10;
            // 
            // pictureBox50
            // 
            this.pictureBox50.Location = new System.Drawing.Point(344, 76);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(20, 20);
            this.pictureBox50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox50.TabIndex = 11;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(10, 108);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(130, 13);
            this.label137.TabIndex = 12;
            this.label137.Text = "RX / transition";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(146, 108);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(80, 13);
            this.label138.TabIndex = 13;
            this.label138.Text = "TX = 1";
            // 
            // pictureBox27
            // 
            this.pictureBox27.Location = new System.Drawing.Point(232, 104);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(20, 20);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox27.TabIndex = 14;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(258, 108);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(80, 13);
            this.label139.TabIndex = 15;
            this.label139.Text = "TX = 0";
            // 
            // pictureBox55
            // 
            this.pictureBox55.Location = new System.Drawing.Point(344, 104);
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new System.Drawing.Size(20, 20);
            this.pictureBox55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox55.TabIndex = 16;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(10, 136);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(130, 13);
            this.label140.TabIndex = 17;
            this.label140.Text = "H/L difference";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(146, 132);
            this.textBox51.Name = "textBox51";
            this.textBox51.ReadOnly = true;
            this.textBox51.Size = new System.Drawing.Size(80, 20);
            this.textBox51.TabIndex = 18;
            // 
            // pictureBox88
            // 
            this.pictureBox88.Location = new System.Drawing.Point(232, 132);
            this.pictureBox88.Name = "pictureBox88";
            this.pictureBox88.Size = new System.Drawing.Size(20, 20);
            this.pictureBox88.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox88.TabIndex = 19;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(10, 164);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(130, 13);
            this.label141.TabIndex = 20;
            this.label141.Text = "DUT CAN state";
            // 
            // parameter_CheckBox_Bool76
            // 
            this.parameter_CheckBox_Bool76.AutoSize = true;
            this.parameter_CheckBox_Bool76.BitNumber = 0;
            this.parameter_CheckBox_Bool76.Location = new System.Drawing.Point(146, 163);
            this.parameter_CheckBox_Bool76.Name = "parameter_CheckBox_Bool76";
            this.parameter_CheckBox_Bool76.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool76.TabIndex = 21;
            this.parameter_CheckBox_Bool76.Text = "RX";
            // 
            // parameter_CheckBox_Bool77
            // 
            this.parameter_CheckBox_Bool77.AutoSize = true;
            this.parameter_CheckBox_Bool77.BitNumber = 1;
            this.parameter_CheckBox_Bool77.Location = new System.Drawing.Point(212, 163);
            this.parameter_CheckBox_Bool77.Name = "parameter_CheckBox_Bool77";
            this.parameter_CheckBox_Bool77.Size = new System.Drawing.Size(60, 17);
            this.parameter_CheckBox_Bool77.TabIndex = 22;
            this.parameter_CheckBox_Bool77.Text = "TX";
            // 
            // parameter_CheckBox_Bool78
            // 
            this.parameter_CheckBox_Bool78.AutoSize = true;
            this.parameter_CheckBox_Bool78.BitNumber = 2;
            this.parameter_CheckBox_Bool78.Location = new System.Drawing.Point(278, 163);
            this.parameter_CheckBox_Bool78.Name = "parameter_CheckBox_Bool78";
            this.parameter_CheckBox_Bool78.Size = new System.Drawing.Size(110, 17);
            this.parameter_CheckBox_Bool78.TabIndex = 23;
            this.parameter_CheckBox_Bool78.Text = "H-L transition";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(10, 192);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(130, 13);
            this.label142.TabIndex = 24;
            this.label142.Text = "Rig level";
            // 
            // parameter_textbox41
            // 
            this.parameter_textbox41.Location = new System.Drawing.Point(146, 188);
            this.parameter_textbox41.Name = "parameter_textbox41";
            this.parameter_textbox41.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox41.TabIndex = 25;
            // 
            // parameter_textbox42
            // 
            this.parameter_textbox42.Index = 1;
            this.parameter_textbox42.Location = new System.Drawing.Point(232, 188);
            this.parameter_textbox42.Name = "parameter_textbox42";
            this.parameter_textbox42.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox42.TabIndex = 26;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(10, 220);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(130, 13);
            this.label143.TabIndex = 27;
            this.label143.Text = "Rig maximum";
            // 
            // parameter_textbox44
            // 
            this.parameter_textbox44.Location = new System.Drawing.Point(146, 216);
            this.parameter_textbox44.Name = "parameter_textbox44";
            this.parameter_textbox44.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox44.TabIndex = 28;
            // 
            // parameter_textbox43
            // 
            this.parameter_textbox43.Index = 1;
            this.parameter_textbox43.Location = new System.Drawing.Point(232, 216);
            this.parameter_textbox43.Name = "parameter_textbox43";
            this.parameter_textbox43.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox43.TabIndex = 29;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(10, 248);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(130, 13);
            this.label144.TabIndex = 30;
            this.label144.Text = "Rig minimum";
            // 
            // parameter_textbox46
            // 
            this.parameter_textbox46.Location = new System.Drawing.Point(146, 244);
            this.parameter_textbox46.Name = "parameter_textbox46";
            this.parameter_textbox46.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox46.TabIndex = 31;
            // 
            // parameter_textbox45
            // 
            this.parameter_textbox45.Index = 1;
            this.parameter_textbox45.Location = new System.Drawing.Point(232, 244);
            this.parameter_textbox45.Name = "parameter_textbox45";
            this.parameter_textbox45.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox45.TabIndex = 32;
            // 
            // button_CANTest
            // 
            this.button_CANTest.Location = new System.Drawing.Point(10, 272);
            this.button_CANTest.Name = "button_CANTest";
            this.button_CANTest.Size = new System.Drawing.Size(130, 23);
            this.button_CANTest.TabIndex = 33;
            this.button_CANTest.Text = "CAN test";
            this.button_CANTest.UseVisualStyleBackColor = true;
            this.button_CANTest.Click += new System.EventHandler(this.button_CANTest_Click);
            // 
            // CAN_ResetValues_button
            // 
            this.CAN_ResetValues_button.Location = new System.Drawing.Point(146, 272);
            this.CAN_ResetValues_button.Name = "CAN_ResetValues_button";
            this.CAN_ResetValues_button.Size = new System.Drawing.Size(130, 23);
            this.CAN_ResetValues_button.TabIndex = 34;
            this.CAN_ResetValues_button.Text = "Reset values";
            this.CAN_ResetValues_button.UseVisualStyleBackColor = true;
            this.CAN_ResetValues_button.Click += new System.EventHandler(this.CAN_ResetValues_button_Click);
            // 
            // linkLabel16
            // 
            this.linkLabel16.AutoSize = true;
            this.linkLabel16.Location = new System.Drawing.Point(282, 276);
            this.linkLabel16.Name = "linkLabel16";
            this.linkLabel16.Size = new System.Drawing.Size(40, 13);
            this.linkLabel16.TabIndex = 35;
            this.linkLabel16.Text = "Help";
            this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label145);
            this.groupBox19.Controls.Add(this.pictureBox42);
            this.groupBox19.Controls.Add(this.label146);
            this.groupBox19.Controls.Add(this.pictureBox68);
            this.groupBox19.Controls.Add(this.label147);
            this.groupBox19.Controls.Add(this.pictureBox67);
            this.groupBox19.Controls.Add(this.label148);
            this.groupBox19.Controls.Add(this.pictureBox71);
            this.groupBox19.Controls.Add(this.label149);
            this.groupBox19.Controls.Add(this.pictureBox72);
            this.groupBox19.Controls.Add(this.label150);
            this.groupBox19.Controls.Add(this.pictureBox83);
            this.groupBox19.Controls.Add(this.label151);
            this.groupBox19.Controls.Add(this.textBox47);
            this.groupBox19.Controls.Add(this.textBox49);
            this.groupBox19.Controls.Add(this.pictureBox86);
            this.groupBox19.Controls.Add(this.label152);
            this.groupBox19.Controls.Add(this.textBox48);
            this.groupBox19.Controls.Add(this.textBox50);
            this.groupBox19.Controls.Add(this.pictureBox87);
            this.groupBox19.Controls.Add(this.label153);
            this.groupBox19.Controls.Add(this.parameter_textbox47);
            this.groupBox19.Controls.Add(this.button_SDCard);
            this.groupBox19.Controls.Add(this.linkLabel6);
            this.groupBox19.Location = new System.Drawing.Point(8, 8);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(390, 222);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Misc";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(10, 24);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(150, 13);
            this.label145.TabIndex = 0;
            this.label145.Text = "SD card";
            // 
            // pictureBox42
            // 
            this.pictureBox42.Location = new System.Drawing.Point(166, 20);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(20, 20);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox42.TabIndex = 1;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(10, 52);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(150, 13);
            this.label146.TabIndex = 2;
            this.label146.Text = "Boot button";
            // 
            // pictureBox68
            // 
            this.pictureBox68.Location = new System.Drawing.Point(166, 48);
            this.pictureBox68.Name = "pictureBox68";
            this.pictureBox68.Size = new System.Drawing.Size(20, 20);
            this.pictureBox68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox68.TabIndex = 3;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(192, 52);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(80, 13);
            this.label147.TabIndex = 4;
            this.label147.Text = "Reset button";
            // 
            // pictureBox67
            // 
            this.pictureBox67.Location = new System.Drawing.Point(278, 48);
            this.pictureBox67.Name = "pictureBox67";
            this.pictureBox67.Size = new System.Drawing.Size(20, 20);
            this.pictureBox67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox67.TabIndex = 5;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(10, 80);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(150, 13);
            this.label148.TabIndex = 6;
            this.label148.Text = "LEDs: input";
            // 
            // pictureBox71
            // 
            this.pictureBox71.Location = new System.Drawing.Point(166, 76);
            this.pictureBox71.Name = "pictureBox71";
            this.pictureBox71.Size = new System.Drawing.Size(20, 20);
            this.pictureBox71.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox71.TabIndex = 7;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(192, 80);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(80, 13);
            this.label149.TabIndex = 8;
            this.label149.Text = "output";
            // 
            // pictureBox72
            // 
            this.pictureBox72.Location = new System.Drawing.Point(278, 76);
            this.pictureBox72.Name = "pictureBox72";
            this.pictureBox72.Size = new System.Drawing.Size(20, 20);
            this.pictureBox72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox72.TabIndex = 9;
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(304, 80);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(50, 13);
            this.label150.TabIndex = 10;
            this.label150.Text = "status";
            // 
            // pictureBox83
            // 
            this.pictureBox83.Location = new System.Drawing.Point(360, 76);
            this.pictureBox83.Name = "pictureBox83";
            this.pictureBox83.Size = new System.Drawing.Size(20, 20);
            this.pictureBox83.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox83.TabIndex = 11;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(10, 108);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(150, 13);
            this.label151.TabIndex = 12;
            this.label151.Text = "Brake comparator 6 V";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(166, 104);
            this.textBox47.Name = "textBox47";
            this.textBox47.ReadOnly = true;
            this.textBox47.Size = new System.Drawing.Size(80, 20);
            this.textBox47.TabIndex = 13;
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(252, 104);
            this.textBox49.Name = "textBox49";
            this.textBox49.ReadOnly = true;
            this.textBox49.Size = new System.Drawing.Size(80, 20);
            this.textBox49.TabIndex = 14;
            // 
            // pictureBox86
            // 
            this.pictureBox86.Location = new System.Drawing.Point(338, 104);
            this.pictureBox86.Name = "pictureBox86";
            this.pictureBox86.Size = new System.Drawing.Size(20, 20);
            this.pictureBox86.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox86.TabIndex = 15;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(10, 136);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(150, 13);
            this.label152.TabIndex = 16;
            this.label152.Text = "Brake comparator 8 V";
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(166, 132);
            this.textBox48.Name = "textBox48";
            this.textBox48.ReadOnly = true;
            this.textBox48.Size = new System.Drawing.Size(80, 20);
            this.textBox48.TabIndex = 17;
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(252, 132);
            this.textBox50.Name = "textBox50";
            this.textBox50.ReadOnly = true;
            this.textBox50.Size = new System.Drawing.Size(80, 20);
            this.textBox50.TabIndex = 18;
            // 
            // pictureBox87
            // 
            this.pictureBox87.Location = new System.Drawing.Point(338, 132);
            this.pictureBox87.Name = "pictureBox87";
            this.pictureBox87.Size = new System.Drawing.Size(20, 20);
            this.pictureBox87.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox87.TabIndex = 19;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(10, 164);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(150, 13);
            this.label153.TabIndex = 20;
            this.label153.Text = "Brake comparator (DUT)";
            // 
            // parameter_textbox47
            // 
            this.parameter_textbox47.Location = new System.Drawing.Point(166, 160);
            this.parameter_textbox47.Name = "parameter_textbox47";
            this.parameter_textbox47.Size = new System.Drawing.Size(80, 20);
            this.parameter_textbox47.TabIndex = 21;
            // 
            // button_SDCard
            // 
            this.button_SDCard.Location = new System.Drawing.Point(10, 188);
            this.button_SDCard.Name = "button_SDCard";
            this.button_SDCard.Size = new System.Drawing.Size(130, 23);
            this.button_SDCard.TabIndex = 22;
            this.button_SDCard.Text = "Misc test";
            this.button_SDCard.UseVisualStyleBackColor = true;
            this.button_SDCard.Click += new System.EventHandler(this.button_MiscTest_Click);
            // 
            // linkLabel6
            // 
            this.linkLabel6.AutoSize = true;
            this.linkLabel6.Location = new System.Drawing.Point(146, 192);
            this.linkLabel6.Name = "linkLabel6";
            this.linkLabel6.Size = new System.Drawing.Size(40, 13);
            this.linkLabel6.TabIndex = 23;
            this.linkLabel6.Text = "Help";
            this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_StartTestCommissioning);
            this.panel1.Controls.Add(this.button_StartTest);
            this.panel1.Controls.Add(this.button_Finalize);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label154);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1280, 45);
            this.panel1.TabIndex = 1;
            // 
            // button_StartTestCommissioning
            // 
            this.button_StartTestCommissioning.Location = new System.Drawing.Point(8, 11);
            this.button_StartTestCommissioning.Name = "button_StartTestCommissioning";
            this.button_StartTestCommissioning.Size = new System.Drawing.Size(130, 23);
            this.button_StartTestCommissioning.TabIndex = 0;
            this.button_StartTestCommissioning.Text = "Commissioning";
            this.button_StartTestCommissioning.UseVisualStyleBackColor = true;
            this.button_StartTestCommissioning.Click += new System.EventHandler(this.button_StartTestCommissioning_Click);
            // 
            // button_StartTest
            // 
            this.button_StartTest.Location = new System.Drawing.Point(146, 11);
            this.button_StartTest.Name = "button_StartTest";
            this.button_StartTest.Size = new System.Drawing.Size(130, 23);
            this.button_StartTest.TabIndex = 1;
            this.button_StartTest.Text = "Complete test";
            this.button_StartTest.UseVisualStyleBackColor = true;
            this.button_StartTest.Click += new System.EventHandler(this.button_StartTest_Click);
            // 
            // button_Finalize
            // 
            this.button_Finalize.Location = new System.Drawing.Point(284, 11);
            this.button_Finalize.Name = "button_Finalize";
            this.button_Finalize.Size = new System.Drawing.Size(130, 23);
            this.button_Finalize.TabIndex = 2;
            this.button_Finalize.Text = "Finalize";
            this.button_Finalize.UseVisualStyleBackColor = true;
            this.button_Finalize.Click += new System.EventHandler(this.button_Finalize_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(452, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(110, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Endurance loop";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(570, 14);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(638, 17);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(60, 13);
            this.label154.TabIndex = 5;
            this.label154.Text = "s interval";
            // 
            // ListViewEvents
            // 
            this.ListViewEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.ListViewEvents.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ListViewEvents.FullRowSelect = true;
            this.ListViewEvents.HideSelection = false;
            this.ListViewEvents.Location = new System.Drawing.Point(0, 708);
            this.ListViewEvents.Name = "ListViewEvents";
            this.ListViewEvents.Size = new System.Drawing.Size(1280, 170);
            this.ListViewEvents.TabIndex = 2;
            this.ListViewEvents.UseCompatibleStateImageBehavior = false;
            this.ListViewEvents.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Events";
            this.columnHeader1.Width = 1250;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 878);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1280, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(300, 17);
            this.toolStripStatusLabel2.Text = "Ready";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 16);
            // 
            // SemistackTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ListViewEvents);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "SemistackTestForm";
            this.Text = "Device Test";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Test_HelpRequested);
            this.tabControl1.ResumeLayout(false);
            this.tabPageProgram.ResumeLayout(false);
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageSupply.ResumeLayout(false);
            this.tabPageDigitalIO.ResumeLayout(false);
            this.tabPageCalibration.ResumeLayout(false);
            this.tabPageSemistackU.ResumeLayout(false);
            this.tabPageSemistackV.ResumeLayout(false);
            this.tabPageSemistackW.ResumeLayout(false);
            this.tabPageEncoder.ResumeLayout(false);
            this.tabPageCAN.ResumeLayout(false);
            this.tabPageMisc.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox88)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageProgram;
        private System.Windows.Forms.TabPage tabPageBasic;
        private System.Windows.Forms.TabPage tabPageSupply;
        private System.Windows.Forms.TabPage tabPageDigitalIO;
        private System.Windows.Forms.TabPage tabPageCalibration;
        private System.Windows.Forms.TabPage tabPageSemistackU;
        private System.Windows.Forms.TabPage tabPageSemistackV;
        private System.Windows.Forms.TabPage tabPageSemistackW;
        private System.Windows.Forms.TabPage tabPageEncoder;
        private System.Windows.Forms.TabPage tabPageCAN;
        private System.Windows.Forms.TabPage tabPageMisc;
        private System.Windows.Forms.ComboBox firmware_selector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_start_programTestfirmware;
        private System.Windows.Forms.LinkLabel linkLabel18;
        private System.Windows.Forms.Label label2;
        private TALTEDEX.Interface.parameter_label label_Programmer_State;
        private System.Windows.Forms.Label label3;
        private TALTEDEX.Interface.parameter_label label_Programmer_Progress;
        private System.Windows.Forms.Label label4;
        private TALTEDEX.Interface.parameter_CheckBox_Bool ResetCommand_CheckBox;
        private TALTEDEX.Interface.parameter_CheckBox_Bool BootCommand_CheckBox;
        private System.Windows.Forms.Label label5;
        private TALTEDEX.Interface.parameter_CheckBox_Bool ResetState_CheckBox;
        private TALTEDEX.Interface.parameter_CheckBox_Bool BootState_CheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_IdentString;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_ProzessorSerial1;
        private System.Windows.Forms.TextBox textBox_ProzessorSerial2;
        private System.Windows.Forms.TextBox textBox_ProzessorSerial3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_SoftwareVersion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_LibRevision;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_BootloaderVersion;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_FirmwareCRC;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_BLCRC;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label13;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox48;
        private System.Windows.Forms.Label label14;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox49;
        private System.Windows.Forms.Label label15;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox50;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox64;
        private System.Windows.Forms.TextBox textBox63;
        private System.Windows.Forms.TextBox textBox66;
        private System.Windows.Forms.TextBox textBox65;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_ProgramBasicData;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox1;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.Label label21;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox2;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.Label label22;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox3;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.Label label23;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox4;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.Label label24;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox5;
        private System.Windows.Forms.TextBox textBox92;
        private System.Windows.Forms.PictureBox pictureBox77;
        private System.Windows.Forms.TextBox textBox91;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.Label label25;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox6;
        private System.Windows.Forms.TextBox textBox95;
        private System.Windows.Forms.PictureBox pictureBox84;
        private System.Windows.Forms.TextBox textBox94;
        private System.Windows.Forms.PictureBox pictureBox78;
        private System.Windows.Forms.Button button_SupplyTest;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label26;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox7;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool1;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool2;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label31;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool4;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool3;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label32;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool6;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label33;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool8;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label34;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool10;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool9;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label35;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool12;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label36;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool26;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool25;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Label label37;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool28;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool27;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label label38;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool30;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool29;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Button button_DigitalTest;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool20;
        private System.Windows.Forms.Label label46;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool13;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool24;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox8;
        private System.Windows.Forms.PictureBox pictureBox11;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool19;
        private System.Windows.Forms.Label label47;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool14;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool23;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox9;
        private System.Windows.Forms.PictureBox pictureBox12;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool18;
        private System.Windows.Forms.Label label48;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool15;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool22;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox10;
        private System.Windows.Forms.PictureBox pictureBox13;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool17;
        private System.Windows.Forms.Label label49;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool16;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool21;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox11;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.LinkLabel linkLabel5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox17;
        private System.Windows.Forms.PictureBox pictureBox85;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox18;
        private System.Windows.Forms.PictureBox pictureBox73;
        private System.Windows.Forms.Label label53;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox19;
        private System.Windows.Forms.PictureBox pictureBox82;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox20;
        private System.Windows.Forms.PictureBox pictureBox74;
        private System.Windows.Forms.Label label54;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox21;
        private System.Windows.Forms.PictureBox pictureBox81;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox22;
        private System.Windows.Forms.PictureBox pictureBox75;
        private System.Windows.Forms.Label label55;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox23;
        private System.Windows.Forms.PictureBox pictureBox80;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox24;
        private System.Windows.Forms.PictureBox pictureBox76;
        private System.Windows.Forms.Label label56;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox26;
        private System.Windows.Forms.PictureBox pictureBox79;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.Label label57;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox28;
        private System.Windows.Forms.PictureBox pictureBox57;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Label label58;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox30;
        private System.Windows.Forms.PictureBox pictureBox56;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox29;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.Button button_Calibration;
        private System.Windows.Forms.LinkLabel linkLabel17;
        private System.Windows.Forms.GroupBox groupBox7;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool31;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool33;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool35;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool38;
        private System.Windows.Forms.Label label60;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox12;
        private System.Windows.Forms.Label label61;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox13;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool32;
        private System.Windows.Forms.Label label64;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool34;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool37;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool36;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label67;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool39;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool40;
        private System.Windows.Forms.Label label68;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool42;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool41;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label71;
        private TALTEDEX.Interface.parameter_ComboBox parameter_ComboBox1;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool43;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool44;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool45;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox14;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Label label79;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox15;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Label label80;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox16;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Button buttonSemistackTestU;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.GroupBox groupBox10;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool60;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool58;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool56;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool53;
        private System.Windows.Forms.Label label81;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox34;
        private System.Windows.Forms.Label label82;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox35;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool59;
        private System.Windows.Forms.Label label85;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool57;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool54;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool55;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label88;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool52;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool51;
        private System.Windows.Forms.Label label89;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool50;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool49;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label92;
        private TALTEDEX.Interface.parameter_ComboBox parameter_ComboBox2;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool48;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool47;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool46;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox33;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.Label label100;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox32;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Label label101;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox31;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Button buttonSemistackTestV;
        private System.Windows.Forms.GroupBox groupBox13;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool75;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool73;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool71;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool68;
        private System.Windows.Forms.Label label102;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox39;
        private System.Windows.Forms.Label label103;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox40;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool74;
        private System.Windows.Forms.Label label106;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool72;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool69;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool70;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.PictureBox pictureBox49;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.PictureBox pictureBox48;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label109;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool67;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool66;
        private System.Windows.Forms.Label label110;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool65;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool64;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.PictureBox pictureBox47;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label113;
        private TALTEDEX.Interface.parameter_ComboBox parameter_ComboBox3;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool63;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool62;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool61;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox38;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.Label label121;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox37;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.Label label122;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox36;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.Button buttonSemistackTestW;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label123;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool79;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool80;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool83;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool84;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool86;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool87;
        private System.Windows.Forms.Label label124;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool81;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool82;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool85;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool88;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.PictureBox pictureBox61;
        private System.Windows.Forms.PictureBox pictureBox64;
        private System.Windows.Forms.PictureBox pictureBox69;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox60;
        private System.Windows.Forms.PictureBox pictureBox63;
        private System.Windows.Forms.PictureBox pictureBox66;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.PictureBox pictureBox58;
        private System.Windows.Forms.PictureBox pictureBox59;
        private System.Windows.Forms.PictureBox pictureBox62;
        private System.Windows.Forms.PictureBox pictureBox65;
        private System.Windows.Forms.Label label132;
        private TALTEDEX.Interface.parameter_ComboBox parameter_ComboBox4;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool89;
        private System.Windows.Forms.Button button_EncoderTest;
        private System.Windows.Forms.LinkLabel linkLabel15;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.PictureBox pictureBox70;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.PictureBox pictureBox50;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.PictureBox pictureBox55;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.PictureBox pictureBox88;
        private System.Windows.Forms.Label label141;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool76;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool77;
        private TALTEDEX.Interface.parameter_CheckBox_Bool parameter_CheckBox_Bool78;
        private System.Windows.Forms.Label label142;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox41;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox42;
        private System.Windows.Forms.Label label143;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox44;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox43;
        private System.Windows.Forms.Label label144;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox46;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox45;
        private System.Windows.Forms.Button button_CANTest;
        private System.Windows.Forms.Button CAN_ResetValues_button;
        private System.Windows.Forms.LinkLabel linkLabel16;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.PictureBox pictureBox68;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.PictureBox pictureBox67;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.PictureBox pictureBox71;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.PictureBox pictureBox72;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.PictureBox pictureBox83;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.TextBox textBox49;
        private System.Windows.Forms.PictureBox pictureBox86;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.TextBox textBox50;
        private System.Windows.Forms.PictureBox pictureBox87;
        private System.Windows.Forms.Label label153;
        private TALTEDEX.Interface.parameter_textbox parameter_textbox47;
        private System.Windows.Forms.Button button_SDCard;
        private System.Windows.Forms.LinkLabel linkLabel6;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button_StartTestCommissioning;
        private System.Windows.Forms.Button button_StartTest;
        private System.Windows.Forms.Button button_Finalize;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ListView ListViewEvents;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
