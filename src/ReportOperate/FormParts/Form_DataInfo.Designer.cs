namespace ReportOperate.FormParts
{
    partial class Form_DataInfo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DataInfo));
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle1 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle2 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle3 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle4 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlImageList_TabControl = new System.Windows.Forms.ImageList(this.components);
            this.CtrlCD_GetColor = new System.Windows.Forms.ColorDialog();
            this.CtrlFD_FontSet = new System.Windows.Forms.FontDialog();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlBut_Out = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_OK = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_DT_Font = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_DCN_Font = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Da_Font = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Dn = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Up = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Si_ResetDefItems = new ReDrawBaseControl.CustomButton();
            this.CtrlTP_Op_Others = new System.Windows.Forms.TabPage();
            this.CtrlRB_Ot_AllData = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlGB_Ot_DData = new System.Windows.Forms.GroupBox();
            this.CtrlPB_Da_RectColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_Da_RectColor = new System.Windows.Forms.Label();
            this.CtrlPB_Da_BackColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_Da_BackColor = new System.Windows.Forms.Label();
            this.CtrlPB_Da_BorColor = new System.Windows.Forms.PictureBox();
            this.CtrlComB_Da_BorThick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Da_BorThick = new System.Windows.Forms.Label();
            this.CtrlLab_Da_BorColor = new System.Windows.Forms.Label();
            this.CtrlGB_Ot_DColName = new System.Windows.Forms.GroupBox();
            this.CtrlPB_DCN_RectColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_DCN_RectColor = new System.Windows.Forms.Label();
            this.CtrlPB_DCN_BackColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_DCN_BackColor = new System.Windows.Forms.Label();
            this.CtrlPB_DCN_BorColor = new System.Windows.Forms.PictureBox();
            this.CtrlComB_DCN_BorThick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_DCN_BorThick = new System.Windows.Forms.Label();
            this.CtrlLab_DCN_BorColor = new System.Windows.Forms.Label();
            this.CtrlGB_Ot_DTitle = new System.Windows.Forms.GroupBox();
            this.CtrlPB_DT_RectColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_DT_RectColor = new System.Windows.Forms.Label();
            this.CtrlPB_DT_BackColor = new System.Windows.Forms.PictureBox();
            this.CtrlLab_DT_BackColor = new System.Windows.Forms.Label();
            this.CtrlPB_DT_BorColor = new System.Windows.Forms.PictureBox();
            this.CtrlComB_DT_BorThick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_DT_BorThick = new System.Windows.Forms.Label();
            this.CtrlLab_DT_BorColor = new System.Windows.Forms.Label();
            this.CtrlRB_Ot_SameType = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_Ot_OnlyOne = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlTP_Op_EleItems = new System.Windows.Forms.TabPage();
            this.CtrlCLB_EI_Items = new System.Windows.Forms.CheckedListBox();
            this.CtrlRB_EI_AllData = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_EI_SameType = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_EI_OnlyOne = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlTP_Op_FormStyle = new System.Windows.Forms.TabPage();
            this.CtrlRB_FS_AllData = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_FS_SameType = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_FS_OnlyOne = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlGB_FS_StyleScan = new System.Windows.Forms.GroupBox();
            this.CtrlRB_SS_Style4 = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_SS_Style3 = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_SS_Style2 = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_SS_Style1 = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlPB_FS_StyleImg = new System.Windows.Forms.PictureBox();
            this.CtrlTP_Op_FormAppear = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CtrlComB_Bo_Thick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Bo_Style = new System.Windows.Forms.Label();
            this.CtrlPB_Bo_Color = new System.Windows.Forms.PictureBox();
            this.CtrlLab_Bo_Thick = new System.Windows.Forms.Label();
            this.CtrlLab_BS_Eval = new System.Windows.Forms.Label();
            this.CtrlLab_Bo_Color = new System.Windows.Forms.Label();
            this.CtrlRB_FA_AllData = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_FA_SameType = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlRB_FA_OnlyOne = new ReDrawBaseControl.CustomRadioButton();
            this.CtrlTP_Operate = new System.Windows.Forms.TabControl();
            this.CtrlComB_BS_Eval = new ReportOperate.conrol_rewrite.CustomComboBox();
            this.CtrlComB_Bo_Style = new ReportOperate.conrol_rewrite.CustomComboBox();
            this.CtrlLab_Da_AccessBk = new System.Windows.Forms.Label();
            this.CtrlPB_Da_AccessBK = new System.Windows.Forms.PictureBox();
            this.CtrlTP_Op_Others.SuspendLayout();
            this.CtrlGB_Ot_DData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_RectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_BackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_BorColor)).BeginInit();
            this.CtrlGB_Ot_DColName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DCN_RectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DCN_BackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DCN_BorColor)).BeginInit();
            this.CtrlGB_Ot_DTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DT_RectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DT_BackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DT_BorColor)).BeginInit();
            this.CtrlTP_Op_EleItems.SuspendLayout();
            this.CtrlTP_Op_FormStyle.SuspendLayout();
            this.CtrlGB_FS_StyleScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_FS_StyleImg)).BeginInit();
            this.CtrlTP_Op_FormAppear.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Bo_Color)).BeginInit();
            this.CtrlTP_Operate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_AccessBK)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlImageList_TabControl
            // 
            this.CtrlImageList_TabControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CtrlImageList_TabControl.ImageStream")));
            this.CtrlImageList_TabControl.TransparentColor = System.Drawing.Color.Transparent;
            this.CtrlImageList_TabControl.Images.SetKeyName(0, "ReportTableSkin.png");
            this.CtrlImageList_TabControl.Images.SetKeyName(1, "ReportTableStyle.png");
            this.CtrlImageList_TabControl.Images.SetKeyName(2, "FormSaveOther.png");
            this.CtrlImageList_TabControl.Images.SetKeyName(3, "ReportOtherSet.png");
            // 
            // CtrlFD_FontSet
            // 
            this.CtrlFD_FontSet.ShowColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox2.Location = new System.Drawing.Point(-1, 307);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 1);
            this.groupBox2.TabIndex = 183;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // CtrlBut_Out
            // 
            this.CtrlBut_Out.AllowDrop = true;
            this.CtrlBut_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Out.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Out.Image")));
            this.CtrlBut_Out.Location = new System.Drawing.Point(325, 309);
            this.CtrlBut_Out.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_Out.Name = "CtrlBut_Out";
            this.CtrlBut_Out.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Out.TabIndex = 172;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Out, "取消");
            this.CtrlBut_Out.UseVisualStyleBackColor = true;
            this.CtrlBut_Out.Click += new System.EventHandler(this.CtrlBut_Out_Click);
            // 
            // CtrlBut_OK
            // 
            this.CtrlBut_OK.AllowDrop = true;
            this.CtrlBut_OK.FlatAppearance.BorderSize = 0;
            this.CtrlBut_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_OK.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_OK.Image")));
            this.CtrlBut_OK.Location = new System.Drawing.Point(273, 309);
            this.CtrlBut_OK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_OK.Name = "CtrlBut_OK";
            this.CtrlBut_OK.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_OK.TabIndex = 173;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_OK, "应用");
            this.CtrlBut_OK.UseVisualStyleBackColor = true;
            this.CtrlBut_OK.Click += new System.EventHandler(this.CtrlBut_OK_Click);
            // 
            // CtrlBut_DT_Font
            // 
            this.CtrlBut_DT_Font.FlatAppearance.BorderSize = 0;
            this.CtrlBut_DT_Font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_DT_Font.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_DT_Font.Image")));
            this.CtrlBut_DT_Font.Location = new System.Drawing.Point(289, 41);
            this.CtrlBut_DT_Font.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_DT_Font.Name = "CtrlBut_DT_Font";
            this.CtrlBut_DT_Font.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_DT_Font.TabIndex = 192;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_DT_Font, "字体设置");
            this.CtrlBut_DT_Font.UseVisualStyleBackColor = true;
            this.CtrlBut_DT_Font.Click += new System.EventHandler(this.CtrlBut_DT_Font_Click);
            // 
            // CtrlBut_DCN_Font
            // 
            this.CtrlBut_DCN_Font.FlatAppearance.BorderSize = 0;
            this.CtrlBut_DCN_Font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_DCN_Font.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_DCN_Font.Image")));
            this.CtrlBut_DCN_Font.Location = new System.Drawing.Point(290, 44);
            this.CtrlBut_DCN_Font.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_DCN_Font.Name = "CtrlBut_DCN_Font";
            this.CtrlBut_DCN_Font.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_DCN_Font.TabIndex = 201;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_DCN_Font, "字体设置");
            this.CtrlBut_DCN_Font.UseVisualStyleBackColor = true;
            this.CtrlBut_DCN_Font.Click += new System.EventHandler(this.CtrlBut_DCN_Font_Click);
            // 
            // CtrlBut_Da_Font
            // 
            this.CtrlBut_Da_Font.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Da_Font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Da_Font.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Da_Font.Image")));
            this.CtrlBut_Da_Font.Location = new System.Drawing.Point(290, 42);
            this.CtrlBut_Da_Font.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_Da_Font.Name = "CtrlBut_Da_Font";
            this.CtrlBut_Da_Font.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Da_Font.TabIndex = 210;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Da_Font, "字体设置");
            this.CtrlBut_Da_Font.UseVisualStyleBackColor = true;
            this.CtrlBut_Da_Font.Click += new System.EventHandler(this.CtrlBut_Da_Font_Click);
            // 
            // CtrlBut_Dn
            // 
            this.CtrlBut_Dn.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Dn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Dn.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Dn.Image")));
            this.CtrlBut_Dn.Location = new System.Drawing.Point(236, 149);
            this.CtrlBut_Dn.Name = "CtrlBut_Dn";
            this.CtrlBut_Dn.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Dn.TabIndex = 178;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Dn, "向下移动");
            this.CtrlBut_Dn.UseVisualStyleBackColor = true;
            this.CtrlBut_Dn.Click += new System.EventHandler(this.CtrlBut_Dn_Click);
            // 
            // CtrlBut_Up
            // 
            this.CtrlBut_Up.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Up.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Up.Image")));
            this.CtrlBut_Up.Location = new System.Drawing.Point(236, 49);
            this.CtrlBut_Up.Name = "CtrlBut_Up";
            this.CtrlBut_Up.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Up.TabIndex = 177;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Up, "向上移动");
            this.CtrlBut_Up.UseVisualStyleBackColor = true;
            this.CtrlBut_Up.Click += new System.EventHandler(this.CtrlBut_Up_Click);
            // 
            // CtrlBut_Si_ResetDefItems
            // 
            this.CtrlBut_Si_ResetDefItems.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Si_ResetDefItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Si_ResetDefItems.Image = ((System.Drawing.Image)(resources.GetObject("CtrlBut_Si_ResetDefItems.Image")));
            this.CtrlBut_Si_ResetDefItems.Location = new System.Drawing.Point(11, 310);
            this.CtrlBut_Si_ResetDefItems.Name = "CtrlBut_Si_ResetDefItems";
            this.CtrlBut_Si_ResetDefItems.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Si_ResetDefItems.TabIndex = 184;
            this.CtrlBut_Si_ResetDefItems.UseVisualStyleBackColor = true;
            this.CtrlBut_Si_ResetDefItems.Click += new System.EventHandler(this.CtrlBut_Si_ResetDefItems_Click);
            // 
            // CtrlTP_Op_Others
            // 
            this.CtrlTP_Op_Others.BackColor = System.Drawing.SystemColors.Control;
            this.CtrlTP_Op_Others.Controls.Add(this.CtrlRB_Ot_AllData);
            this.CtrlTP_Op_Others.Controls.Add(this.CtrlGB_Ot_DData);
            this.CtrlTP_Op_Others.Controls.Add(this.CtrlGB_Ot_DColName);
            this.CtrlTP_Op_Others.Controls.Add(this.CtrlGB_Ot_DTitle);
            this.CtrlTP_Op_Others.Controls.Add(this.CtrlRB_Ot_SameType);
            this.CtrlTP_Op_Others.Controls.Add(this.CtrlRB_Ot_OnlyOne);
            this.CtrlTP_Op_Others.ImageIndex = 3;
            this.CtrlTP_Op_Others.Location = new System.Drawing.Point(4, 29);
            this.CtrlTP_Op_Others.Name = "CtrlTP_Op_Others";
            this.CtrlTP_Op_Others.Padding = new System.Windows.Forms.Padding(3);
            this.CtrlTP_Op_Others.Size = new System.Drawing.Size(370, 274);
            this.CtrlTP_Op_Others.TabIndex = 5;
            // 
            // CtrlRB_Ot_AllData
            // 
            this.CtrlRB_Ot_AllData.AutoSize = true;
            this.CtrlRB_Ot_AllData.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_Ot_AllData.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_Ot_AllData.Location = new System.Drawing.Point(251, 257);
            this.CtrlRB_Ot_AllData.Name = "CtrlRB_Ot_AllData";
            this.CtrlRB_Ot_AllData.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_Ot_AllData.SelImg")));
            this.CtrlRB_Ot_AllData.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_Ot_AllData.TabIndex = 189;
            this.CtrlRB_Ot_AllData.Text = "作用到所有数据";
            this.CtrlRB_Ot_AllData.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_Ot_AllData.UnSelImg")));
            this.CtrlRB_Ot_AllData.UseVisualStyleBackColor = true;
            // 
            // CtrlGB_Ot_DData
            // 
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlPB_Da_RectColor);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlLab_Da_RectColor);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlBut_Da_Font);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlPB_Da_BackColor);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlLab_Da_BackColor);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlPB_Da_AccessBK);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlPB_Da_BorColor);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlComB_Da_BorThick);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlLab_Da_AccessBk);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlLab_Da_BorThick);
            this.CtrlGB_Ot_DData.Controls.Add(this.CtrlLab_Da_BorColor);
            this.CtrlGB_Ot_DData.Location = new System.Drawing.Point(5, 175);
            this.CtrlGB_Ot_DData.Name = "CtrlGB_Ot_DData";
            this.CtrlGB_Ot_DData.Size = new System.Drawing.Size(357, 81);
            this.CtrlGB_Ot_DData.TabIndex = 6;
            this.CtrlGB_Ot_DData.TabStop = false;
            this.CtrlGB_Ot_DData.Text = "数据栏";
            // 
            // CtrlPB_Da_RectColor
            // 
            this.CtrlPB_Da_RectColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Da_RectColor.Location = new System.Drawing.Point(288, 19);
            this.CtrlPB_Da_RectColor.Name = "CtrlPB_Da_RectColor";
            this.CtrlPB_Da_RectColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_Da_RectColor.TabIndex = 212;
            this.CtrlPB_Da_RectColor.TabStop = false;
            this.CtrlPB_Da_RectColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_Da_RectColor
            // 
            this.CtrlLab_Da_RectColor.AutoSize = true;
            this.CtrlLab_Da_RectColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Da_RectColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Da_RectColor.Location = new System.Drawing.Point(232, 23);
            this.CtrlLab_Da_RectColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Da_RectColor.Name = "CtrlLab_Da_RectColor";
            this.CtrlLab_Da_RectColor.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Da_RectColor.TabIndex = 211;
            this.CtrlLab_Da_RectColor.Text = "线框颜色";
            // 
            // CtrlPB_Da_BackColor
            // 
            this.CtrlPB_Da_BackColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Da_BackColor.Location = new System.Drawing.Point(61, 19);
            this.CtrlPB_Da_BackColor.Name = "CtrlPB_Da_BackColor";
            this.CtrlPB_Da_BackColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_Da_BackColor.TabIndex = 209;
            this.CtrlPB_Da_BackColor.TabStop = false;
            this.CtrlPB_Da_BackColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_Da_BackColor
            // 
            this.CtrlLab_Da_BackColor.AutoSize = true;
            this.CtrlLab_Da_BackColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Da_BackColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Da_BackColor.Location = new System.Drawing.Point(4, 22);
            this.CtrlLab_Da_BackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Da_BackColor.Name = "CtrlLab_Da_BackColor";
            this.CtrlLab_Da_BackColor.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_Da_BackColor.TabIndex = 208;
            this.CtrlLab_Da_BackColor.Text = "背景色";
            // 
            // CtrlPB_Da_BorColor
            // 
            this.CtrlPB_Da_BorColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Da_BorColor.Location = new System.Drawing.Point(177, 19);
            this.CtrlPB_Da_BorColor.Name = "CtrlPB_Da_BorColor";
            this.CtrlPB_Da_BorColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_Da_BorColor.TabIndex = 207;
            this.CtrlPB_Da_BorColor.TabStop = false;
            this.CtrlPB_Da_BorColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlComB_Da_BorThick
            // 
            this.CtrlComB_Da_BorThick.AllowReturn = false;
            this.CtrlComB_Da_BorThick.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle1.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle1.LineWidth = 1F;
            this.CtrlComB_Da_BorThick.BorderRenderStyle = tTextBoxBorderRenderStyle1;
            this.CtrlComB_Da_BorThick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_Da_BorThick.CheckType = ReDrawBaseControl.model.enumTBType.Int;
            this.CtrlComB_Da_BorThick.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_Da_BorThick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_Da_BorThick.Location = new System.Drawing.Point(61, 50);
            this.CtrlComB_Da_BorThick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_Da_BorThick.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_Da_BorThick.Multiline = true;
            this.CtrlComB_Da_BorThick.Name = "CtrlComB_Da_BorThick";
            this.CtrlComB_Da_BorThick.Size = new System.Drawing.Size(53, 22);
            this.CtrlComB_Da_BorThick.TabIndex = 206;
            this.CtrlComB_Da_BorThick.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_Da_BorThick.WordWrap = false;
            // 
            // CtrlLab_Da_BorThick
            // 
            this.CtrlLab_Da_BorThick.AutoSize = true;
            this.CtrlLab_Da_BorThick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Da_BorThick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Da_BorThick.Location = new System.Drawing.Point(5, 53);
            this.CtrlLab_Da_BorThick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Da_BorThick.Name = "CtrlLab_Da_BorThick";
            this.CtrlLab_Da_BorThick.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Da_BorThick.TabIndex = 205;
            this.CtrlLab_Da_BorThick.Text = "边框粗细";
            // 
            // CtrlLab_Da_BorColor
            // 
            this.CtrlLab_Da_BorColor.AutoSize = true;
            this.CtrlLab_Da_BorColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Da_BorColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Da_BorColor.Location = new System.Drawing.Point(122, 23);
            this.CtrlLab_Da_BorColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Da_BorColor.Name = "CtrlLab_Da_BorColor";
            this.CtrlLab_Da_BorColor.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Da_BorColor.TabIndex = 204;
            this.CtrlLab_Da_BorColor.Text = "边框颜色";
            // 
            // CtrlGB_Ot_DColName
            // 
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlPB_DCN_RectColor);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlLab_DCN_RectColor);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlBut_DCN_Font);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlPB_DCN_BackColor);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlLab_DCN_BackColor);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlPB_DCN_BorColor);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlComB_DCN_BorThick);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlLab_DCN_BorThick);
            this.CtrlGB_Ot_DColName.Controls.Add(this.CtrlLab_DCN_BorColor);
            this.CtrlGB_Ot_DColName.Location = new System.Drawing.Point(5, 88);
            this.CtrlGB_Ot_DColName.Name = "CtrlGB_Ot_DColName";
            this.CtrlGB_Ot_DColName.Size = new System.Drawing.Size(357, 81);
            this.CtrlGB_Ot_DColName.TabIndex = 5;
            this.CtrlGB_Ot_DColName.TabStop = false;
            this.CtrlGB_Ot_DColName.Text = "元素项栏";
            // 
            // CtrlPB_DCN_RectColor
            // 
            this.CtrlPB_DCN_RectColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_DCN_RectColor.Location = new System.Drawing.Point(288, 21);
            this.CtrlPB_DCN_RectColor.Name = "CtrlPB_DCN_RectColor";
            this.CtrlPB_DCN_RectColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_DCN_RectColor.TabIndex = 203;
            this.CtrlPB_DCN_RectColor.TabStop = false;
            this.CtrlPB_DCN_RectColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_DCN_RectColor
            // 
            this.CtrlLab_DCN_RectColor.AutoSize = true;
            this.CtrlLab_DCN_RectColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DCN_RectColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DCN_RectColor.Location = new System.Drawing.Point(232, 25);
            this.CtrlLab_DCN_RectColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DCN_RectColor.Name = "CtrlLab_DCN_RectColor";
            this.CtrlLab_DCN_RectColor.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_DCN_RectColor.TabIndex = 202;
            this.CtrlLab_DCN_RectColor.Text = "线框颜色";
            // 
            // CtrlPB_DCN_BackColor
            // 
            this.CtrlPB_DCN_BackColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_DCN_BackColor.Location = new System.Drawing.Point(61, 21);
            this.CtrlPB_DCN_BackColor.Name = "CtrlPB_DCN_BackColor";
            this.CtrlPB_DCN_BackColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_DCN_BackColor.TabIndex = 200;
            this.CtrlPB_DCN_BackColor.TabStop = false;
            this.CtrlPB_DCN_BackColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_DCN_BackColor
            // 
            this.CtrlLab_DCN_BackColor.AutoSize = true;
            this.CtrlLab_DCN_BackColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DCN_BackColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DCN_BackColor.Location = new System.Drawing.Point(6, 26);
            this.CtrlLab_DCN_BackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DCN_BackColor.Name = "CtrlLab_DCN_BackColor";
            this.CtrlLab_DCN_BackColor.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_DCN_BackColor.TabIndex = 199;
            this.CtrlLab_DCN_BackColor.Text = "背景色";
            // 
            // CtrlPB_DCN_BorColor
            // 
            this.CtrlPB_DCN_BorColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_DCN_BorColor.Location = new System.Drawing.Point(177, 19);
            this.CtrlPB_DCN_BorColor.Name = "CtrlPB_DCN_BorColor";
            this.CtrlPB_DCN_BorColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_DCN_BorColor.TabIndex = 198;
            this.CtrlPB_DCN_BorColor.TabStop = false;
            this.CtrlPB_DCN_BorColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlComB_DCN_BorThick
            // 
            this.CtrlComB_DCN_BorThick.AllowReturn = false;
            this.CtrlComB_DCN_BorThick.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle2.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle2.LineWidth = 1F;
            this.CtrlComB_DCN_BorThick.BorderRenderStyle = tTextBoxBorderRenderStyle2;
            this.CtrlComB_DCN_BorThick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_DCN_BorThick.CheckType = ReDrawBaseControl.model.enumTBType.Int;
            this.CtrlComB_DCN_BorThick.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_DCN_BorThick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_DCN_BorThick.Location = new System.Drawing.Point(61, 52);
            this.CtrlComB_DCN_BorThick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_DCN_BorThick.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_DCN_BorThick.Multiline = true;
            this.CtrlComB_DCN_BorThick.Name = "CtrlComB_DCN_BorThick";
            this.CtrlComB_DCN_BorThick.Size = new System.Drawing.Size(53, 22);
            this.CtrlComB_DCN_BorThick.TabIndex = 197;
            this.CtrlComB_DCN_BorThick.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_DCN_BorThick.WordWrap = false;
            // 
            // CtrlLab_DCN_BorThick
            // 
            this.CtrlLab_DCN_BorThick.AutoSize = true;
            this.CtrlLab_DCN_BorThick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DCN_BorThick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DCN_BorThick.Location = new System.Drawing.Point(4, 56);
            this.CtrlLab_DCN_BorThick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DCN_BorThick.Name = "CtrlLab_DCN_BorThick";
            this.CtrlLab_DCN_BorThick.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_DCN_BorThick.TabIndex = 196;
            this.CtrlLab_DCN_BorThick.Text = "边框粗细";
            // 
            // CtrlLab_DCN_BorColor
            // 
            this.CtrlLab_DCN_BorColor.AutoSize = true;
            this.CtrlLab_DCN_BorColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DCN_BorColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DCN_BorColor.Location = new System.Drawing.Point(122, 23);
            this.CtrlLab_DCN_BorColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DCN_BorColor.Name = "CtrlLab_DCN_BorColor";
            this.CtrlLab_DCN_BorColor.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_DCN_BorColor.TabIndex = 195;
            this.CtrlLab_DCN_BorColor.Text = "边框颜色";
            // 
            // CtrlGB_Ot_DTitle
            // 
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlPB_DT_RectColor);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlLab_DT_RectColor);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlBut_DT_Font);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlPB_DT_BackColor);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlLab_DT_BackColor);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlPB_DT_BorColor);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlComB_DT_BorThick);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlLab_DT_BorThick);
            this.CtrlGB_Ot_DTitle.Controls.Add(this.CtrlLab_DT_BorColor);
            this.CtrlGB_Ot_DTitle.Location = new System.Drawing.Point(6, 6);
            this.CtrlGB_Ot_DTitle.Name = "CtrlGB_Ot_DTitle";
            this.CtrlGB_Ot_DTitle.Size = new System.Drawing.Size(356, 80);
            this.CtrlGB_Ot_DTitle.TabIndex = 4;
            this.CtrlGB_Ot_DTitle.TabStop = false;
            this.CtrlGB_Ot_DTitle.Text = "数据标题栏";
            // 
            // CtrlPB_DT_RectColor
            // 
            this.CtrlPB_DT_RectColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_DT_RectColor.Location = new System.Drawing.Point(287, 19);
            this.CtrlPB_DT_RectColor.Name = "CtrlPB_DT_RectColor";
            this.CtrlPB_DT_RectColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_DT_RectColor.TabIndex = 194;
            this.CtrlPB_DT_RectColor.TabStop = false;
            this.CtrlPB_DT_RectColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_DT_RectColor
            // 
            this.CtrlLab_DT_RectColor.AutoSize = true;
            this.CtrlLab_DT_RectColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DT_RectColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DT_RectColor.Location = new System.Drawing.Point(234, 23);
            this.CtrlLab_DT_RectColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DT_RectColor.Name = "CtrlLab_DT_RectColor";
            this.CtrlLab_DT_RectColor.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_DT_RectColor.TabIndex = 193;
            this.CtrlLab_DT_RectColor.Text = "线框颜色";
            // 
            // CtrlPB_DT_BackColor
            // 
            this.CtrlPB_DT_BackColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_DT_BackColor.Location = new System.Drawing.Point(60, 19);
            this.CtrlPB_DT_BackColor.Name = "CtrlPB_DT_BackColor";
            this.CtrlPB_DT_BackColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_DT_BackColor.TabIndex = 191;
            this.CtrlPB_DT_BackColor.TabStop = false;
            this.CtrlPB_DT_BackColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_DT_BackColor
            // 
            this.CtrlLab_DT_BackColor.AutoSize = true;
            this.CtrlLab_DT_BackColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DT_BackColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DT_BackColor.Location = new System.Drawing.Point(4, 21);
            this.CtrlLab_DT_BackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DT_BackColor.Name = "CtrlLab_DT_BackColor";
            this.CtrlLab_DT_BackColor.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_DT_BackColor.TabIndex = 190;
            this.CtrlLab_DT_BackColor.Text = "背景色";
            // 
            // CtrlPB_DT_BorColor
            // 
            this.CtrlPB_DT_BorColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_DT_BorColor.Location = new System.Drawing.Point(176, 19);
            this.CtrlPB_DT_BorColor.Name = "CtrlPB_DT_BorColor";
            this.CtrlPB_DT_BorColor.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_DT_BorColor.TabIndex = 188;
            this.CtrlPB_DT_BorColor.TabStop = false;
            this.CtrlPB_DT_BorColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlComB_DT_BorThick
            // 
            this.CtrlComB_DT_BorThick.AllowReturn = false;
            this.CtrlComB_DT_BorThick.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle3.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle3.LineWidth = 1F;
            this.CtrlComB_DT_BorThick.BorderRenderStyle = tTextBoxBorderRenderStyle3;
            this.CtrlComB_DT_BorThick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_DT_BorThick.CheckType = ReDrawBaseControl.model.enumTBType.Int;
            this.CtrlComB_DT_BorThick.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_DT_BorThick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_DT_BorThick.Location = new System.Drawing.Point(60, 49);
            this.CtrlComB_DT_BorThick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_DT_BorThick.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_DT_BorThick.Multiline = true;
            this.CtrlComB_DT_BorThick.Name = "CtrlComB_DT_BorThick";
            this.CtrlComB_DT_BorThick.Size = new System.Drawing.Size(53, 22);
            this.CtrlComB_DT_BorThick.TabIndex = 187;
            this.CtrlComB_DT_BorThick.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_DT_BorThick.WordWrap = false;
            // 
            // CtrlLab_DT_BorThick
            // 
            this.CtrlLab_DT_BorThick.AutoSize = true;
            this.CtrlLab_DT_BorThick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DT_BorThick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DT_BorThick.Location = new System.Drawing.Point(4, 53);
            this.CtrlLab_DT_BorThick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DT_BorThick.Name = "CtrlLab_DT_BorThick";
            this.CtrlLab_DT_BorThick.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_DT_BorThick.TabIndex = 184;
            this.CtrlLab_DT_BorThick.Text = "边框粗细";
            // 
            // CtrlLab_DT_BorColor
            // 
            this.CtrlLab_DT_BorColor.AutoSize = true;
            this.CtrlLab_DT_BorColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_DT_BorColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_DT_BorColor.Location = new System.Drawing.Point(118, 22);
            this.CtrlLab_DT_BorColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_DT_BorColor.Name = "CtrlLab_DT_BorColor";
            this.CtrlLab_DT_BorColor.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_DT_BorColor.TabIndex = 183;
            this.CtrlLab_DT_BorColor.Text = "边框颜色";
            // 
            // CtrlRB_Ot_SameType
            // 
            this.CtrlRB_Ot_SameType.AutoSize = true;
            this.CtrlRB_Ot_SameType.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_Ot_SameType.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_Ot_SameType.Location = new System.Drawing.Point(127, 257);
            this.CtrlRB_Ot_SameType.Name = "CtrlRB_Ot_SameType";
            this.CtrlRB_Ot_SameType.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_Ot_SameType.SelImg")));
            this.CtrlRB_Ot_SameType.Size = new System.Drawing.Size(119, 16);
            this.CtrlRB_Ot_SameType.TabIndex = 188;
            this.CtrlRB_Ot_SameType.Text = "作用到同类型栏目";
            this.CtrlRB_Ot_SameType.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_Ot_SameType.UnSelImg")));
            this.CtrlRB_Ot_SameType.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_Ot_OnlyOne
            // 
            this.CtrlRB_Ot_OnlyOne.AutoSize = true;
            this.CtrlRB_Ot_OnlyOne.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_Ot_OnlyOne.Checked = true;
            this.CtrlRB_Ot_OnlyOne.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_Ot_OnlyOne.Location = new System.Drawing.Point(13, 257);
            this.CtrlRB_Ot_OnlyOne.Name = "CtrlRB_Ot_OnlyOne";
            this.CtrlRB_Ot_OnlyOne.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_Ot_OnlyOne.SelImg")));
            this.CtrlRB_Ot_OnlyOne.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_Ot_OnlyOne.TabIndex = 187;
            this.CtrlRB_Ot_OnlyOne.TabStop = true;
            this.CtrlRB_Ot_OnlyOne.Text = "作用到单个栏目";
            this.CtrlRB_Ot_OnlyOne.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_Ot_OnlyOne.UnSelImg")));
            this.CtrlRB_Ot_OnlyOne.UseVisualStyleBackColor = true;
            // 
            // CtrlTP_Op_EleItems
            // 
            this.CtrlTP_Op_EleItems.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlTP_Op_EleItems.Controls.Add(this.CtrlCLB_EI_Items);
            this.CtrlTP_Op_EleItems.Controls.Add(this.CtrlRB_EI_AllData);
            this.CtrlTP_Op_EleItems.Controls.Add(this.CtrlBut_Up);
            this.CtrlTP_Op_EleItems.Controls.Add(this.CtrlRB_EI_SameType);
            this.CtrlTP_Op_EleItems.Controls.Add(this.CtrlBut_Dn);
            this.CtrlTP_Op_EleItems.Controls.Add(this.CtrlRB_EI_OnlyOne);
            this.CtrlTP_Op_EleItems.ImageIndex = 2;
            this.CtrlTP_Op_EleItems.Location = new System.Drawing.Point(4, 29);
            this.CtrlTP_Op_EleItems.Name = "CtrlTP_Op_EleItems";
            this.CtrlTP_Op_EleItems.Padding = new System.Windows.Forms.Padding(3);
            this.CtrlTP_Op_EleItems.Size = new System.Drawing.Size(370, 274);
            this.CtrlTP_Op_EleItems.TabIndex = 4;
            // 
            // CtrlCLB_EI_Items
            // 
            this.CtrlCLB_EI_Items.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlCLB_EI_Items.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CtrlCLB_EI_Items.ForeColor = System.Drawing.Color.Black;
            this.CtrlCLB_EI_Items.FormattingEnabled = true;
            this.CtrlCLB_EI_Items.Location = new System.Drawing.Point(6, 6);
            this.CtrlCLB_EI_Items.Name = "CtrlCLB_EI_Items";
            this.CtrlCLB_EI_Items.Size = new System.Drawing.Size(215, 246);
            this.CtrlCLB_EI_Items.TabIndex = 0;
            // 
            // CtrlRB_EI_AllData
            // 
            this.CtrlRB_EI_AllData.AutoSize = true;
            this.CtrlRB_EI_AllData.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_EI_AllData.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_EI_AllData.Location = new System.Drawing.Point(251, 257);
            this.CtrlRB_EI_AllData.Name = "CtrlRB_EI_AllData";
            this.CtrlRB_EI_AllData.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_EI_AllData.SelImg")));
            this.CtrlRB_EI_AllData.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_EI_AllData.TabIndex = 181;
            this.CtrlRB_EI_AllData.Text = "作用到所有数据";
            this.CtrlRB_EI_AllData.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_EI_AllData.UnSelImg")));
            this.CtrlRB_EI_AllData.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_EI_SameType
            // 
            this.CtrlRB_EI_SameType.AutoSize = true;
            this.CtrlRB_EI_SameType.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_EI_SameType.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_EI_SameType.Location = new System.Drawing.Point(127, 257);
            this.CtrlRB_EI_SameType.Name = "CtrlRB_EI_SameType";
            this.CtrlRB_EI_SameType.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_EI_SameType.SelImg")));
            this.CtrlRB_EI_SameType.Size = new System.Drawing.Size(119, 16);
            this.CtrlRB_EI_SameType.TabIndex = 180;
            this.CtrlRB_EI_SameType.Text = "作用到同类型栏目";
            this.CtrlRB_EI_SameType.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_EI_SameType.UnSelImg")));
            this.CtrlRB_EI_SameType.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_EI_OnlyOne
            // 
            this.CtrlRB_EI_OnlyOne.AutoSize = true;
            this.CtrlRB_EI_OnlyOne.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_EI_OnlyOne.Checked = true;
            this.CtrlRB_EI_OnlyOne.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_EI_OnlyOne.Location = new System.Drawing.Point(13, 257);
            this.CtrlRB_EI_OnlyOne.Name = "CtrlRB_EI_OnlyOne";
            this.CtrlRB_EI_OnlyOne.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_EI_OnlyOne.SelImg")));
            this.CtrlRB_EI_OnlyOne.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_EI_OnlyOne.TabIndex = 179;
            this.CtrlRB_EI_OnlyOne.TabStop = true;
            this.CtrlRB_EI_OnlyOne.Text = "作用到单个栏目";
            this.CtrlRB_EI_OnlyOne.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_EI_OnlyOne.UnSelImg")));
            this.CtrlRB_EI_OnlyOne.UseVisualStyleBackColor = true;
            // 
            // CtrlTP_Op_FormStyle
            // 
            this.CtrlTP_Op_FormStyle.BackColor = System.Drawing.SystemColors.Control;
            this.CtrlTP_Op_FormStyle.Controls.Add(this.CtrlRB_FS_AllData);
            this.CtrlTP_Op_FormStyle.Controls.Add(this.CtrlRB_FS_SameType);
            this.CtrlTP_Op_FormStyle.Controls.Add(this.CtrlRB_FS_OnlyOne);
            this.CtrlTP_Op_FormStyle.Controls.Add(this.CtrlGB_FS_StyleScan);
            this.CtrlTP_Op_FormStyle.Controls.Add(this.CtrlPB_FS_StyleImg);
            this.CtrlTP_Op_FormStyle.ImageIndex = 1;
            this.CtrlTP_Op_FormStyle.Location = new System.Drawing.Point(4, 29);
            this.CtrlTP_Op_FormStyle.Margin = new System.Windows.Forms.Padding(0);
            this.CtrlTP_Op_FormStyle.Name = "CtrlTP_Op_FormStyle";
            this.CtrlTP_Op_FormStyle.Size = new System.Drawing.Size(370, 274);
            this.CtrlTP_Op_FormStyle.TabIndex = 3;
            // 
            // CtrlRB_FS_AllData
            // 
            this.CtrlRB_FS_AllData.AutoSize = true;
            this.CtrlRB_FS_AllData.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FS_AllData.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FS_AllData.Location = new System.Drawing.Point(251, 257);
            this.CtrlRB_FS_AllData.Name = "CtrlRB_FS_AllData";
            this.CtrlRB_FS_AllData.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FS_AllData.SelImg")));
            this.CtrlRB_FS_AllData.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_FS_AllData.TabIndex = 186;
            this.CtrlRB_FS_AllData.Text = "作用到所有数据";
            this.CtrlRB_FS_AllData.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FS_AllData.UnSelImg")));
            this.CtrlRB_FS_AllData.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_FS_SameType
            // 
            this.CtrlRB_FS_SameType.AutoSize = true;
            this.CtrlRB_FS_SameType.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FS_SameType.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FS_SameType.Location = new System.Drawing.Point(127, 257);
            this.CtrlRB_FS_SameType.Name = "CtrlRB_FS_SameType";
            this.CtrlRB_FS_SameType.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FS_SameType.SelImg")));
            this.CtrlRB_FS_SameType.Size = new System.Drawing.Size(119, 16);
            this.CtrlRB_FS_SameType.TabIndex = 185;
            this.CtrlRB_FS_SameType.Text = "作用到同类型栏目";
            this.CtrlRB_FS_SameType.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FS_SameType.UnSelImg")));
            this.CtrlRB_FS_SameType.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_FS_OnlyOne
            // 
            this.CtrlRB_FS_OnlyOne.AutoSize = true;
            this.CtrlRB_FS_OnlyOne.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FS_OnlyOne.Checked = true;
            this.CtrlRB_FS_OnlyOne.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FS_OnlyOne.Location = new System.Drawing.Point(13, 257);
            this.CtrlRB_FS_OnlyOne.Name = "CtrlRB_FS_OnlyOne";
            this.CtrlRB_FS_OnlyOne.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FS_OnlyOne.SelImg")));
            this.CtrlRB_FS_OnlyOne.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_FS_OnlyOne.TabIndex = 184;
            this.CtrlRB_FS_OnlyOne.TabStop = true;
            this.CtrlRB_FS_OnlyOne.Text = "作用到单个栏目";
            this.CtrlRB_FS_OnlyOne.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FS_OnlyOne.UnSelImg")));
            this.CtrlRB_FS_OnlyOne.UseVisualStyleBackColor = true;
            // 
            // CtrlGB_FS_StyleScan
            // 
            this.CtrlGB_FS_StyleScan.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlGB_FS_StyleScan.Controls.Add(this.CtrlRB_SS_Style4);
            this.CtrlGB_FS_StyleScan.Controls.Add(this.CtrlRB_SS_Style3);
            this.CtrlGB_FS_StyleScan.Controls.Add(this.CtrlRB_SS_Style2);
            this.CtrlGB_FS_StyleScan.Controls.Add(this.CtrlRB_SS_Style1);
            this.CtrlGB_FS_StyleScan.Location = new System.Drawing.Point(6, 6);
            this.CtrlGB_FS_StyleScan.Name = "CtrlGB_FS_StyleScan";
            this.CtrlGB_FS_StyleScan.Size = new System.Drawing.Size(356, 44);
            this.CtrlGB_FS_StyleScan.TabIndex = 2;
            this.CtrlGB_FS_StyleScan.TabStop = false;
            this.CtrlGB_FS_StyleScan.Text = "样式预览";
            // 
            // CtrlRB_SS_Style4
            // 
            this.CtrlRB_SS_Style4.AutoSize = true;
            this.CtrlRB_SS_Style4.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_SS_Style4.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_SS_Style4.Location = new System.Drawing.Point(235, 20);
            this.CtrlRB_SS_Style4.Name = "CtrlRB_SS_Style4";
            this.CtrlRB_SS_Style4.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style4.SelImg")));
            this.CtrlRB_SS_Style4.Size = new System.Drawing.Size(53, 16);
            this.CtrlRB_SS_Style4.TabIndex = 3;
            this.CtrlRB_SS_Style4.Text = "样式4";
            this.CtrlRB_SS_Style4.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style4.UnSelImg")));
            this.CtrlRB_SS_Style4.UseVisualStyleBackColor = true;
            this.CtrlRB_SS_Style4.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // CtrlRB_SS_Style3
            // 
            this.CtrlRB_SS_Style3.AutoSize = true;
            this.CtrlRB_SS_Style3.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_SS_Style3.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_SS_Style3.Location = new System.Drawing.Point(159, 20);
            this.CtrlRB_SS_Style3.Name = "CtrlRB_SS_Style3";
            this.CtrlRB_SS_Style3.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style3.SelImg")));
            this.CtrlRB_SS_Style3.Size = new System.Drawing.Size(53, 16);
            this.CtrlRB_SS_Style3.TabIndex = 2;
            this.CtrlRB_SS_Style3.Text = "样式3";
            this.CtrlRB_SS_Style3.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style3.UnSelImg")));
            this.CtrlRB_SS_Style3.UseVisualStyleBackColor = true;
            this.CtrlRB_SS_Style3.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // CtrlRB_SS_Style2
            // 
            this.CtrlRB_SS_Style2.AutoSize = true;
            this.CtrlRB_SS_Style2.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_SS_Style2.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_SS_Style2.Location = new System.Drawing.Point(84, 20);
            this.CtrlRB_SS_Style2.Name = "CtrlRB_SS_Style2";
            this.CtrlRB_SS_Style2.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style2.SelImg")));
            this.CtrlRB_SS_Style2.Size = new System.Drawing.Size(53, 16);
            this.CtrlRB_SS_Style2.TabIndex = 1;
            this.CtrlRB_SS_Style2.Text = "样式2";
            this.CtrlRB_SS_Style2.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style2.UnSelImg")));
            this.CtrlRB_SS_Style2.UseVisualStyleBackColor = true;
            this.CtrlRB_SS_Style2.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // CtrlRB_SS_Style1
            // 
            this.CtrlRB_SS_Style1.AutoSize = true;
            this.CtrlRB_SS_Style1.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_SS_Style1.Checked = true;
            this.CtrlRB_SS_Style1.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_SS_Style1.Location = new System.Drawing.Point(14, 20);
            this.CtrlRB_SS_Style1.Name = "CtrlRB_SS_Style1";
            this.CtrlRB_SS_Style1.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style1.SelImg")));
            this.CtrlRB_SS_Style1.Size = new System.Drawing.Size(53, 16);
            this.CtrlRB_SS_Style1.TabIndex = 0;
            this.CtrlRB_SS_Style1.TabStop = true;
            this.CtrlRB_SS_Style1.Text = "样式1";
            this.CtrlRB_SS_Style1.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_SS_Style1.UnSelImg")));
            this.CtrlRB_SS_Style1.UseVisualStyleBackColor = true;
            this.CtrlRB_SS_Style1.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
            // 
            // CtrlPB_FS_StyleImg
            // 
            this.CtrlPB_FS_StyleImg.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlPB_FS_StyleImg.Location = new System.Drawing.Point(6, 54);
            this.CtrlPB_FS_StyleImg.Name = "CtrlPB_FS_StyleImg";
            this.CtrlPB_FS_StyleImg.Size = new System.Drawing.Size(356, 200);
            this.CtrlPB_FS_StyleImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.CtrlPB_FS_StyleImg.TabIndex = 183;
            this.CtrlPB_FS_StyleImg.TabStop = false;
            // 
            // CtrlTP_Op_FormAppear
            // 
            this.CtrlTP_Op_FormAppear.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlTP_Op_FormAppear.Controls.Add(this.groupBox1);
            this.CtrlTP_Op_FormAppear.Controls.Add(this.CtrlRB_FA_AllData);
            this.CtrlTP_Op_FormAppear.Controls.Add(this.CtrlRB_FA_SameType);
            this.CtrlTP_Op_FormAppear.Controls.Add(this.CtrlRB_FA_OnlyOne);
            this.CtrlTP_Op_FormAppear.ImageIndex = 0;
            this.CtrlTP_Op_FormAppear.Location = new System.Drawing.Point(4, 29);
            this.CtrlTP_Op_FormAppear.Margin = new System.Windows.Forms.Padding(0);
            this.CtrlTP_Op_FormAppear.Name = "CtrlTP_Op_FormAppear";
            this.CtrlTP_Op_FormAppear.Size = new System.Drawing.Size(370, 274);
            this.CtrlTP_Op_FormAppear.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CtrlComB_Bo_Thick);
            this.groupBox1.Controls.Add(this.CtrlLab_Bo_Style);
            this.groupBox1.Controls.Add(this.CtrlPB_Bo_Color);
            this.groupBox1.Controls.Add(this.CtrlLab_Bo_Thick);
            this.groupBox1.Controls.Add(this.CtrlComB_BS_Eval);
            this.groupBox1.Controls.Add(this.CtrlLab_BS_Eval);
            this.groupBox1.Controls.Add(this.CtrlLab_Bo_Color);
            this.groupBox1.Controls.Add(this.CtrlComB_Bo_Style);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(356, 95);
            this.groupBox1.TabIndex = 193;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表格外观";
            // 
            // CtrlComB_Bo_Thick
            // 
            this.CtrlComB_Bo_Thick.AllowReturn = false;
            this.CtrlComB_Bo_Thick.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle4.LineColor = System.Drawing.Color.FromArgb(124, 124, 124);
            tTextBoxBorderRenderStyle4.LineWidth = 1F;
            this.CtrlComB_Bo_Thick.BorderRenderStyle = tTextBoxBorderRenderStyle4;
            this.CtrlComB_Bo_Thick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_Bo_Thick.CheckType = ReDrawBaseControl.model.enumTBType.Int;
            this.CtrlComB_Bo_Thick.ForeColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_Bo_Thick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_Bo_Thick.Location = new System.Drawing.Point(65, 18);
            this.CtrlComB_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_Bo_Thick.ModifiableColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.CtrlComB_Bo_Thick.Multiline = true;
            this.CtrlComB_Bo_Thick.Name = "CtrlComB_Bo_Thick";
            this.CtrlComB_Bo_Thick.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_Bo_Thick.TabIndex = 187;
            this.CtrlComB_Bo_Thick.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlComB_Bo_Thick.WordWrap = false;
            // 
            // CtrlLab_Bo_Style
            // 
            this.CtrlLab_Bo_Style.AutoSize = true;
            this.CtrlLab_Bo_Style.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Style.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Style.Location = new System.Drawing.Point(8, 50);
            this.CtrlLab_Bo_Style.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Style.Name = "CtrlLab_Bo_Style";
            this.CtrlLab_Bo_Style.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Bo_Style.TabIndex = 185;
            this.CtrlLab_Bo_Style.Text = "边框风格";
            // 
            // CtrlPB_Bo_Color
            // 
            this.CtrlPB_Bo_Color.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Bo_Color.Location = new System.Drawing.Point(243, 18);
            this.CtrlPB_Bo_Color.Name = "CtrlPB_Bo_Color";
            this.CtrlPB_Bo_Color.Size = new System.Drawing.Size(88, 20);
            this.CtrlPB_Bo_Color.TabIndex = 188;
            this.CtrlPB_Bo_Color.TabStop = false;
            this.CtrlPB_Bo_Color.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlLab_Bo_Thick
            // 
            this.CtrlLab_Bo_Thick.AutoSize = true;
            this.CtrlLab_Bo_Thick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Thick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Thick.Location = new System.Drawing.Point(8, 21);
            this.CtrlLab_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Thick.Name = "CtrlLab_Bo_Thick";
            this.CtrlLab_Bo_Thick.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Bo_Thick.TabIndex = 184;
            this.CtrlLab_Bo_Thick.Text = "边框粗细";
            // 
            // CtrlLab_BS_Eval
            // 
            this.CtrlLab_BS_Eval.AutoSize = true;
            this.CtrlLab_BS_Eval.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_Eval.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_Eval.Location = new System.Drawing.Point(185, 53);
            this.CtrlLab_BS_Eval.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_Eval.Name = "CtrlLab_BS_Eval";
            this.CtrlLab_BS_Eval.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_BS_Eval.TabIndex = 108;
            this.CtrlLab_BS_Eval.Text = "评定项";
            // 
            // CtrlLab_Bo_Color
            // 
            this.CtrlLab_Bo_Color.AutoSize = true;
            this.CtrlLab_Bo_Color.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Color.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Color.Location = new System.Drawing.Point(185, 21);
            this.CtrlLab_Bo_Color.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Color.Name = "CtrlLab_Bo_Color";
            this.CtrlLab_Bo_Color.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Bo_Color.TabIndex = 183;
            this.CtrlLab_Bo_Color.Text = "边框颜色";
            // 
            // CtrlRB_FA_AllData
            // 
            this.CtrlRB_FA_AllData.AutoSize = true;
            this.CtrlRB_FA_AllData.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FA_AllData.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FA_AllData.Location = new System.Drawing.Point(251, 257);
            this.CtrlRB_FA_AllData.Name = "CtrlRB_FA_AllData";
            this.CtrlRB_FA_AllData.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FA_AllData.SelImg")));
            this.CtrlRB_FA_AllData.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_FA_AllData.TabIndex = 192;
            this.CtrlRB_FA_AllData.Text = "作用到所有数据";
            this.CtrlRB_FA_AllData.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FA_AllData.UnSelImg")));
            this.CtrlRB_FA_AllData.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_FA_SameType
            // 
            this.CtrlRB_FA_SameType.AutoSize = true;
            this.CtrlRB_FA_SameType.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FA_SameType.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FA_SameType.Location = new System.Drawing.Point(127, 257);
            this.CtrlRB_FA_SameType.Name = "CtrlRB_FA_SameType";
            this.CtrlRB_FA_SameType.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FA_SameType.SelImg")));
            this.CtrlRB_FA_SameType.Size = new System.Drawing.Size(119, 16);
            this.CtrlRB_FA_SameType.TabIndex = 191;
            this.CtrlRB_FA_SameType.Text = "作用到同类型栏目";
            this.CtrlRB_FA_SameType.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FA_SameType.UnSelImg")));
            this.CtrlRB_FA_SameType.UseVisualStyleBackColor = true;
            // 
            // CtrlRB_FA_OnlyOne
            // 
            this.CtrlRB_FA_OnlyOne.AutoSize = true;
            this.CtrlRB_FA_OnlyOne.BorderBgColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.CtrlRB_FA_OnlyOne.Checked = true;
            this.CtrlRB_FA_OnlyOne.FontColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.CtrlRB_FA_OnlyOne.Location = new System.Drawing.Point(13, 257);
            this.CtrlRB_FA_OnlyOne.Name = "CtrlRB_FA_OnlyOne";
            this.CtrlRB_FA_OnlyOne.SelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FA_OnlyOne.SelImg")));
            this.CtrlRB_FA_OnlyOne.Size = new System.Drawing.Size(107, 16);
            this.CtrlRB_FA_OnlyOne.TabIndex = 190;
            this.CtrlRB_FA_OnlyOne.TabStop = true;
            this.CtrlRB_FA_OnlyOne.Text = "作用到单个栏目";
            this.CtrlRB_FA_OnlyOne.UnSelImg = ((System.Drawing.Image)(resources.GetObject("CtrlRB_FA_OnlyOne.UnSelImg")));
            this.CtrlRB_FA_OnlyOne.UseVisualStyleBackColor = true;
            // 
            // CtrlTP_Operate
            // 
            this.CtrlTP_Operate.Controls.Add(this.CtrlTP_Op_FormAppear);
            this.CtrlTP_Operate.Controls.Add(this.CtrlTP_Op_FormStyle);
            this.CtrlTP_Operate.Controls.Add(this.CtrlTP_Op_EleItems);
            this.CtrlTP_Operate.Controls.Add(this.CtrlTP_Op_Others);
            this.CtrlTP_Operate.ImageList = this.CtrlImageList_TabControl;
            this.CtrlTP_Operate.ItemSize = new System.Drawing.Size(80, 25);
            this.CtrlTP_Operate.Location = new System.Drawing.Point(-6, 2);
            this.CtrlTP_Operate.Margin = new System.Windows.Forms.Padding(0);
            this.CtrlTP_Operate.Name = "CtrlTP_Operate";
            this.CtrlTP_Operate.SelectedIndex = 0;
            this.CtrlTP_Operate.Size = new System.Drawing.Size(378, 307);
            this.CtrlTP_Operate.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.CtrlTP_Operate.TabIndex = 182;
            this.CtrlTP_Operate.SelectedIndexChanged += new System.EventHandler(this.CtrlTP_Operate_SelIndexChanged);
            // 
            // CtrlComB_BS_Eval
            // 
            this.CtrlComB_BS_Eval.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_BS_Eval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_BS_Eval.FormattingEnabled = true;
            this.CtrlComB_BS_Eval.IsShowText = false;
            this.CtrlComB_BS_Eval.ItemHeight = 22;
            this.CtrlComB_BS_Eval.Location = new System.Drawing.Point(243, 50);
            this.CtrlComB_BS_Eval.Name = "CtrlComB_BS_Eval";
            this.CtrlComB_BS_Eval.Size = new System.Drawing.Size(88, 28);
            this.CtrlComB_BS_Eval.TabIndex = 189;
            // 
            // CtrlComB_Bo_Style
            // 
            this.CtrlComB_Bo_Style.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_Bo_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_Bo_Style.FormattingEnabled = true;
            this.CtrlComB_Bo_Style.IsShowText = true;
            this.CtrlComB_Bo_Style.ItemHeight = 22;
            this.CtrlComB_Bo_Style.Location = new System.Drawing.Point(66, 50);
            this.CtrlComB_Bo_Style.Name = "CtrlComB_Bo_Style";
            this.CtrlComB_Bo_Style.Size = new System.Drawing.Size(82, 28);
            this.CtrlComB_Bo_Style.TabIndex = 189;
            // 
            // CtrlLab_Da_AccessBk
            // 
            this.CtrlLab_Da_AccessBk.AutoSize = true;
            this.CtrlLab_Da_AccessBk.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Da_AccessBk.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Da_AccessBk.Location = new System.Drawing.Point(122, 54);
            this.CtrlLab_Da_AccessBk.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Da_AccessBk.Name = "CtrlLab_Da_AccessBk";
            this.CtrlLab_Da_AccessBk.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Da_AccessBk.TabIndex = 204;
            this.CtrlLab_Da_AccessBk.Text = "评定背景";
            // 
            // CtrlPB_Da_AccessBK
            // 
            this.CtrlPB_Da_AccessBK.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Da_AccessBK.Location = new System.Drawing.Point(177, 50);
            this.CtrlPB_Da_AccessBK.Name = "CtrlPB_Da_AccessBK";
            this.CtrlPB_Da_AccessBK.Size = new System.Drawing.Size(53, 20);
            this.CtrlPB_Da_AccessBK.TabIndex = 207;
            this.CtrlPB_Da_AccessBK.TabStop = false;
            this.CtrlPB_Da_AccessBK.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // Form_DataInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(232, 233, 237);
            this.ClientSize = new System.Drawing.Size(365, 343);
            this.Controls.Add(this.CtrlBut_Si_ResetDefItems);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CtrlTP_Operate);
            this.Controls.Add(this.CtrlBut_Out);
            this.Controls.Add(this.CtrlBut_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DataInfo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据栏修改";
            this.Load += new System.EventHandler(this.Form_DataInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.CtrlTP_Op_Others.ResumeLayout(false);
            this.CtrlTP_Op_Others.PerformLayout();
            this.CtrlGB_Ot_DData.ResumeLayout(false);
            this.CtrlGB_Ot_DData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_RectColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_BackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_BorColor)).EndInit();
            this.CtrlGB_Ot_DColName.ResumeLayout(false);
            this.CtrlGB_Ot_DColName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DCN_RectColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DCN_BackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DCN_BorColor)).EndInit();
            this.CtrlGB_Ot_DTitle.ResumeLayout(false);
            this.CtrlGB_Ot_DTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DT_RectColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DT_BackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_DT_BorColor)).EndInit();
            this.CtrlTP_Op_EleItems.ResumeLayout(false);
            this.CtrlTP_Op_EleItems.PerformLayout();
            this.CtrlTP_Op_FormStyle.ResumeLayout(false);
            this.CtrlTP_Op_FormStyle.PerformLayout();
            this.CtrlGB_FS_StyleScan.ResumeLayout(false);
            this.CtrlGB_FS_StyleScan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_FS_StyleImg)).EndInit();
            this.CtrlTP_Op_FormAppear.ResumeLayout(false);
            this.CtrlTP_Op_FormAppear.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Bo_Color)).EndInit();
            this.CtrlTP_Operate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Da_AccessBK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColorDialog CtrlCD_GetColor;
        private System.Windows.Forms.FontDialog CtrlFD_FontSet;
        private System.Windows.Forms.GroupBox groupBox2;
        public ReDrawBaseControl.CustomButton CtrlBut_Out;
        public ReDrawBaseControl.CustomButton CtrlBut_OK;
        public System.Windows.Forms.ImageList CtrlImageList_TabControl;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
        private ReDrawBaseControl.CustomButton CtrlBut_Si_ResetDefItems;
        private System.Windows.Forms.TabPage CtrlTP_Op_Others;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_Ot_AllData;
        private System.Windows.Forms.GroupBox CtrlGB_Ot_DData;
        private System.Windows.Forms.PictureBox CtrlPB_Da_RectColor;
        public System.Windows.Forms.Label CtrlLab_Da_RectColor;
        public ReDrawBaseControl.CustomButton CtrlBut_Da_Font;
        private System.Windows.Forms.PictureBox CtrlPB_Da_BackColor;
        public System.Windows.Forms.Label CtrlLab_Da_BackColor;
        private System.Windows.Forms.PictureBox CtrlPB_Da_BorColor;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Da_BorThick;
        public System.Windows.Forms.Label CtrlLab_Da_BorThick;
        public System.Windows.Forms.Label CtrlLab_Da_BorColor;
        private System.Windows.Forms.GroupBox CtrlGB_Ot_DColName;
        private System.Windows.Forms.PictureBox CtrlPB_DCN_RectColor;
        public System.Windows.Forms.Label CtrlLab_DCN_RectColor;
        public ReDrawBaseControl.CustomButton CtrlBut_DCN_Font;
        private System.Windows.Forms.PictureBox CtrlPB_DCN_BackColor;
        public System.Windows.Forms.Label CtrlLab_DCN_BackColor;
        private System.Windows.Forms.PictureBox CtrlPB_DCN_BorColor;
        public ReDrawBaseControl.CustomTextBox CtrlComB_DCN_BorThick;
        public System.Windows.Forms.Label CtrlLab_DCN_BorThick;
        public System.Windows.Forms.Label CtrlLab_DCN_BorColor;
        private System.Windows.Forms.GroupBox CtrlGB_Ot_DTitle;
        private System.Windows.Forms.PictureBox CtrlPB_DT_RectColor;
        public System.Windows.Forms.Label CtrlLab_DT_RectColor;
        public ReDrawBaseControl.CustomButton CtrlBut_DT_Font;
        private System.Windows.Forms.PictureBox CtrlPB_DT_BackColor;
        public System.Windows.Forms.Label CtrlLab_DT_BackColor;
        private System.Windows.Forms.PictureBox CtrlPB_DT_BorColor;
        public ReDrawBaseControl.CustomTextBox CtrlComB_DT_BorThick;
        public System.Windows.Forms.Label CtrlLab_DT_BorThick;
        public System.Windows.Forms.Label CtrlLab_DT_BorColor;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_Ot_SameType;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_Ot_OnlyOne;
        private System.Windows.Forms.TabPage CtrlTP_Op_EleItems;
        private System.Windows.Forms.CheckedListBox CtrlCLB_EI_Items;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_EI_AllData;
        private ReDrawBaseControl.CustomButton CtrlBut_Up;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_EI_SameType;
        private ReDrawBaseControl.CustomButton CtrlBut_Dn;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_EI_OnlyOne;
        private System.Windows.Forms.TabPage CtrlTP_Op_FormStyle;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FS_AllData;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FS_SameType;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FS_OnlyOne;
        private System.Windows.Forms.GroupBox CtrlGB_FS_StyleScan;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_SS_Style4;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_SS_Style3;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_SS_Style2;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_SS_Style1;
        private System.Windows.Forms.PictureBox CtrlPB_FS_StyleImg;
        private System.Windows.Forms.TabPage CtrlTP_Op_FormAppear;
        private System.Windows.Forms.GroupBox groupBox1;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Bo_Thick;
        public System.Windows.Forms.Label CtrlLab_Bo_Style;
        private System.Windows.Forms.PictureBox CtrlPB_Bo_Color;
        public System.Windows.Forms.Label CtrlLab_Bo_Thick;
        private ReportOperate.conrol_rewrite.CustomComboBox CtrlComB_BS_Eval;
        public System.Windows.Forms.Label CtrlLab_BS_Eval;
        public System.Windows.Forms.Label CtrlLab_Bo_Color;
        private ReportOperate.conrol_rewrite.CustomComboBox CtrlComB_Bo_Style;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_AllData;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_SameType;
        private ReDrawBaseControl.CustomRadioButton CtrlRB_FA_OnlyOne;
        public System.Windows.Forms.TabControl CtrlTP_Operate;
        private System.Windows.Forms.PictureBox CtrlPB_Da_AccessBK;
        public System.Windows.Forms.Label CtrlLab_Da_AccessBk;
    }
}
