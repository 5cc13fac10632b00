namespace ReportOperate.FormParts
{
    partial class Form_Info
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
            ReDrawBaseControl.TTextBoxBorderRenderStyle tTextBoxBorderRenderStyle1 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlGB_FA_Border = new System.Windows.Forms.GroupBox();
            this.CtrlComB_Bo_Thick = new ReDrawBaseControl.CustomTextBox();
            this.CtrlLab_Bo_Style = new System.Windows.Forms.Label();
            this.CtrlLab_Bo_Thick = new System.Windows.Forms.Label();
            this.CtrlLab_Bo_Color = new System.Windows.Forms.Label();
            this.CtrlGB_FA_BaseSet = new System.Windows.Forms.GroupBox();
            this.CtrlComB_BS_KAlign = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_BS_KAlign = new System.Windows.Forms.Label();
            this.CtrlLab_BS_RectBorCol = new System.Windows.Forms.Label();
            this.CtrlComB_BS_VAlign = new ReDrawBaseControl.CustomComboBox();
            this.CtrlLab_BS_VAlign = new System.Windows.Forms.Label();
            this.CtrlLab_BS_BackColor = new System.Windows.Forms.Label();
            this.CtrlFD_FontSet = new System.Windows.Forms.FontDialog();
            this.CtrlCD_GetColor = new System.Windows.Forms.ColorDialog();
            this.CtrlGP_SplitLine = new System.Windows.Forms.GroupBox();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CtrlBut_BS_ConFontSet = new ReDrawBaseControl.CustomButton();
            this.CtrlPB_BS_RectBorCol = new System.Windows.Forms.PictureBox();
            this.CtrlPB_BS_BackColor = new System.Windows.Forms.PictureBox();
            this.CtrlPB_Bo_Color = new System.Windows.Forms.PictureBox();
            this.CtrlBut_Out = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_OK = new ReDrawBaseControl.CustomButton();
            this.CtrlComB_Bo_Style = new ReportOperate.conrol_rewrite.CustomComboBox();
            this.CtrlGB_FA_Border.SuspendLayout();
            this.CtrlGB_FA_BaseSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_BS_RectBorCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_BS_BackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Bo_Color)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlGB_FA_Border
            // 
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlComB_Bo_Style);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlPB_Bo_Color);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlComB_Bo_Thick);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Style);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Thick);
            this.CtrlGB_FA_Border.Controls.Add(this.CtrlLab_Bo_Color);
            this.CtrlGB_FA_Border.Location = new System.Drawing.Point(6, 117);
            this.CtrlGB_FA_Border.Name = "CtrlGB_FA_Border";
            this.CtrlGB_FA_Border.Size = new System.Drawing.Size(285, 77);
            this.CtrlGB_FA_Border.TabIndex = 5;
            this.CtrlGB_FA_Border.TabStop = false;
            this.CtrlGB_FA_Border.Text = "边框";
            // 
            // CtrlComB_Bo_Thick
            // 
            this.CtrlComB_Bo_Thick.AllowReturn = false;
            this.CtrlComB_Bo_Thick.BackColor = System.Drawing.Color.White;
            tTextBoxBorderRenderStyle1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            tTextBoxBorderRenderStyle1.LineWidth = 1F;
            this.CtrlComB_Bo_Thick.BorderRenderStyle = tTextBoxBorderRenderStyle1;
            this.CtrlComB_Bo_Thick.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlComB_Bo_Thick.CheckType = ReDrawBaseControl.model.enumTBType.Int;
            this.CtrlComB_Bo_Thick.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlComB_Bo_Thick.Location = new System.Drawing.Point(68, 16);
            this.CtrlComB_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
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
            this.CtrlLab_Bo_Style.Location = new System.Drawing.Point(35, 50);
            this.CtrlLab_Bo_Style.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Style.Name = "CtrlLab_Bo_Style";
            this.CtrlLab_Bo_Style.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Style.TabIndex = 185;
            this.CtrlLab_Bo_Style.Text = "风格";
            // 
            // CtrlLab_Bo_Thick
            // 
            this.CtrlLab_Bo_Thick.AutoSize = true;
            this.CtrlLab_Bo_Thick.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Thick.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Thick.Location = new System.Drawing.Point(35, 20);
            this.CtrlLab_Bo_Thick.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Thick.Name = "CtrlLab_Bo_Thick";
            this.CtrlLab_Bo_Thick.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Thick.TabIndex = 184;
            this.CtrlLab_Bo_Thick.Text = "粗细";
            // 
            // CtrlLab_Bo_Color
            // 
            this.CtrlLab_Bo_Color.AutoSize = true;
            this.CtrlLab_Bo_Color.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_Bo_Color.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_Bo_Color.Location = new System.Drawing.Point(163, 18);
            this.CtrlLab_Bo_Color.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_Bo_Color.Name = "CtrlLab_Bo_Color";
            this.CtrlLab_Bo_Color.Size = new System.Drawing.Size(29, 12);
            this.CtrlLab_Bo_Color.TabIndex = 183;
            this.CtrlLab_Bo_Color.Text = "颜色";
            // 
            // CtrlGB_FA_BaseSet
            // 
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlComB_BS_KAlign);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_KAlign);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlBut_BS_ConFontSet);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlPB_BS_RectBorCol);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_RectBorCol);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlPB_BS_BackColor);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlComB_BS_VAlign);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_VAlign);
            this.CtrlGB_FA_BaseSet.Controls.Add(this.CtrlLab_BS_BackColor);
            this.CtrlGB_FA_BaseSet.Location = new System.Drawing.Point(6, 3);
            this.CtrlGB_FA_BaseSet.Name = "CtrlGB_FA_BaseSet";
            this.CtrlGB_FA_BaseSet.Size = new System.Drawing.Size(286, 112);
            this.CtrlGB_FA_BaseSet.TabIndex = 4;
            this.CtrlGB_FA_BaseSet.TabStop = false;
            this.CtrlGB_FA_BaseSet.Text = "基本设置";
            // 
            // CtrlComB_BS_KAlign
            // 
            this.CtrlComB_BS_KAlign.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(100)))), ((int)(((byte)(108)))));
            this.CtrlComB_BS_KAlign.ArrowEnabled = true;
            this.CtrlComB_BS_KAlign.ArrowWidth = 2;
            this.CtrlComB_BS_KAlign.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(100)))), ((int)(((byte)(108)))));
            this.CtrlComB_BS_KAlign.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.CtrlComB_BS_KAlign.BoxBgEnColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CtrlComB_BS_KAlign.BoxBgUnColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.CtrlComB_BS_KAlign.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtrlComB_BS_KAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_BS_KAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_BS_KAlign.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CtrlComB_BS_KAlign.FormattingEnabled = true;
            this.CtrlComB_BS_KAlign.Items.AddRange(new object[] {
            "Center",
            "Near",
            "Far"});
            this.CtrlComB_BS_KAlign.Location = new System.Drawing.Point(68, 52);
            this.CtrlComB_BS_KAlign.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_BS_KAlign.Name = "CtrlComB_BS_KAlign";
            this.CtrlComB_BS_KAlign.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_BS_KAlign.TabIndex = 189;
            // 
            // CtrlLab_BS_KAlign
            // 
            this.CtrlLab_BS_KAlign.AutoSize = true;
            this.CtrlLab_BS_KAlign.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_KAlign.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_KAlign.Location = new System.Drawing.Point(4, 58);
            this.CtrlLab_BS_KAlign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_KAlign.Name = "CtrlLab_BS_KAlign";
            this.CtrlLab_BS_KAlign.Size = new System.Drawing.Size(65, 12);
            this.CtrlLab_BS_KAlign.TabIndex = 188;
            this.CtrlLab_BS_KAlign.Text = "键对齐方式";
            // 
            // CtrlLab_BS_RectBorCol
            // 
            this.CtrlLab_BS_RectBorCol.AutoSize = true;
            this.CtrlLab_BS_RectBorCol.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_RectBorCol.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_RectBorCol.Location = new System.Drawing.Point(153, 25);
            this.CtrlLab_BS_RectBorCol.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_RectBorCol.Name = "CtrlLab_BS_RectBorCol";
            this.CtrlLab_BS_RectBorCol.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_BS_RectBorCol.TabIndex = 184;
            this.CtrlLab_BS_RectBorCol.Text = "线框颜色";
            // 
            // CtrlComB_BS_VAlign
            // 
            this.CtrlComB_BS_VAlign.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(100)))), ((int)(((byte)(108)))));
            this.CtrlComB_BS_VAlign.ArrowEnabled = true;
            this.CtrlComB_BS_VAlign.ArrowWidth = 2;
            this.CtrlComB_BS_VAlign.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(100)))), ((int)(((byte)(108)))));
            this.CtrlComB_BS_VAlign.BoxBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(233)))), ((int)(((byte)(237)))));
            this.CtrlComB_BS_VAlign.BoxBgEnColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CtrlComB_BS_VAlign.BoxBgUnColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.CtrlComB_BS_VAlign.BoxBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.CtrlComB_BS_VAlign.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_BS_VAlign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_BS_VAlign.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CtrlComB_BS_VAlign.FormattingEnabled = true;
            this.CtrlComB_BS_VAlign.Items.AddRange(new object[] {
            "Center",
            "Near",
            "Far"});
            this.CtrlComB_BS_VAlign.Location = new System.Drawing.Point(68, 86);
            this.CtrlComB_BS_VAlign.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CtrlComB_BS_VAlign.Name = "CtrlComB_BS_VAlign";
            this.CtrlComB_BS_VAlign.Size = new System.Drawing.Size(83, 22);
            this.CtrlComB_BS_VAlign.TabIndex = 111;
            // 
            // CtrlLab_BS_VAlign
            // 
            this.CtrlLab_BS_VAlign.AutoSize = true;
            this.CtrlLab_BS_VAlign.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_VAlign.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_VAlign.Location = new System.Drawing.Point(4, 88);
            this.CtrlLab_BS_VAlign.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_VAlign.Name = "CtrlLab_BS_VAlign";
            this.CtrlLab_BS_VAlign.Size = new System.Drawing.Size(65, 12);
            this.CtrlLab_BS_VAlign.TabIndex = 110;
            this.CtrlLab_BS_VAlign.Text = "值对齐方式";
            // 
            // CtrlLab_BS_BackColor
            // 
            this.CtrlLab_BS_BackColor.AutoSize = true;
            this.CtrlLab_BS_BackColor.BackColor = System.Drawing.Color.Transparent;
            this.CtrlLab_BS_BackColor.Font = new System.Drawing.Font("SimSun", 9F);
            this.CtrlLab_BS_BackColor.Location = new System.Drawing.Point(21, 22);
            this.CtrlLab_BS_BackColor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.CtrlLab_BS_BackColor.Name = "CtrlLab_BS_BackColor";
            this.CtrlLab_BS_BackColor.Size = new System.Drawing.Size(41, 12);
            this.CtrlLab_BS_BackColor.TabIndex = 109;
            this.CtrlLab_BS_BackColor.Text = "背景色";
            // 
            // CtrlFD_FontSet
            // 
            this.CtrlFD_FontSet.ShowColor = true;
            // 
            // CtrlGP_SplitLine
            // 
            this.CtrlGP_SplitLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlGP_SplitLine.Location = new System.Drawing.Point(-2, 197);
            this.CtrlGP_SplitLine.Name = "CtrlGP_SplitLine";
            this.CtrlGP_SplitLine.Size = new System.Drawing.Size(305, 1);
            this.CtrlGP_SplitLine.TabIndex = 174;
            this.CtrlGP_SplitLine.TabStop = false;
            // 
            // CtrlBut_BS_ConFontSet
            // 
            this.CtrlBut_BS_ConFontSet.FlatAppearance.BorderSize = 0;
            this.CtrlBut_BS_ConFontSet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_BS_ConFontSet.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CtrlBut_BS_ConFontSet.Image = CommonImageResouce.Properties.Resources.ReportFontSet;
            this.CtrlBut_BS_ConFontSet.Location = new System.Drawing.Point(204, 71);
            this.CtrlBut_BS_ConFontSet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_BS_ConFontSet.Name = "CtrlBut_BS_ConFontSet";
            this.CtrlBut_BS_ConFontSet.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_BS_ConFontSet.TabIndex = 187;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_BS_ConFontSet, "字体设置");
            this.CtrlBut_BS_ConFontSet.UseVisualStyleBackColor = true;
            this.CtrlBut_BS_ConFontSet.Click += new System.EventHandler(this.CtrlBut_BS_ConFontSet_Click);
            // 
            // CtrlPB_BS_RectBorCol
            // 
            this.CtrlPB_BS_RectBorCol.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_BS_RectBorCol.Location = new System.Drawing.Point(207, 21);
            this.CtrlPB_BS_RectBorCol.Name = "CtrlPB_BS_RectBorCol";
            this.CtrlPB_BS_RectBorCol.Size = new System.Drawing.Size(72, 20);
            this.CtrlPB_BS_RectBorCol.TabIndex = 185;
            this.CtrlPB_BS_RectBorCol.TabStop = false;
            this.CtrlPB_BS_RectBorCol.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlPB_BS_BackColor
            // 
            this.CtrlPB_BS_BackColor.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_BS_BackColor.Location = new System.Drawing.Point(68, 20);
            this.CtrlPB_BS_BackColor.Name = "CtrlPB_BS_BackColor";
            this.CtrlPB_BS_BackColor.Size = new System.Drawing.Size(83, 20);
            this.CtrlPB_BS_BackColor.TabIndex = 182;
            this.CtrlPB_BS_BackColor.TabStop = false;
            this.CtrlPB_BS_BackColor.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlPB_Bo_Color
            // 
            this.CtrlPB_Bo_Color.BackColor = System.Drawing.Color.DarkGray;
            this.CtrlPB_Bo_Color.Location = new System.Drawing.Point(207, 17);
            this.CtrlPB_Bo_Color.Name = "CtrlPB_Bo_Color";
            this.CtrlPB_Bo_Color.Size = new System.Drawing.Size(72, 20);
            this.CtrlPB_Bo_Color.TabIndex = 188;
            this.CtrlPB_Bo_Color.TabStop = false;
            this.CtrlPB_Bo_Color.Click += new System.EventHandler(this.PictureBox_Click);
            // 
            // CtrlBut_Out
            // 
            this.CtrlBut_Out.AllowDrop = true;
            this.CtrlBut_Out.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Out.Image = CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Out.Location = new System.Drawing.Point(261, 200);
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
            this.CtrlBut_OK.Image = CommonImageResouce.Properties.Resources.FormApply;
            this.CtrlBut_OK.Location = new System.Drawing.Point(213, 200);
            this.CtrlBut_OK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.CtrlBut_OK.Name = "CtrlBut_OK";
            this.CtrlBut_OK.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_OK.TabIndex = 173;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_OK, "应用");
            this.CtrlBut_OK.UseVisualStyleBackColor = true;
            this.CtrlBut_OK.Click += new System.EventHandler(this.CtrlBut_OK_Click);
            // 
            // CtrlComB_Bo_Style
            // 
            this.CtrlComB_Bo_Style.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CtrlComB_Bo_Style.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CtrlComB_Bo_Style.FormattingEnabled = true;
            this.CtrlComB_Bo_Style.IsShowText = true;
            this.CtrlComB_Bo_Style.ItemHeight = 22;
            this.CtrlComB_Bo_Style.Location = new System.Drawing.Point(68, 42);
            this.CtrlComB_Bo_Style.Name = "CtrlComB_Bo_Style";
            this.CtrlComB_Bo_Style.Size = new System.Drawing.Size(83, 28);
            this.CtrlComB_Bo_Style.TabIndex = 189;
            // 
            // Form_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 234);
            this.Controls.Add(this.CtrlGP_SplitLine);
            this.Controls.Add(this.CtrlGB_FA_BaseSet);
            this.Controls.Add(this.CtrlGB_FA_Border);
            this.Controls.Add(this.CtrlBut_Out);
            this.Controls.Add(this.CtrlBut_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Info";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "信息栏修改";
            this.Load += new System.EventHandler(this.Form_Info_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.CtrlGB_FA_Border.ResumeLayout(false);
            this.CtrlGB_FA_Border.PerformLayout();
            this.CtrlGB_FA_BaseSet.ResumeLayout(false);
            this.CtrlGB_FA_BaseSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_BS_RectBorCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_BS_BackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Bo_Color)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FontDialog CtrlFD_FontSet;
        private System.Windows.Forms.GroupBox CtrlGB_FA_Border;
        private ReportOperate.conrol_rewrite.CustomComboBox CtrlComB_Bo_Style;
        private System.Windows.Forms.PictureBox CtrlPB_Bo_Color;
        public System.Windows.Forms.Label CtrlLab_Bo_Style;
        public System.Windows.Forms.Label CtrlLab_Bo_Thick;
        public System.Windows.Forms.Label CtrlLab_Bo_Color;
        private System.Windows.Forms.GroupBox CtrlGB_FA_BaseSet;
        public System.Windows.Forms.Label CtrlLab_BS_KAlign;
        private System.Windows.Forms.PictureBox CtrlPB_BS_RectBorCol;
        public System.Windows.Forms.Label CtrlLab_BS_RectBorCol;
        private System.Windows.Forms.PictureBox CtrlPB_BS_BackColor;
        public System.Windows.Forms.Label CtrlLab_BS_VAlign;
        public System.Windows.Forms.Label CtrlLab_BS_BackColor;
        private System.Windows.Forms.ColorDialog CtrlCD_GetColor;
        private System.Windows.Forms.GroupBox CtrlGP_SplitLine;
        public ReDrawBaseControl.CustomButton CtrlBut_Out;
        public ReDrawBaseControl.CustomButton CtrlBut_OK;
        public ReDrawBaseControl.CustomTextBox CtrlComB_Bo_Thick;
        public ReDrawBaseControl.CustomComboBox CtrlComB_BS_KAlign;
        public ReDrawBaseControl.CustomButton CtrlBut_BS_ConFontSet;
        public ReDrawBaseControl.CustomComboBox CtrlComB_BS_VAlign;
        private System.Windows.Forms.ToolTip CtrlTT_toolTip;
    }
}
