namespace CopyDirectories
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmMain : global::System.Windows.Forms.Form
    {
        //从Dispose释放form（窗口）
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components is object)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;
        //注意: 以下过程查找器需要每个窗体
        //可修改它使用 windows 窗体设计工具
        //不要使用代码编辑器修改它
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.BtBrowse = new global::System.Windows.Forms.Button();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.TxtDirectory = new global::System.Windows.Forms.TextBox();
            this.BtCopy = new global::System.Windows.Forms.Button();
            this.BrowseFolder = new global::System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // BtBrowse
            // 
            this.BtBrowse.Font = new global::System.Drawing.Font("宋体", 12.0f);
            this.BtBrowse.Location = new global::System.Drawing.Point(387, 30);
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new global::System.Drawing.Size(100, 27);
            this.BtBrowse.TabIndex = 0;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new global::System.Drawing.Font("宋体", 12.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label1.Location = new global::System.Drawing.Point(36, 33);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(80, 16);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Directory";
            // 
            // TxtDirectory
            // 
            this.TxtDirectory.Font = new global::System.Drawing.Font("宋体", 12.0f);
            this.TxtDirectory.Location = new global::System.Drawing.Point(122, 30);
            this.TxtDirectory.Name = "TxtDirectory";
            this.TxtDirectory.Size = new global::System.Drawing.Size(227, 26);
            this.TxtDirectory.TabIndex = 2;
            // 
            // BtCopy
            // 
            this.BtCopy.Enabled = false;
            this.BtCopy.Font = new global::System.Drawing.Font("宋体", 12.0f);
            this.BtCopy.Location = new global::System.Drawing.Point(387, 63);
            this.BtCopy.Name = "BtCopy";
            this.BtCopy.Size = new global::System.Drawing.Size(100, 27);
            this.BtCopy.TabIndex = 0;
            this.BtCopy.TabStop = false;
            this.BtCopy.Text = "Copy";
            this.BtCopy.UseVisualStyleBackColor = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(514, 109);
            this.Controls.Add(this.TxtDirectory);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.BtCopy);
            this.Controls.Add(this.BtBrowse);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Directories";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("BtBrowse")]
        private global::System.Windows.Forms.Button _BtBrowse;

        internal virtual global::System.Windows.Forms.Button BtBrowse
        {
            get
            {
                return this._BtBrowse;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.BtBrowse_Click;
                if (this._BtBrowse != null)
                {
                    this._BtBrowse.Click -= handler;
                }

                this._BtBrowse = value;
                if (this._BtBrowse != null)
                {
                    this._BtBrowse.Click += handler;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private global::System.Windows.Forms.Label _Label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get
            {
                return this._Label1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TxtDirectory")]
        private global::System.Windows.Forms.TextBox _TxtDirectory;

        internal virtual global::System.Windows.Forms.TextBox TxtDirectory
        {
            get
            {
                return this._TxtDirectory;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TxtDirectory = value;
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("BtCopy")]
        private global::System.Windows.Forms.Button _BtCopy;

        internal virtual global::System.Windows.Forms.Button BtCopy
        {
            get
            {
                return this._BtCopy;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.BtCopy_Click;
                if (this._BtCopy != null)
                {
                    this._BtCopy.Click -= handler;
                }

                this._BtCopy = value;
                if (this._BtCopy != null)
                {
                    this._BtCopy.Click += handler;
                }
            }
        }

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("BrowseFolder")]
        private global::System.Windows.Forms.FolderBrowserDialog _BrowseFolder;

        internal virtual global::System.Windows.Forms.FolderBrowserDialog BrowseFolder
        {
            get
            {
                return this._BrowseFolder;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BrowseFolder = value;
            }
        }
    }
}
