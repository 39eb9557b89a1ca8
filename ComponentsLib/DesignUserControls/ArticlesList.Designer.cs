namespace ComponentsLib.DesignUserControls
{
    partial class ArticlesList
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
            this.articlesListBox = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // articlesListBox
            // 
            this.articlesListBox.AllowDrop = true;
            this.articlesListBox.FormattingEnabled = true;
            this.articlesListBox.Location = new System.Drawing.Point(707, 53);
            this.articlesListBox.MultiColumn = true;
            this.articlesListBox.Name = "articlesListBox";
            this.articlesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.articlesListBox.Size = new System.Drawing.Size(219, 459);
            this.articlesListBox.TabIndex = 9;
            this.articlesListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.articlesListBox_DragDrop);
            this.articlesListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.articlesListBox_DragEnter);
            this.articlesListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.articlesListBox_MouseDown);
            // 
            // listBox2
            // 
            this.listBox2.AllowDrop = true;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(464, 53);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(197, 459);
            this.listBox2.TabIndex = 11;
            this.listBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox2_DragDrop);
            this.listBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBox2_DragEnter);
            this.listBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox2_MouseDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(28, 47);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(341, 465);
            this.dataGridView1.TabIndex = 12;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            // 
            // ArticlesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.articlesListBox);
            this.Name = "ArticlesList";
            this.Size = new System.Drawing.Size(984, 544);
            this.X = 15;
            this.Y = -3;
            this.Controls.SetChildIndex(this.articlesListBox, 0);
            this.Controls.SetChildIndex(this.listBox2, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListBox articlesListBox;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
