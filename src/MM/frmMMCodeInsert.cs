/*
 * Declares, as fields of a Windows Forms window, every control the form shows, plus two strings
 * and a DataView kept as form-level state. When the form is disposed, it also releases the
 * container that holds its components. The controls include a tool strip with command buttons, a
 * keyword box and a condition combo box, and a status strip of labels. They also include a split
 * container with a tree view, tabs holding two data grids, an entry panel of numbered text boxes
 * and combo boxes, and a picture area. Dispose releases `components` only when managed cleanup is
 * requested and the container exists, and it hands the rest of the cleanup to the base Form in
 * both cases.
 */
namespace IMS.MM
{
    public partial class frmMMCodeInsert : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds components that belong to the form but are not in its Controls collection; it
        /// stays null until assigned, which is why Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Despite its txt prefix this field is a toolbar button, not a text box, so it raises
        /// Click and has no editable text.
        /// </summary>
        private System.Windows.Forms.ToolStripButton txtOK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolExit;
        /// <summary>
        /// A text box hosted on the tool strip rather than on the form surface, so it is a
        /// ToolStripTextBox and not a TextBox like the entry fields.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtKeyWord;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripButton toolCancel;
        private System.Windows.Forms.ToolStripButton toolAdd;
        private System.Windows.Forms.ToolStripButton toolAmend;
        private System.Windows.Forms.ToolStripButton toolDelete;
        private System.Windows.Forms.ToolStripButton toolreflush;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel labCondation;
        private System.Windows.Forms.ToolStripButton toolCorrect;
        private System.Windows.Forms.ToolStripButton toolCheck;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripComboBox cbxCondition;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslDgvInfoCounts;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView trvFile;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The numbered text boxes txtNo0 to txtNo14 are declared out of order across this class,
        /// with txtNo0 to txtNo4 further down, giving fifteen fields in all.
        /// </summary>
        private System.Windows.Forms.TextBox txtNo14;
        private System.Windows.Forms.TextBox txtNo13;
        private System.Windows.Forms.Button btnFindSubClass;
        /// <summary>
        /// Ten combo boxes numbered 01 to 10, declared from 10 down; the labels lab01 to lab10 are
        /// separate fields and are not tied to these by any code in this class.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSpecs10;
        private System.Windows.Forms.ComboBox cmbSpecs09;
        private System.Windows.Forms.ComboBox cmbSpecs08;
        private System.Windows.Forms.ComboBox cmbSpecs07;
        private System.Windows.Forms.ComboBox cmbSpecs06;
        private System.Windows.Forms.ComboBox cmbSpecs05;
        private System.Windows.Forms.ComboBox cmbSpecs04;
        private System.Windows.Forms.ComboBox cmbSpecs03;
        private System.Windows.Forms.ComboBox cmbSpecs02;
        private System.Windows.Forms.ComboBox cmbSpecs01;
        private System.Windows.Forms.TextBox txtNo12;
        private System.Windows.Forms.Label lab10;
        private System.Windows.Forms.TextBox txtNo11;
        private System.Windows.Forms.Label lab09;
        private System.Windows.Forms.TextBox txtNo10;
        private System.Windows.Forms.Label lab08;
        private System.Windows.Forms.TextBox txtNo9;
        private System.Windows.Forms.Label lab07;
        private System.Windows.Forms.TextBox txtNo8;
        private System.Windows.Forms.Label lab06;
        private System.Windows.Forms.TextBox txtNo7;
        private System.Windows.Forms.Label lab05;
        private System.Windows.Forms.TextBox txtNo6;
        private System.Windows.Forms.Label lab04;
        private System.Windows.Forms.TextBox txtNo5;
        private System.Windows.Forms.Label lab03;
        private System.Windows.Forms.Button btn_NameAddNewTtem;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.CheckBox chbIsYCL;
        private System.Windows.Forms.TextBox txtTaxRate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtPoCode;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSTCode;
        private System.Windows.Forms.TextBox txtUnitCode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPartSpecs;
        private System.Windows.Forms.Button btnInsertU8;
        private System.Windows.Forms.TextBox txtNo0;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtSpecsChar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chbIsUse;
        private System.Windows.Forms.TextBox txtNo4;
        private System.Windows.Forms.TextBox txtNo3;
        private System.Windows.Forms.TextBox txtNo2;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtU8Code;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPartDesc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGoID;
        private System.Windows.Forms.TextBox txtNo1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbSubClassName;
        private System.Windows.Forms.Label lab02;
        private System.Windows.Forms.Label lab01;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.TextBox txtUnitGroupCode;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnNewCode;
        private System.Windows.Forms.Button btn_AddSubClass;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvReqInfo;
        private System.Windows.Forms.TextBox txtReqID;
        private System.Windows.Forms.Button btnCancelReq;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRecordMan;
        private System.Windows.Forms.Button btnInsertEAM;
        private System.Windows.Forms.ToolStripStatusLabel tsslReqCodeCount;
        private System.Windows.Forms.Button btnNotice;
        private System.Windows.Forms.Button btnCodeReq;
        /// <summary>
        /// Three picture slots, numbered 1 to 3, each with its own add, view and delete button and
        /// text box; the twelve fields are declared in mixed order.
        /// </summary>
        private System.Windows.Forms.Button btnDelPIC2;
        private System.Windows.Forms.Button btnDelPIC3;
        private System.Windows.Forms.Button btnDelPIC1;
        private System.Windows.Forms.Button btnViewPIC2;
        private System.Windows.Forms.Button btnAddPIC2;
        private System.Windows.Forms.TextBox txtPIC2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnViewPIC3;
        private System.Windows.Forms.Button btnViewPIC1;
        private System.Windows.Forms.Button btnAddPIC3;
        private System.Windows.Forms.Button btnAddPIC1;
        private System.Windows.Forms.TextBox txtPIC3;
        private System.Windows.Forms.TextBox txtPIC1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Despite the tssl prefix, which the status labels also use, these two fields are tool
        /// strip buttons, not status labels.
        /// </summary>
        private System.Windows.Forms.ToolStripButton tsslDispTree;
        private System.Windows.Forms.ToolStripButton tsslHideTree;
        private System.Windows.Forms.GroupBox groupboxPIC;
        private System.Windows.Forms.ToolStripStatusLabel tsslNotice;
        private System.Windows.Forms.ComboBox cmbPartName;
        /// <summary>
        /// An ErrorProvider shows an icon and message next to any control it is given an error for;
        /// that is its only role here.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// A plain string with no initializer, so it reads null until something assigns it.
        /// </summary>
        private string strID;
        /// <summary>
        /// Another uninitialized string kept beside strID; like strID, it is null until assigned.
        /// </summary>
        private string strOldID;
        /// <summary>
        /// A DataView gives a sortable, filterable view over one DataTable; this field is null
        /// until assigned, so any use before assignment throws.
        /// </summary>
        private System.Data.DataView dv;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on an explicit Dispose (disposing true); the null
            // check covers a form whose components container was never assigned.
            if (disposing && (components != null))
            {
                // Disposing the container disposes every component it holds, so those components
                // must not be used after this call.
                components.Dispose();
            }
            // The base Form releases the window handle and child controls, so this call must run
            // on every path, whether or not disposing is true.
            base.Dispose(disposing);
        }
    }
}
