using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using dravoTra.model;
using System.Collections;
using BraviLin;

namespace dravoTra
{
    public partial class form_FG_Transfer : Form
    {
        private Button btnBack;
        private Button btnConfirm;
        private ComboBox cmbAimLocCode;
        private Label lblProductCode;
        private TextBox txtProductDescZh;
        private Label lblProductDescZh;
        private Label lblAimLocCode;
        private TextBox txtLocCode;
        private Label lblLocCode;
        private TextBox txtBarcode;
        private Label lblBarcode;
        private TextBox txtQty;
        private Label lblQty;
        private TextBox txtCpMoveBatchNo;
        private Label lblCpMoveBatchNo;
        private Button btnCreate;
        private string language;
        private Hashtable hashText;
        private Button btnDetail;
        private ComboBox cmbProductCode;
        private TextBox txtTotalQty;
        private Label lblTotalQty;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            btnBack = new Button();
            btnConfirm = new Button();
            cmbAimLocCode = new ComboBox();
            lblProductCode = new Label();
            txtProductDescZh = new TextBox();
            lblProductDescZh = new Label();
            lblAimLocCode = new Label();
            txtLocCode = new TextBox();
            lblLocCode = new Label();
            txtBarcode = new TextBox();
            lblBarcode = new Label();
            txtQty = new TextBox();
            lblQty = new Label();
            txtCpMoveBatchNo = new TextBox();
            lblCpMoveBatchNo = new Label();
            btnCreate = new Button();
            btnDetail = new Button();
            cmbProductCode = new ComboBox();
            txtTotalQty = new TextBox();
            lblTotalQty = new Label();
            SuspendLayout();
            // 
            // btnBack
            // 
            btnBack.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnBack.Location = new Point(165, 255);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(60, 25);
            btnBack.TabIndex = 570;
            btnBack.Text = "返回";
            btnBack.Click += new EventHandler(btnBack_Click);
            // 
            // btnConfirm
            // 
            btnConfirm.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnConfirm.Location = new Point(90, 254);
            btnConfirm.Name = "btnConfirm";
            btnConfirm.Size = new Size(60, 25);
            btnConfirm.TabIndex = 569;
            btnConfirm.Text = "确定";
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            // 
            // cmbAimLocCode
            // 
            cmbAimLocCode.Location = new Point(90, 219);
            cmbAimLocCode.Name = "cmbAimLocCode";
            cmbAimLocCode.Size = new Size(135, 23);
            cmbAimLocCode.TabIndex = 568;
            // 
            // lblProductCode
            // 
            lblProductCode.Location = new Point(11, 71);
            lblProductCode.Name = "lblProductCode";
            lblProductCode.Size = new Size(76, 20);
            lblProductCode.Text = "成品编码";
            // 
            // txtProductDescZh
            // 
            txtProductDescZh.BackColor = SystemColors.Info;
            txtProductDescZh.Location = new Point(90, 99);
            txtProductDescZh.Name = "txtProductDescZh";
            txtProductDescZh.ReadOnly = true;
            txtProductDescZh.Size = new Size(135, 23);
            txtProductDescZh.TabIndex = 565;
            // 
            // lblProductDescZh
            // 
            lblProductDescZh.Location = new Point(10, 101);
            lblProductDescZh.Name = "lblProductDescZh";
            lblProductDescZh.Size = new Size(76, 20);
            lblProductDescZh.Text = "成品描述";
            // 
            // lblAimLocCode
            // 
            lblAimLocCode.Location = new Point(10, 221);
            lblAimLocCode.Name = "lblAimLocCode";
            lblAimLocCode.Size = new Size(76, 20);
            lblAimLocCode.Text = "目标库位";
            // 
            // txtLocCode
            // 
            txtLocCode.BackColor = SystemColors.Info;
            txtLocCode.Location = new Point(90, 189);
            txtLocCode.Name = "txtLocCode";
            txtLocCode.ReadOnly = true;
            txtLocCode.Size = new Size(135, 23);
            txtLocCode.TabIndex = 563;
            // 
            // lblLocCode
            // 
            lblLocCode.Location = new Point(10, 191);
            lblLocCode.Name = "lblLocCode";
            lblLocCode.Size = new Size(76, 20);
            lblLocCode.Text = "库位";
            // 
            // txtBarcode
            // 
            txtBarcode.Location = new Point(90, 159);
            txtBarcode.Name = "txtBarcode";
            txtBarcode.Size = new Size(135, 23);
            txtBarcode.TabIndex = 562;
            txtBarcode.GotFocus += new EventHandler(txtBarcode_GotFocus);
            txtBarcode.KeyUp += new KeyEventHandler(txtBarcode_KeyUp);
            txtBarcode.TextChanged += new EventHandler(txtBarcode_TextChanged);
            // 
            // lblBarcode
            // 
            lblBarcode.Location = new Point(10, 161);
            lblBarcode.Name = "lblBarcode";
            lblBarcode.Size = new Size(76, 20);
            lblBarcode.Text = "条码";
            // 
            // txtQty
            // 
            txtQty.BackColor = SystemColors.Info;
            txtQty.Location = new Point(90, 129);
            txtQty.Name = "txtQty";
            txtQty.ReadOnly = true;
            txtQty.Size = new Size(135, 23);
            txtQty.TabIndex = 580;
            // 
            // lblQty
            // 
            lblQty.Location = new Point(10, 131);
            lblQty.Name = "lblQty";
            lblQty.Size = new Size(76, 20);
            lblQty.Text = "数量";
            // 
            // txtCpMoveBatchNo
            // 
            txtCpMoveBatchNo.Location = new Point(90, 9);
            txtCpMoveBatchNo.Name = "txtCpMoveBatchNo";
            txtCpMoveBatchNo.Size = new Size(105, 23);
            txtCpMoveBatchNo.TabIndex = 588;
            txtCpMoveBatchNo.KeyUp += new KeyEventHandler(txtCpMoveBatchNo_KeyUp);
            // 
            // lblCpMoveBatchNo
            // 
            lblCpMoveBatchNo.Location = new Point(10, 10);
            lblCpMoveBatchNo.Name = "lblCpMoveBatchNo";
            lblCpMoveBatchNo.Size = new Size(76, 20);
            lblCpMoveBatchNo.Text = "移库码";
            // 
            // btnCreate
            // 
            btnCreate.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnCreate.Location = new Point(201, 9);
            btnCreate.Name = "btnCreate";
            btnCreate.Size = new Size(34, 23);
            btnCreate.TabIndex = 590;
            btnCreate.Text = "生成";
            btnCreate.Click += new EventHandler(btnCreate_Click);
            // 
            // btnDetail
            // 
            btnDetail.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            btnDetail.Location = new Point(15, 254);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(60, 25);
            btnDetail.TabIndex = 598;
            btnDetail.Text = "明细";
            btnDetail.Click += new EventHandler(btnDetail_Click);
            // 
            // cmbProductCode
            // 
            cmbProductCode.Location = new Point(90, 69);
            cmbProductCode.Name = "cmbProductCode";
            cmbProductCode.Size = new Size(135, 23);
            cmbProductCode.TabIndex = 606;
            cmbProductCode.SelectedIndexChanged += new EventHandler(cmbProductCode_SelectedIndexChanged);
            // 
            // txtTotalQty
            // 
            txtTotalQty.BackColor = SystemColors.Info;
            txtTotalQty.Location = new Point(90, 40);
            txtTotalQty.Name = "txtTotalQty";
            txtTotalQty.ReadOnly = true;
            txtTotalQty.Size = new Size(135, 23);
            txtTotalQty.TabIndex = 615;
            // 
            // lblTotalQty
            // 
            lblTotalQty.Location = new Point(10, 42);
            lblTotalQty.Name = "lblTotalQty";
            lblTotalQty.Size = new Size(76, 20);
            lblTotalQty.Text = "总数";
            // 
            // form_FG_Transfer
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new Size(238, 295);
            Controls.Add(txtTotalQty);
            Controls.Add(lblTotalQty);
            Controls.Add(cmbProductCode);
            Controls.Add(btnDetail);
            Controls.Add(btnCreate);
            Controls.Add(txtCpMoveBatchNo);
            Controls.Add(lblCpMoveBatchNo);
            Controls.Add(txtQty);
            Controls.Add(lblQty);
            Controls.Add(btnBack);
            Controls.Add(btnConfirm);
            Controls.Add(cmbAimLocCode);
            Controls.Add(lblProductCode);
            Controls.Add(txtProductDescZh);
            Controls.Add(lblProductDescZh);
            Controls.Add(lblAimLocCode);
            Controls.Add(txtLocCode);
            Controls.Add(lblLocCode);
            Controls.Add(txtBarcode);
            Controls.Add(lblBarcode);
            Name = "form_FG_Transfer";
            Text = "成品移库";
            Load += new EventHandler(form_FG_Transfer_Load);
            ResumeLayout(false);
        }

        #endregion
    }
}
