using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IMS.MM;
using Xunit;

namespace IMS.Tests
{
    /// <summary>
    /// Tests for the class tree screen.
    /// </summary>
    public class M202GoodsClassTests
    {
        // Own rows: class M2 under the root "0" with the leaves M201 and M202.
        static frmMPGoodsClass Open()
        {
            // The like pattern also removes codes the tests add under M2, such as M20101 and M203.
            Setup.Exec("delete from tb_M_SubClass where SubClassCode like 'M2%'");
            foreach (string row in new[] { "'M2', N'M2 测试大类', '0'", "'M201', N'M201 甲', 'M2'", "'M202', N'M202 乙', 'M2'" })
                Setup.Exec("insert into tb_M_SubClass (SubClassCode, SubClassName, ClassCode) values (" + row + ")");
            return Ui.Open<frmMPGoodsClass>();
        }

        static string Row(string code)
        {
            DataTable t = Setup.Query("select SubClassName, ClassCode from tb_M_SubClass where SubClassCode='" + code + "'");
            return t.Rows.Count == 0 ? null : t.Rows[0][0] + "|" + t.Rows[0][1];
        }

        static TreeNode Node(Form frm, string code)
        {
            TreeNode[] found = frm.Find<TreeView>("trvFile").Nodes.Find(code, true);
            return found.Length == 0 ? null : found[0];
        }

        // A left click as Mono gives it: NodeMouseClick, then the node is selected.
        static TreeNode Click(Form frm, string code)
        {
            TreeNode n = Node(frm, code);
            Ui.Call(frm, "trvFile_NodeMouseClick", new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0));
            frm.Find<TreeView>("trvFile").SelectedNode = n;
            return n;
        }

        // 修改, type the label into the edit box, Enter (the box ends the edit, the tree's KeyUp saves).
        static List<string> Rename(Form frm, string code, string label)
        {
            TreeNode n = Click(frm, code);
            Assert.Empty(Ui.Call(frm, "btnUpdate_Click"));
            Assert.True(n.IsEditing);
            foreach (Control c in frm.Find<TreeView>("trvFile").Controls)
                if (c is TextBox && c.Visible) c.Text = label;
            // false keeps the typed label. The row is saved only on the tree's KeyUp with Return.
            n.EndEdit(false);
            return Ui.Call(frm, "trvFile_KeyUp", new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void ShowsTheClassTreeAndRefreshes()
        {
            frmMPGoodsClass frm = Open();
            TreeView tv = frm.Find<TreeView>("trvFile");
            Assert.Equal("0 物资分类", tv.Nodes[0].Text);
            Assert.Equal("M201 甲", Node(frm, "M201").Text);
            Assert.Equal("M2", Node(frm, "M201").Parent.Name);
            Assert.Equal("0", Node(frm, "M2").Parent.Name);

            Setup.Exec("insert into tb_M_SubClass (SubClassCode, SubClassName, ClassCode) values ('M203', N'M203 丙', 'M2')");
            // A row added in the database does not show in the tree until a refresh.
            Assert.Null(Node(frm, "M203"));
            Assert.Empty(Ui.Call(frm, "btnFresh_Click"));
            Assert.Equal("M2", Node(frm, "M203").Parent.Name);
            frm.Close();
        }

        [Fact]
        public void AddsAChildAndASiblingClass()
        {
            frmMPGoodsClass frm = Open();
            Click(frm, "M201");
            // A child code is the parent code plus two digits, labelled "code 新建项目".
            Assert.Empty(Ui.Call(frm, "btnAddSubClass_Click"));
            Assert.Equal("M20101 新建项目|M201", Row("M20101"));
            Assert.Equal("M201", Node(frm, "M20101").Parent.Name);

            Click(frm, "M201");
            // A sibling takes the next free code at the same level, M203, under the same parent.
            Assert.Empty(Ui.Call(frm, "btnAddClass_Click"));
            Assert.Equal("M203 新建项目|M2", Row("M203"));
            Assert.Equal("M2", Node(frm, "M203").Parent.Name);
            frm.Close();
        }

        [Fact]
        public void RenamesAClassByEditingItsLabel()
        {
            frmMPGoodsClass frm = Open();
            Setup.Exec("insert into tb_M_SubClass (SubClassCode, SubClassName, ClassCode) values ('M20101', N'M20101 子', 'M201')");
            // The code is taken from the label before the space. Children's ClassCode moves to the
            // new code.
            Assert.Empty(Rename(frm, "M201", "M209 改名"));
            Assert.Equal("M209 改名|M2", Row("M209"));
            Assert.Null(Row("M201"));
            Assert.Equal("M20101 子|M209", Row("M20101"));
            frm.Close();
        }

        [Fact]
        public void DeletesAClassWithoutChildren()
        {
            frmMPGoodsClass frm = Open();
            Click(frm, "M2");
            // Delete is off for a node that has children.
            Assert.False(frm.Find<Button>("btnDelete").Enabled);
            Click(frm, "M202");
            Assert.True(frm.Find<Button>("btnDelete").Enabled);
            Assert.Equal(new[] { "删除成功！" }, Ui.Call(frm, "btnDelete_Click"));
            Assert.Null(Row("M202"));
            Assert.Null(Node(frm, "M202"));
            Assert.NotNull(Row("M201"));
            frm.Close();
        }

        [Fact]
        public void OperationsActOnTheSelectedNodeAndItsNewCode()
        {
            frmMPGoodsClass frm = Open();
            // Nothing clicked yet: the root selected on open takes the new child.
            Assert.Empty(Ui.Call(frm, "btnAddSubClass_Click"));
            // Under the root the new code has no root prefix: 001.
            Assert.Equal("001 新建项目|0", Row("001"));
            // 001 falls outside the M2% cleanup, so it is removed here.
            Setup.Exec("delete from tb_M_SubClass where SubClassCode='001'");

            // Clicked M201, then moved to M202 by keyboard.
            Click(frm, "M201");
            // The node selected last wins over the node clicked last.
            frm.Find<TreeView>("trvFile").SelectedNode = Node(frm, "M202");
            Assert.Empty(Ui.Call(frm, "btnAddSubClass_Click"));
            Assert.Equal("M20201 新建项目|M202", Row("M20201"));
            Assert.Null(Row("M20101"));
            Assert.Equal("M202", Node(frm, "M20201").Parent.Name);

            // A renamed leaf is deleted under its new code without a refresh.
            Assert.Empty(Rename(frm, "M20201", "M20208 丁"));
            Assert.Equal(new[] { "删除成功！" }, Ui.Call(frm, "btnDelete_Click"));
            Assert.Null(Row("M20208"));
            Assert.Null(Row("M20201"));
            frm.Close();
        }

        [Fact]
        public void RefusesDuplicateChildrenSiblingsOfTheRootAndLabelsWithoutACode()
        {
            frmMPGoodsClass frm = Open();
            Click(frm, "M202");
            // With 3 digits, the child code becomes M202001.
            frm.Find<ComboBox>("cmbClassNumBit").Text = "3";
            Assert.Empty(Ui.Call(frm, "btnAddSubClass_Click"));
            Assert.Equal("M202001 新建项目|M202", Row("M202001"));
            // A second add under the same settings is refused and adds no node.
            Assert.Contains("添加子类出错", Ui.Call(frm, "btnAddSubClass_Click")[0]);
            Assert.Single(Node(frm, "M202").Nodes.Cast());

            Ui.Call(frm, "trvFile_NodeMouseClick", new TreeNodeMouseClickEventArgs(Node(frm, "0"), MouseButtons.Left, 1, 0, 0));
            frm.Find<TreeView>("trvFile").SelectedNode = Node(frm, "0");
            // The root cannot take a sibling.
            Assert.Equal(new[] { "请选择根节点以外的节点" }, Ui.Call(frm, "btnAddClass_Click"));

            // A label must be the code, a half-width space and the description. A refused rename
            // leaves the row as it was.
            Assert.Contains("节点编码和描述必须以半角空格分隔", Rename(frm, "M201", "M201改名")[0]);
            Assert.Equal("M201 甲|M2", Row("M201"));
            frm.Close();
        }
    }
}
