using CommonImageResouce;
using Inspect_Model;
using ReDrawBaseControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportOperate.FormParts
{
    partial class Form_SaveAs
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private Label CtrlLab_ProName;
        private Label CtrlLab_ProPath;
        private FolderBrowserDialog CtrlFBD_FolderCre;
        private GroupBox CtrlGP_SplitLine;
        private CustomButton CtrlBut_OK;
        private CustomButton CtrlBut_Cancel;
        private CustomTextBox CtrlTB_ProName;
        private CustomTextBox CtrlTB_ProPath;
        private CustomButton CtrlBut_Scan;
        private ToolTip CtrlTT_toolTip;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReDrawBaseControl.TTextBoxBorderRenderStyle customTextBoxBorderRenderStyle1 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            ReDrawBaseControl.TTextBoxBorderRenderStyle customTextBoxBorderRenderStyle2 = new ReDrawBaseControl.TTextBoxBorderRenderStyle();
            this.CtrlBut_OK = new ReDrawBaseControl.CustomButton();
            this.CtrlBut_Cancel = new ReDrawBaseControl.CustomButton();
            this.CtrlLab_ProName = new System.Windows.Forms.Label();
            this.CtrlLab_ProPath = new System.Windows.Forms.Label();
            this.CtrlTB_ProName = new ReDrawBaseControl.CustomTextBox();
            this.CtrlTB_ProPath = new ReDrawBaseControl.CustomTextBox();
            this.CtrlBut_Scan = new ReDrawBaseControl.CustomButton();
            this.CtrlFBD_FolderCre = new System.Windows.Forms.FolderBrowserDialog();
            this.CtrlGP_SplitLine = new System.Windows.Forms.GroupBox();
            this.CtrlTT_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // CtrlBut_OK
            // 
            this.CtrlBut_OK.FlatAppearance.BorderSize = 0;
            this.CtrlBut_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_OK.Image = global::CommonImageResouce.Properties.Resources.FormApply;
            this.CtrlBut_OK.Location = new System.Drawing.Point(224, 65);
            this.CtrlBut_OK.Name = "CtrlBut_OK";
            this.CtrlBut_OK.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_OK.TabIndex = 0;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_OK, "应用");
            this.CtrlBut_OK.UseVisualStyleBackColor = true;
            this.CtrlBut_OK.Click += new System.EventHandler(this.CtrlBut_OK_Click);
            // 
            // CtrlBut_Cancel
            // 
            this.CtrlBut_Cancel.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Cancel.Image = global::CommonImageResouce.Properties.Resources.FormCancel;
            this.CtrlBut_Cancel.Location = new System.Drawing.Point(270, 64);
            this.CtrlBut_Cancel.Name = "CtrlBut_Cancel";
            this.CtrlBut_Cancel.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Cancel.TabIndex = 1;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Cancel, "取消");
            this.CtrlBut_Cancel.UseVisualStyleBackColor = true;
            this.CtrlBut_Cancel.Click += new System.EventHandler(this.CtrlBut_Cancel_Click);
            // 
            // CtrlLab_ProName
            // 
            this.CtrlLab_ProName.AutoSize = true;
            this.CtrlLab_ProName.Location = new System.Drawing.Point(11, 10);
            this.CtrlLab_ProName.Name = "CtrlLab_ProName";
            this.CtrlLab_ProName.Size = new System.Drawing.Size(77, 12);
            this.CtrlLab_ProName.TabIndex = 2;
            this.CtrlLab_ProName.Text = "样式文件名称";
            // 
            // CtrlLab_ProPath
            // 
            this.CtrlLab_ProPath.AutoSize = true;
            this.CtrlLab_ProPath.Location = new System.Drawing.Point(10, 34);
            this.CtrlLab_ProPath.Name = "CtrlLab_ProPath";
            this.CtrlLab_ProPath.Size = new System.Drawing.Size(77, 12);
            this.CtrlLab_ProPath.TabIndex = 3;
            this.CtrlLab_ProPath.Text = "样式文件路径";
            // 
            // CtrlTB_ProName
            // 
            this.CtrlTB_ProName.AllowReturn = false;
            this.CtrlTB_ProName.BackColor = System.Drawing.Color.White;
            customTextBoxBorderRenderStyle1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            customTextBoxBorderRenderStyle1.LineWidth = 1F;
            this.CtrlTB_ProName.BorderRenderStyle = customTextBoxBorderRenderStyle1;
            this.CtrlTB_ProName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlTB_ProName.CheckType = ReDrawBaseControl.model.enumTBType.标识;
            this.CtrlTB_ProName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlTB_ProName.Location = new System.Drawing.Point(92, 7);
            this.CtrlTB_ProName.Multiline = true;
            this.CtrlTB_ProName.Name = "CtrlTB_ProName";
            this.CtrlTB_ProName.Size = new System.Drawing.Size(165, 21);
            this.CtrlTB_ProName.TabIndex = 4;
            this.CtrlTB_ProName.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlTB_ProName.WordWrap = false;
            // 
            // CtrlTB_ProPath
            // 
            this.CtrlTB_ProPath.AllowReturn = false;
            this.CtrlTB_ProPath.BackColor = System.Drawing.Color.White;
            customTextBoxBorderRenderStyle2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(124)))), ((int)(((byte)(124)))));
            customTextBoxBorderRenderStyle2.LineWidth = 1F;
            this.CtrlTB_ProPath.BorderRenderStyle = customTextBoxBorderRenderStyle2;
            this.CtrlTB_ProPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CtrlTB_ProPath.CheckType = ReDrawBaseControl.model.enumTBType.一般字符;
            this.CtrlTB_ProPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CtrlTB_ProPath.Location = new System.Drawing.Point(92, 34);
            this.CtrlTB_ProPath.Multiline = true;
            this.CtrlTB_ProPath.Name = "CtrlTB_ProPath";
            this.CtrlTB_ProPath.Size = new System.Drawing.Size(165, 21);
            this.CtrlTB_ProPath.TabIndex = 5;
            this.CtrlTB_ProPath.TextMargin = new System.Windows.Forms.Padding(1);
            this.CtrlTB_ProPath.WordWrap = false;
            // 
            // CtrlBut_Scan
            // 
            this.CtrlBut_Scan.FlatAppearance.BorderSize = 0;
            this.CtrlBut_Scan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CtrlBut_Scan.Image = global::CommonImageResouce.Properties.Resources.EnvirSet_Look;
            this.CtrlBut_Scan.Location = new System.Drawing.Point(266, 29);
            this.CtrlBut_Scan.Name = "CtrlBut_Scan";
            this.CtrlBut_Scan.Size = new System.Drawing.Size(33, 33);
            this.CtrlBut_Scan.TabIndex = 6;
            this.CtrlTT_toolTip.SetToolTip(this.CtrlBut_Scan, "浏览");
            this.CtrlBut_Scan.UseVisualStyleBackColor = true;
            this.CtrlBut_Scan.Click += new System.EventHandler(this.CtrlBut_Scan_Click);
            // 
            // CtrlFBD_FolderCre
            // 
            this.CtrlFBD_FolderCre.Description = "请选择一个文件夹";
            // 
            // CtrlGP_SplitLine
            // 
            this.CtrlGP_SplitLine.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CtrlGP_SplitLine.Location = new System.Drawing.Point(0, 61);
            this.CtrlGP_SplitLine.Name = "CtrlGP_SplitLine";
            this.CtrlGP_SplitLine.Size = new System.Drawing.Size(310, 1);
            this.CtrlGP_SplitLine.TabIndex = 7;
            this.CtrlGP_SplitLine.TabStop = false;
            // 
            // Form_SaveAs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 101);
            this.Controls.Add(this.CtrlGP_SplitLine);
            this.Controls.Add(this.CtrlBut_Scan);
            this.Controls.Add(this.CtrlTB_ProPath);
            this.Controls.Add(this.CtrlTB_ProName);
            this.Controls.Add(this.CtrlLab_ProPath);
            this.Controls.Add(this.CtrlLab_ProName);
            this.Controls.Add(this.CtrlBut_Cancel);
            this.Controls.Add(this.CtrlBut_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SaveAs";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "样式另存为";
            this.Load += new System.EventHandler(this.Form_SaveAs_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.this_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
