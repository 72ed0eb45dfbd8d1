namespace Diagrammer_Demos
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.classToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.packageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aggregationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inheritanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new Diagrammer_Demos.DBPanel();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.classToolStripMenuItem,
            this.packageToolStripMenuItem,
            this.aggregationToolStripMenuItem,
            this.inheritanceToolStripMenuItem,
            this.usingToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(139, 114);
            // 
            // classToolStripMenuItem
            // 
            this.classToolStripMenuItem.Name = "classToolStripMenuItem";
            this.classToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.classToolStripMenuItem.Text = "class";
            this.classToolStripMenuItem.Click += new System.EventHandler(this.classToolStripMenuItem_Click);
            // 
            // packageToolStripMenuItem
            // 
            this.packageToolStripMenuItem.Name = "packageToolStripMenuItem";
            this.packageToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.packageToolStripMenuItem.Text = "package";
            this.packageToolStripMenuItem.Click += new System.EventHandler(this.packageToolStripMenuItem_Click);
            // 
            // aggregationToolStripMenuItem
            // 
            this.aggregationToolStripMenuItem.Name = "aggregationToolStripMenuItem";
            this.aggregationToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.aggregationToolStripMenuItem.Text = "aggregation";
            this.aggregationToolStripMenuItem.Click += new System.EventHandler(this.aggregationToolStripMenuItem_Click);
            // 
            // inheritanceToolStripMenuItem
            // 
            this.inheritanceToolStripMenuItem.Name = "inheritanceToolStripMenuItem";
            this.inheritanceToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.inheritanceToolStripMenuItem.Text = "inheritance";
            this.inheritanceToolStripMenuItem.Click += new System.EventHandler(this.inheritanceToolStripMenuItem_Click);
            // 
            // usingToolStripMenuItem
            // 
            this.usingToolStripMenuItem.Name = "usingToolStripMenuItem";
            this.usingToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.usingToolStripMenuItem.Text = "using";
            this.usingToolStripMenuItem.Click += new System.EventHandler(this.usingToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.HighlightText;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.panel1.Location = new System.Drawing.Point(13, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 385);
            this.panel1.TabIndex = 0;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(659, 409);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DBPanel panel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem classToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem packageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aggregationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inheritanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usingToolStripMenuItem;
    }
}
