namespace Carver_Recovery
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.selectImage = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.driveImage = new System.Windows.Forms.TextBox();
            this.statusText = new System.Windows.Forms.Label();
            this.fileResults = new System.Windows.Forms.DataGridView();
            this.exportFilesBut = new System.Windows.Forms.Button();
            this.exportResultsBut = new System.Windows.Forms.Button();
            this.searchBut = new System.Windows.Forms.Button();
            this.openSelected = new System.Windows.Forms.Button();
            this.exportSelected = new System.Windows.Forms.Button();
            this.viewFiles = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.storeText = new System.Windows.Forms.TextBox();
            this.setBut = new System.Windows.Forms.Button();
            this.nameCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagsCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sizeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kindCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whereCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.md5Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.fileResults)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // selectImage
            // 
            this.selectImage.BackColor = System.Drawing.Color.LightBlue;
            this.selectImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectImage.BackgroundImage")));
            this.selectImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.selectImage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectImage.Location = new System.Drawing.Point(593, 27);
            this.selectImage.Name = "selectImage";
            this.selectImage.Size = new System.Drawing.Size(22, 22);
            this.selectImage.TabIndex = 17;
            this.selectImage.UseVisualStyleBackColor = false;
            this.selectImage.Click += new System.EventHandler(this.selectImage_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 16);
            this.label4.TabIndex = 16;
            this.label4.Text = "Select Drive Image";
            // 
            // driveImage
            // 
            this.driveImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveImage.Location = new System.Drawing.Point(158, 27);
            this.driveImage.Name = "driveImage";
            this.driveImage.Size = new System.Drawing.Size(429, 22);
            this.driveImage.TabIndex = 15;
            // 
            // statusText
            // 
            this.statusText.AutoSize = true;
            this.statusText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusText.ForeColor = System.Drawing.Color.DarkRed;
            this.statusText.Location = new System.Drawing.Point(155, 63);
            this.statusText.Name = "statusText";
            this.statusText.Size = new System.Drawing.Size(0, 16);
            this.statusText.TabIndex = 18;
            // 
            // fileResults
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightBlue;
            this.fileResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fileResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fileResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameCol,
            this.tagsCol,
            this.createdCol,
            this.modifiedCol,
            this.sizeCol,
            this.kindCol,
            this.whereCol,
            this.md5Col,
            this.shaCol});
            this.fileResults.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fileResults.Location = new System.Drawing.Point(0, 150);
            this.fileResults.Name = "fileResults";
            this.fileResults.RowHeadersVisible = false;
            this.fileResults.Size = new System.Drawing.Size(731, 189);
            this.fileResults.TabIndex = 19;
            this.fileResults.Visible = false;
            this.fileResults.SelectionChanged += new System.EventHandler(this.fileResults_SelectionChanged);
            // 
            // exportFilesBut
            // 
            this.exportFilesBut.BackColor = System.Drawing.Color.LightBlue;
            this.exportFilesBut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exportFilesBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportFilesBut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportFilesBut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportFilesBut.Location = new System.Drawing.Point(164, 100);
            this.exportFilesBut.Name = "exportFilesBut";
            this.exportFilesBut.Size = new System.Drawing.Size(89, 30);
            this.exportFilesBut.TabIndex = 22;
            this.exportFilesBut.Text = "Export Files";
            this.exportFilesBut.UseVisualStyleBackColor = false;
            this.exportFilesBut.Visible = false;
            this.exportFilesBut.Click += new System.EventHandler(this.exportFilesBut_Click);
            // 
            // exportResultsBut
            // 
            this.exportResultsBut.BackColor = System.Drawing.Color.LightBlue;
            this.exportResultsBut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exportResultsBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportResultsBut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportResultsBut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportResultsBut.Location = new System.Drawing.Point(7, 100);
            this.exportResultsBut.Name = "exportResultsBut";
            this.exportResultsBut.Size = new System.Drawing.Size(151, 30);
            this.exportResultsBut.TabIndex = 21;
            this.exportResultsBut.Text = "Export Results (CSV)";
            this.exportResultsBut.UseVisualStyleBackColor = false;
            this.exportResultsBut.Visible = false;
            this.exportResultsBut.Click += new System.EventHandler(this.exportResultsBut_Click);
            // 
            // searchBut
            // 
            this.searchBut.BackColor = System.Drawing.Color.LightBlue;
            this.searchBut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.searchBut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchBut.Image = ((System.Drawing.Image)(resources.GetObject("searchBut.Image")));
            this.searchBut.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.searchBut.Location = new System.Drawing.Point(593, 84);
            this.searchBut.Name = "searchBut";
            this.searchBut.Size = new System.Drawing.Size(134, 46);
            this.searchBut.TabIndex = 20;
            this.searchBut.Text = "Search";
            this.searchBut.UseVisualStyleBackColor = false;
            this.searchBut.Click += new System.EventHandler(this.searchBut_Click);
            // 
            // openSelected
            // 
            this.openSelected.BackColor = System.Drawing.Color.LightBlue;
            this.openSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.openSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.openSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openSelected.Location = new System.Drawing.Point(354, 100);
            this.openSelected.Name = "openSelected";
            this.openSelected.Size = new System.Drawing.Size(111, 30);
            this.openSelected.TabIndex = 23;
            this.openSelected.Text = "Open Selected";
            this.openSelected.UseVisualStyleBackColor = false;
            this.openSelected.Visible = false;
            this.openSelected.Click += new System.EventHandler(this.openSelected_Click);
            // 
            // exportSelected
            // 
            this.exportSelected.BackColor = System.Drawing.Color.LightBlue;
            this.exportSelected.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.exportSelected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exportSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportSelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportSelected.Location = new System.Drawing.Point(470, 100);
            this.exportSelected.Name = "exportSelected";
            this.exportSelected.Size = new System.Drawing.Size(117, 30);
            this.exportSelected.TabIndex = 24;
            this.exportSelected.Text = "Export Selected";
            this.exportSelected.UseVisualStyleBackColor = false;
            this.exportSelected.Visible = false;
            this.exportSelected.Click += new System.EventHandler(this.exportSelected_Click);
            // 
            // viewFiles
            // 
            this.viewFiles.BackColor = System.Drawing.Color.LightBlue;
            this.viewFiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.viewFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.viewFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.viewFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewFiles.Location = new System.Drawing.Point(259, 100);
            this.viewFiles.Name = "viewFiles";
            this.viewFiles.Size = new System.Drawing.Size(89, 30);
            this.viewFiles.TabIndex = 25;
            this.viewFiles.Text = "View Files";
            this.viewFiles.UseVisualStyleBackColor = false;
            this.viewFiles.Visible = false;
            this.viewFiles.Click += new System.EventHandler(this.viewFiles_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.setBut);
            this.panel1.Controls.Add(this.storeText);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 339);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 26);
            this.panel1.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Store Files In:";
            // 
            // storeText
            // 
            this.storeText.Location = new System.Drawing.Point(158, 4);
            this.storeText.Name = "storeText";
            this.storeText.Size = new System.Drawing.Size(258, 20);
            this.storeText.TabIndex = 1;
            // 
            // setBut
            // 
            this.setBut.Location = new System.Drawing.Point(422, 3);
            this.setBut.Name = "setBut";
            this.setBut.Size = new System.Drawing.Size(75, 23);
            this.setBut.TabIndex = 2;
            this.setBut.Text = "set";
            this.setBut.UseVisualStyleBackColor = true;
            this.setBut.Click += new System.EventHandler(this.setBut_Click);
            // 
            // nameCol
            // 
            this.nameCol.HeaderText = "Name";
            this.nameCol.Name = "nameCol";
            this.nameCol.Width = 120;
            // 
            // tagsCol
            // 
            this.tagsCol.HeaderText = "Tags";
            this.tagsCol.Name = "tagsCol";
            // 
            // createdCol
            // 
            this.createdCol.HeaderText = "Created";
            this.createdCol.Name = "createdCol";
            this.createdCol.Visible = false;
            this.createdCol.Width = 80;
            // 
            // modifiedCol
            // 
            this.modifiedCol.HeaderText = "Modified";
            this.modifiedCol.Name = "modifiedCol";
            this.modifiedCol.Visible = false;
            this.modifiedCol.Width = 80;
            // 
            // sizeCol
            // 
            this.sizeCol.HeaderText = "Size (Kb)";
            this.sizeCol.Name = "sizeCol";
            this.sizeCol.Width = 50;
            // 
            // kindCol
            // 
            this.kindCol.HeaderText = "Kind";
            this.kindCol.Name = "kindCol";
            this.kindCol.Width = 50;
            // 
            // whereCol
            // 
            this.whereCol.HeaderText = "Where";
            this.whereCol.Name = "whereCol";
            // 
            // md5Col
            // 
            this.md5Col.HeaderText = "MD5";
            this.md5Col.Name = "md5Col";
            this.md5Col.Width = 50;
            // 
            // shaCol
            // 
            this.shaCol.HeaderText = "SHA";
            this.shaCol.Name = "shaCol";
            this.shaCol.Width = 50;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 365);
            this.Controls.Add(this.viewFiles);
            this.Controls.Add(this.exportSelected);
            this.Controls.Add(this.openSelected);
            this.Controls.Add(this.exportFilesBut);
            this.Controls.Add(this.exportResultsBut);
            this.Controls.Add(this.searchBut);
            this.Controls.Add(this.fileResults);
            this.Controls.Add(this.statusText);
            this.Controls.Add(this.selectImage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.driveImage);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(747, 403);
            this.Name = "Form1";
            this.Text = "Carver Recovery     -     toolmaker.example";
            ((System.ComponentModel.ISupportInitialize)(this.fileResults)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button selectImage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox driveImage;
        private System.Windows.Forms.Label statusText;
        private System.Windows.Forms.DataGridView fileResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn tagsCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn kindCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn whereCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn md5Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn shaCol;
        private System.Windows.Forms.Button exportFilesBut;
        private System.Windows.Forms.Button exportResultsBut;
        private System.Windows.Forms.Button searchBut;
        private System.Windows.Forms.Button openSelected;
        private System.Windows.Forms.Button exportSelected;
        private System.Windows.Forms.Button viewFiles;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button setBut;
        private System.Windows.Forms.TextBox storeText;
        private System.Windows.Forms.Label label1;
    }
}
