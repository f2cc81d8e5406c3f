namespace KT0646_KT0656控制程序
{
    partial class EQ_Bar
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_db = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lb_fre = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_db
            // 
            this.lb_db.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_db.Location = new System.Drawing.Point(0, 0);
            this.lb_db.Name = "lb_db";
            this.lb_db.Size = new System.Drawing.Size(50, 20);
            this.lb_db.TabIndex = 0;
            this.lb_db.Text = "0dB";
            this.lb_db.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trackBar1
            // 
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar1.Location = new System.Drawing.Point(0, 20);
            this.trackBar1.Maximum = 24;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar1.Size = new System.Drawing.Size(50, 200);
            this.trackBar1.TabIndex = 1;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar1.Value = 12;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // lb_fre
            // 
            this.lb_fre.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lb_fre.Location = new System.Drawing.Point(0, 220);
            this.lb_fre.Name = "lb_fre";
            this.lb_fre.Size = new System.Drawing.Size(50, 20);
            this.lb_fre.TabIndex = 2;
            this.lb_fre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EQ_Bar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.lb_fre);
            this.Controls.Add(this.lb_db);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "EQ_Bar";
            this.Size = new System.Drawing.Size(50, 240);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_db;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lb_fre;
    }
}
