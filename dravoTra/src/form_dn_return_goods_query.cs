/*
 * Looks up a purchase order before a goods return. Pressing Enter in the order-number box posts
 * the number, with the global factory code and login name, as JSON to a query endpoint. The first
 * record of the reply fills three read-only boxes. The Load handler must run before any query,
 * because it fills the message table that the error prompts read from. The confirm button opens
 * the return form modally and passes none of the queried values to it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using System.Data.SqlClient;



namespace dravoTra
{
    public class form_dn_return_goods_query : Form
    {
        private System.ComponentModel.IContainer components = null;

        private string language;
        /// <summary>
        /// Message texts keyed by name. Load fills this table, and QueryOrder reads "messageerror1"
        /// and "messageerror2" from it.
        /// </summary>
        private Hashtable hashText;

        private TextBox txtPOType;
        private Label lblPOType;
        private TextBox txtWlCode;
        private Label lblWlCode;
        private TextBox txtPONo;
        private Label lblPONo;
        private TextBox txtSupplyCode;
        private Label lblSupplyCode;
        private Button btnConfirm;
        private Button btnBack;

        public form_dn_return_goods_query()
        {            
            //
            // 为支持 Windows 窗体设计器所必需
            //
            InitializeComponent();
        }
               
        /// <summary>
        /// 加载窗体处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_dn_return_goods_1_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                //在pda上加载时候，字体缩放比例
                BraviLin.AutoSize autoSizeFrom = new BraviLin.AutoSize();
                // Controls are rescaled only on Windows CE devices; on a desktop the designer
                // layout is used as it stands.
                autoSizeFrom.AutoScaleControl(this);
            }
            //加载文字
            language = languages.MultiLanguage.GetDefaultLanguage();

            // The lookup key is this.Name, which InitializeComponent sets, so renaming the form
            // changes which message set is read.
            hashText = languages.MultiLanguage.ReadMessage(this.Name, language);

            //加载控件文字
            languages.MultiLanguage.LoadLanguage(this);
        }
        /// <summary>
        /// btnConfirm_Click确认，打开退货窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            form_dn_return_goods_russia form_dn_return_goods = new form_dn_return_goods_russia();
            // ShowDialog blocks until the return form closes, and this query form stays open
            // underneath it.
            form_dn_return_goods.ShowDialog();


        }
        /// <summary>
        /// btnBack_Click返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPONo_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires on every key release, but a query runs only on Enter with non-blank
            // text; a box holding only spaces is ignored.
            if (e.KeyValue == (char)Keys.Enter && !string.IsNullOrEmpty(txtPONo.Text.Trim()))
            {
                QueryOrder();
                  
            }
        }
        private void QueryOrder()
        {
            try
            {
                string url = BraviLin.GlobalParams._Url + "material/poReturn/queryOrder" + BraviLin.GlobalParams._lang;//请求路径
                BraviLin.PostJson postJson = new BraviLin.PostJson();
                // The resulting body has the shape {"poNo":…,"factoryCode":…,"loginName":…}, with
                // the order number trimmed.
                string data = "{\"poNo\":\"" + txtPONo.Text.Trim() + "\",\"factoryCode\":\"" + BraviLin.GlobalParams._factoryCode + "\",\"loginName\":\"" + BraviLin.GlobalParams._loginName + "\"}";//请求参数串
                String json = "";
                //调用请求接口方法返回响应串
                json = postJson.PostData(url, data);
                //响应内容为Json类型，解析json串
                DNReturnGoodsQueryDTO dNReturnGoodsQueryDTO = new DNReturnGoodsQueryDTO();
                dNReturnGoodsQueryDTO = (DNReturnGoodsQueryDTO)JsonConvert.DeserializeObject(json, typeof(DNReturnGoodsQueryDTO));


                // The query succeeds only when code is "1" and at least one record comes back;
                // records after the first are ignored.
                if (dNReturnGoodsQueryDTO.code == "1" && dNReturnGoodsQueryDTO.data.Count > 0)
                {
                    txtSupplyCode.Text = dNReturnGoodsQueryDTO.data[0].supplyCode;
                    txtPOType.Text = dNReturnGoodsQueryDTO.data[0].poType;
                    txtWlCode.Text = dNReturnGoodsQueryDTO.data[0].wlCode;

                }
                else
                {
                    // Prints the localized error text, then a comma, then the server's own msg.
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + dNReturnGoodsQueryDTO.msg);
                }
            }
            catch (Exception)
            {
                // Network, parsing and lookup failures all end here with one generic message, and
                // the exception detail is discarded.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }


        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPOType = new System.Windows.Forms.TextBox();
            this.lblPOType = new System.Windows.Forms.Label();
            this.txtWlCode = new System.Windows.Forms.TextBox();
            this.lblWlCode = new System.Windows.Forms.Label();
            this.txtPONo = new System.Windows.Forms.TextBox();
            this.lblPONo = new System.Windows.Forms.Label();
            this.txtSupplyCode = new System.Windows.Forms.TextBox();
            this.lblSupplyCode = new System.Windows.Forms.Label();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtPOType
            // 
            this.txtPOType.BackColor = System.Drawing.SystemColors.Info;
            this.txtPOType.Location = new System.Drawing.Point(85, 114);
            this.txtPOType.Name = "txtPOType";
            this.txtPOType.ReadOnly = true;
            this.txtPOType.Size = new System.Drawing.Size(139, 23);
            this.txtPOType.TabIndex = 527;
            // 
            // lblPOType
            // 
            this.lblPOType.Location = new System.Drawing.Point(15, 115);
            this.lblPOType.Name = "lblPOType";
            this.lblPOType.Size = new System.Drawing.Size(65, 20);
            this.lblPOType.Text = "订单类型";
            // 
            // txtWlCode
            // 
            this.txtWlCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtWlCode.Location = new System.Drawing.Point(85, 164);
            this.txtWlCode.Name = "txtWlCode";
            this.txtWlCode.ReadOnly = true;
            this.txtWlCode.Size = new System.Drawing.Size(139, 23);
            this.txtWlCode.TabIndex = 530;
            // 
            // lblWlCode
            // 
            this.lblWlCode.Location = new System.Drawing.Point(15, 165);
            this.lblWlCode.Name = "lblWlCode";
            this.lblWlCode.Size = new System.Drawing.Size(65, 20);
            this.lblWlCode.Text = "库存地点";
            // 
            // txtPONo
            // 
            this.txtPONo.Location = new System.Drawing.Point(85, 14);
            this.txtPONo.Name = "txtPONo";
            this.txtPONo.Size = new System.Drawing.Size(139, 23);
            this.txtPONo.TabIndex = 533;
            this.txtPONo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPONo_KeyUp);
            // 
            // lblPONo
            // 
            this.lblPONo.Location = new System.Drawing.Point(15, 15);
            this.lblPONo.Name = "lblPONo";
            this.lblPONo.Size = new System.Drawing.Size(65, 20);
            this.lblPONo.Text = "PO单号";
            // 
            // txtSupplyCode
            // 
            this.txtSupplyCode.BackColor = System.Drawing.SystemColors.Info;
            this.txtSupplyCode.Location = new System.Drawing.Point(85, 64);
            this.txtSupplyCode.Name = "txtSupplyCode";
            this.txtSupplyCode.ReadOnly = true;
            this.txtSupplyCode.Size = new System.Drawing.Size(139, 23);
            this.txtSupplyCode.TabIndex = 536;
            // 
            // lblSupplyCode
            // 
            this.lblSupplyCode.Location = new System.Drawing.Point(15, 65);
            this.lblSupplyCode.Name = "lblSupplyCode";
            this.lblSupplyCode.Size = new System.Drawing.Size(65, 20);
            this.lblSupplyCode.Text = "供应商";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnConfirm.Location = new System.Drawing.Point(40, 230);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(60, 28);
            this.btnConfirm.TabIndex = 541;
            this.btnConfirm.Text = "确认";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBack.Location = new System.Drawing.Point(140, 230);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(60, 28);
            this.btnBack.TabIndex = 540;
            this.btnBack.Text = "返回";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // form_dn_return_goods_query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtSupplyCode);
            this.Controls.Add(this.lblSupplyCode);
            this.Controls.Add(this.txtPONo);
            this.Controls.Add(this.lblPONo);
            this.Controls.Add(this.txtWlCode);
            this.Controls.Add(this.lblWlCode);
            this.Controls.Add(this.txtPOType);
            this.Controls.Add(this.lblPOType);
            this.Name = "form_dn_return_goods_query";
            this.Text = "DN退货查询";
            this.Load += new System.EventHandler(this.form_dn_return_goods_1_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
