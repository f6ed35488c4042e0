using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace winFromDoem
{
    partial class FrmAddOPtion : Form
    {
        private IContainer components = null;
        private Button btnAddContent;
        private ComboBox cmbType;
        private Label label1;
        private TextBox txtContent;
        private ListBox listBrand;
        private ListBox listContent;
        private TextBox txtBrand;
        private Button btnAddBrand;
        private Button btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnAddContent = new Button();
            this.cmbType = new ComboBox();
            this.label1 = new Label();
            this.txtContent = new TextBox();
            this.listBrand = new ListBox();
            this.listContent = new ListBox();
            this.txtBrand = new TextBox();
            this.btnAddBrand = new Button();
            this.btnSave = new Button();
            this.SuspendLayout();
            this.btnAddContent.Location = new Point(408, 406);
            this.btnAddContent.Name = "btnAddContent";
            this.btnAddContent.Size = new Size(43, 35);
            this.btnAddContent.TabIndex = 0;
            this.btnAddContent.Text = "添加";
            this.btnAddContent.UseVisualStyleBackColor = true;
            this.btnAddContent.Click += new System.EventHandler(this.btnAddContent_Click);
            this.cmbType.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new Point(84, 41);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new Size(178, 24);
            this.cmbType.TabIndex = 1;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(43, 47);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "类型:";
            this.txtContent.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.txtContent.Location = new Point(249, 415);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new Size(143, 26);
            this.txtContent.TabIndex = 7;
            this.listBrand.FormattingEnabled = true;
            this.listBrand.ItemHeight = 12;
            this.listBrand.Location = new Point(41, 95);
            this.listBrand.Name = "listBrand";
            this.listBrand.Size = new Size(202, 304);
            this.listBrand.TabIndex = 9;
            this.listBrand.SelectedIndexChanged += new System.EventHandler(this.listBrand_SelectedIndexChanged);
            this.listContent.FormattingEnabled = true;
            this.listContent.ItemHeight = 12;
            this.listContent.Location = new Point(249, 95);
            this.listContent.Name = "listContent";
            this.listContent.Size = new Size(202, 304);
            this.listContent.TabIndex = 10;
            this.txtBrand.Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.txtBrand.Location = new Point(40, 418);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new Size(143, 26);
            this.txtBrand.TabIndex = 12;
            this.btnAddBrand.Location = new Point(199, 409);
            this.btnAddBrand.Name = "btnAddBrand";
            this.btnAddBrand.Size = new Size(43, 35);
            this.btnAddBrand.TabIndex = 11;
            this.btnAddBrand.Text = "添加";
            this.btnAddBrand.UseVisualStyleBackColor = true;
            this.btnAddBrand.Click += new System.EventHandler(this.btnAddBrand_Click);
            this.btnSave.Location = new Point(140, 471);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(170, 58);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(502, 555);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtBrand);
            this.Controls.Add(this.btnAddBrand);
            this.Controls.Add(this.listContent);
            this.Controls.Add(this.listBrand);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.btnAddContent);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmAddOPtion";
            this.Text = "FrmAddOPtione";
            this.Load += new System.EventHandler(this.FrmAddOPtion_Load);
            this.KeyDown += new KeyEventHandler(this.FrmAddOPtion_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
