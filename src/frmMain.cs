using System;
using System.Drawing;
using System.Windows.Forms;
using IMS.BaseClass;

namespace IMS
{
    /// <summary>
    /// 主界面：功能菜单树，双击打开功能
    /// </summary>
    public class frmMain : Form
    {
        public TreeView tvMenu = new TreeView();
        ImageList imgList = new ImageList();

        public frmMain()
        {
            // The title reads the login values once, so this form must be built after a successful
            // login.
            this.Text = "IMS 物资管理系统 - " + ProClass.UserName + " [" + ProClass.UserORG + "]";
            this.ClientSize = new Size(360, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            // Two blank images fill the list, so image indices 0 and 1 are valid for the tree.
            imgList.Images.Add(new Bitmap(16, 16));
            imgList.Images.Add(new Bitmap(16, 16));
            tvMenu.Name = "tvMenu";
            tvMenu.Dock = DockStyle.Fill;
            tvMenu.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(tvMenu_NodeMouseDoubleClick);
            this.Controls.Add(tvMenu);
            CommonUse commUse = new CommonUse();
            commUse.BuildTree(tvMenu, imgList, "功能菜单", "tb_S_Menu", "FormID", "FormCNName");
            // The second branch is filled from the user's login history.
            commUse.MenusAddNodes(tvMenu, imgList, "常用功能", "View_S_LoginHistory", "FormID", "FormCNName", ProClass.UserName);
        }

        private void tvMenu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes with a Tag open a form.
            if (e.Node.Tag != null)
            {
                new Operation().OpenForm(e.Node.Tag.ToString(), "TreeView");
            }
        }
    }
}
