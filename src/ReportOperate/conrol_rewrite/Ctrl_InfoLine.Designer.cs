namespace ReportOperate.conrol_rewrite
{
    partial class Ctrl_InfoLine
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.CtrlPB_Graph = new System.Windows.Forms.PictureBox();
            this.CtrlLab_Text = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Graph)).BeginInit();
            this.SuspendLayout();
            // 
            // CtrlPB_Graph
            // 
            this.CtrlPB_Graph.BackColor = System.Drawing.Color.White;
            this.CtrlPB_Graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CtrlPB_Graph.Location = new System.Drawing.Point(0, 0);
            this.CtrlPB_Graph.Margin = new System.Windows.Forms.Padding(0);
            this.CtrlPB_Graph.Name = "CtrlPB_Graph";
            this.CtrlPB_Graph.Size = new System.Drawing.Size(200, 215);
            this.CtrlPB_Graph.TabIndex = 0;
            this.CtrlPB_Graph.TabStop = false;
            this.CtrlPB_Graph.Click += new System.EventHandler(this.CtrlPB_Graph_Click);
            this.CtrlPB_Graph.Paint += new System.Windows.Forms.PaintEventHandler(this.CtrlPB_Graph_Paint);
            this.CtrlPB_Graph.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CtrlPB_Graph_Move);
            // 
            // CtrlLab_Text
            // 
            this.CtrlLab_Text.AutoSize = true;
            this.CtrlLab_Text.Location = new System.Drawing.Point(7, 6);
            this.CtrlLab_Text.Name = "CtrlLab_Text";
            this.CtrlLab_Text.Size = new System.Drawing.Size(53, 12);
            this.CtrlLab_Text.TabIndex = 1;
            this.CtrlLab_Text.Text = "表格信息";
            // 
            // Ctrl_InfoLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.CtrlLab_Text);
            this.Controls.Add(this.CtrlPB_Graph);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "Ctrl_InfoLine";
            this.Size = new System.Drawing.Size(200, 215);
            this.Load += new System.EventHandler(this.Ctrl_InfoLine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlPB_Graph)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox CtrlPB_Graph;
        private System.Windows.Forms.Label CtrlLab_Text;

    }
}
