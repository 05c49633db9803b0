/*
 * Shows the selected outbound orders grouped by material and opens the picking dialogs. On load
 * the form reads its localized messages, posts the order IDs passed to the constructor, and adds
 * one list row for each returned material. Each picking button opens a modal dialog with the
 * current material list. When the dialog closes, the form runs the query again so the rows show
 * the server's latest amounts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;

namespace dravoTra
{
    /// <summary>
    /// 拣配查询结果：按物料汇总所选出库单，汇总拣配从库位取料，容器拣配扫描容器（俄罗斯）
    /// </summary>
    public class form_pick_up_list : Form
    {
        private ListView lvShow;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Button button1;
        private Button button2;
        private Button button3;
        private string language;
        private Hashtable hashText;
        /// <summary>
        /// Outbound order IDs from the constructor. Every query sends them unchanged as
        /// orderOutIdList.
        /// </summary>
        private List<string> ids;
        /// <summary>
        /// Result of the last successful query, passed to both picking dialogs. It is replaced only
        /// when the server returns code "1" with at least one row.
        /// </summary>
        private List<PrdorderModel> prdorderList = new List<PrdorderModel>();

        public form_pick_up_list(List<string> ids)
        {
            InitializeComponent();
            this.ids = ids;
        }

        private void InitializeComponent()
        {
            this.lvShow = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lvShow.Columns.Add(this.columnHeader1);
            this.lvShow.Columns.Add(this.columnHeader2);
            this.lvShow.Columns.Add(this.columnHeader3);
            this.lvShow.Columns.Add(this.columnHeader4);
            this.lvShow.Columns.Add(this.columnHeader5);
            this.lvShow.Columns.Add(this.columnHeader6);
            this.lvShow.FullRowSelect = true;
            this.lvShow.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvShow.Location = new System.Drawing.Point(4, 3);
            this.lvShow.Name = "lvShow";
            this.lvShow.Size = new System.Drawing.Size(230, 232);
            this.lvShow.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "物料号";
            this.columnHeader1.Width = 110;
            this.columnHeader2.Text = "需求数量";
            this.columnHeader2.Width = 90;
            this.columnHeader3.Text = "已拣配数量";
            this.columnHeader3.Width = 90;
            this.columnHeader4.Text = "目标工位";
            this.columnHeader4.Width = 80;
            this.columnHeader5.Text = "物料描述";
            this.columnHeader5.Width = 150;
            this.columnHeader6.Text = "单位";
            this.columnHeader6.Width = 60;
            this.button1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button1.Location = new System.Drawing.Point(4, 252);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 28);
            this.button1.Text = "汇总";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button2.Location = new System.Drawing.Point(91, 252);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(59, 28);
            this.button2.Text = "容器";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.button3.Location = new System.Drawing.Point(175, 252);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(59, 28);
            this.button3.Text = "返回";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lvShow);
            this.Name = "form_pick_up_list";
            this.Text = "查询结果";
            this.Load += new System.EventHandler(this.form_pick_up_list_Load);
            this.ResumeLayout(false);
        }

        private void form_pick_up_list_Load(object sender, EventArgs e)
        {
            if (CommonFun.isWinCE())
            {
                AutoSize aSize = new AutoSize();
                aSize.AutoScaleControl(this);
            }
            language = languages.MultiLanguage.GetDefaultLanguage();
            // hashText must be loaded before QueryPrdorderList runs, because that method takes its
            // error texts from it.
            hashText = languages.MultiLanguage.ReadMessage(Name, language);
            languages.MultiLanguage.LoadLanguage(this);
            QueryPrdorderList();
        }

        /// <summary>
        /// 按物料汇总查询所选出库单
        /// </summary>
        private void QueryPrdorderList()
        {
            try
            {
                // The rows are cleared before the request. A failed query therefore leaves the
                // list empty while prdorderList still holds the previous result.
                lvShow.Items.Clear();
                string url = GlobalParams._Url + "sortscan/query/aggregate/list" + GlobalParams._lang;
                // ids is serialized as a JSON array, e.g. ["A","B"]. The other values are placed
                // between quotes exactly as they are.
                string Str = "{\"factoryCode\":\"" + GlobalParams._factoryCode + "\",\"loginName\":\"" + GlobalParams._loginName + "\""
                    + ",\"orderOutIdList\":" + JsonConvert.SerializeObject(ids) + "}";
                PrdorderListDTO prdorderListDTO = JsonConvert.DeserializeObject<PrdorderListDTO>(new PostJson().PostData(url, Str));
                if (prdorderListDTO.code == "1" && prdorderListDTO.list.Count > 0)
                {
                    prdorderList = prdorderListDTO.list;
                    foreach (PrdorderModel p in prdorderList)
                    {
                        ListViewItem item = new ListViewItem(p.materialCode);
                        // The columns follow the headers: amount goes under 需求数量 and totalMoAmount
                        // under 已拣配数量.
                        item.SubItems.Add(p.amount.ToString());
                        item.SubItems.Add(p.totalMoAmount.ToString());
                        item.SubItems.Add(p.sendSpot);
                        item.SubItems.Add(p.materialDesc);
                        item.SubItems.Add(p.unit);
                        lvShow.Items.Add(item);
                    }
                }
                else
                {
                    MessageBox.Show(hashText["messageerror2"].ToString() + "," + prdorderListDTO.msg);
                }
            }
            catch (Exception)
            {
                // Every exception ends here with the generic message. That includes a failed
                // request, failed deserialization, or a null list read by the Count check.
                MessageBox.Show(hashText["messageerror1"].ToString());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the query below runs only after that.
            new form_pick_up_summary(prdorderList).ShowDialog();
            QueryPrdorderList();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new form_pick_up_summary_russia(prdorderList).ShowDialog();
            QueryPrdorderList();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
