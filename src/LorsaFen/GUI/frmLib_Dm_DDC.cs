/*
 * Shows a tree of DDC classification entries, built once in the constructor from the shared
 * CommonTable.dtTV_Dm_Ma_DDC table. Each row becomes a node keyed by its ky_hieu code and nested
 * under the node matching its ma_parent. Dispose releases the components container that owns the
 * image list and the context menu.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BaseControlLib;
using DevComponents.DotNetBar;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Summary description for frmLib_Dm_DDC.
    /// </summary>
    public class frmLib_Dm_DDC : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private TreeViewWithOutDataBound tvwList;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem thêmMớiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sửaTênToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem xoáMụcPhânLoạiToolStripMenuItem;
        
        public frmLib_Dm_DDC()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent because it fills tvwList, which that method creates.
            CreateTreeView();
        }

        private void frmLib_Dm_DDC_Load(object sender, System.EventArgs e)
        {

        }

        private void CreateTreeView()
        {
            try
            {
                string strMa_Plddc = "";
                string strMa_parent = "";
                string strString = "";
                // A missing table leaves the tree empty without showing an error.
                if (CommonTable.dtTV_Dm_Ma_DDC == null) return;
                for (int i = 0; i < CommonTable.dtTV_Dm_Ma_DDC.Rows.Count; i++)
                {
                    strMa_Plddc = CommonTable.dtTV_Dm_Ma_DDC.Rows[i]["ky_hieu"].ToString().Trim();

                    // Node text is the code padded to ten characters, then "- " and the name. For
                    // example, code "510" with name "X" gives "510" followed by seven spaces and
                    // then "- X".
                    strString = strMa_Plddc.PadRight(10, ' ') + "- " + CommonTable.dtTV_Dm_Ma_DDC.Rows[i]["ten"].ToString().Trim();
                    strMa_parent = CommonTable.dtTV_Dm_Ma_DDC.Rows[i]["ma_parent"].ToString().Trim();
                    // Rows without a parent become roots with image 0. The others get image 1 and
                    // go under the first node, at any depth, whose key equals ma_parent.
                    if (strMa_parent == "")
                    {
                        tvwList.Nodes.Add(strMa_Plddc, strString, 0, 0);
                    }
                    else
                    {
                        TreeNode[] tmN = tvwList.Nodes.Find(strMa_parent, true);
                        // A child whose parent node does not exist yet, because the parent row
                        // comes later or is absent, is silently dropped. The table must therefore
                        // list parents before their children.
                        if (tmN.Length > 0)
                        {
                            tmN[0].Nodes.Add(strMa_Plddc, strString, 1, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error shows the full exception text in a message box and leaves the tree
                // partly built.
                MessageBox.Show( ex.ToString(),
                 "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);                
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_Dm_DDC));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tvwList = new BaseControlLib.TreeViewWithOutDataBound();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.thêmMớiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.sửaTênToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.xoáMụcPhânLoạiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tvwList
            // 
            this.tvwList.ContextMenuStrip = this.contextMenuStrip1;
            this.tvwList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwList.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.tvwList.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvwList.HotTracking = true;
            this.tvwList.ImageIndex = 0;
            this.tvwList.ImageList = this.imageList1;
            this.tvwList.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
            this.tvwList.Location = new System.Drawing.Point(0, 0);
            this.tvwList.Name = "tvwList";
            this.tvwList.SelectedImageIndex = 0;
            this.tvwList.Size = new System.Drawing.Size(364, 422);
            this.tvwList.TabIndex = 1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.thêmMớiToolStripMenuItem,
            this.toolStripMenuItem1,
            this.sửaTênToolStripMenuItem,
            this.toolStripMenuItem2,
            this.xoáMụcPhânLoạiToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(172, 82);
            // 
            // thêmMớiToolStripMenuItem
            // 
            this.thêmMớiToolStripMenuItem.Name = "thêmMớiToolStripMenuItem";
            this.thêmMớiToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.thêmMớiToolStripMenuItem.Text = "Thêm mới ";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(168, 6);
            // 
            // sửaTênToolStripMenuItem
            // 
            this.sửaTênToolStripMenuItem.Name = "sửaTênToolStripMenuItem";
            this.sửaTênToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.sửaTênToolStripMenuItem.Text = "Sửa tên phân loại";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(168, 6);
            // 
            // xoáMụcPhânLoạiToolStripMenuItem
            // 
            this.xoáMụcPhânLoạiToolStripMenuItem.Name = "xoáMụcPhânLoạiToolStripMenuItem";
            this.xoáMụcPhânLoạiToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.xoáMụcPhânLoạiToolStripMenuItem.Text = "Xoá mục phân loại";
            // 
            // frmLib_Dm_DDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 422);
            this.Controls.Add(this.tvwList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLib_Dm_DDC";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục Phân loại DDC";
            this.Load += new System.EventHandler(this.frmLib_Dm_DDC_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
