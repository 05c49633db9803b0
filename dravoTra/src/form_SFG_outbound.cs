/*
 * Runs a handheld WinForms screen that books scanned barcodes out of their location under a move
 * batch code. Load localizes the form and fills the target-location list. The user types or
 * generates a move code, and Enter on it loads the move's rows into the product combo and the
 * total. Enter on a barcode looks up its storage record into sfgStorageSn, and Confirm validates
 * and posts that record before reloading the move. Every edit to the barcode discards
 * sfgStorageSn, so Confirm only passes after a fresh lookup of the current text.
 */
using BraviLin;
using dravoTra.model;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace dravoTra
{
	public class form_SFG_outbound : Form
	{
		private string language;
		/// <summary>
		/// Localized messages for this form, read by key in every message box, so it must be loaded
		/// before any method that can show one.
		/// </summary>
		private Hashtable hashText;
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
		private Button btnDetail;
		private ComboBox cmbProductCode;
		private TextBox txtTotalQty;
		private Label lblTotalQty;
		/// <summary>
		/// Storage record from the last successful barcode lookup; an empty productCode means no
		/// valid lookup, which CheckData rejects.
		/// </summary>
		private SFGStorageSnModel sfgStorageSn = new SFGStorageSnModel();
		/// <summary>
		/// Rows of the current move code, kept in the same order as the items of cmbProductCode so
		/// a combo index maps directly to a row.
		/// </summary>
		private List<FGScrapDetailModel> transferDetailList = new List<FGScrapDetailModel>();
		/// <summary>
		/// Row picked in the product combo; here it only feeds the description and quantity boxes.
		/// </summary>
		private FGScrapDetailModel selectedTransferDetail = new FGScrapDetailModel();
		private IContainer components = null;
		public form_SFG_outbound()
		{
			InitializeComponent();
		}
		private void form_SFG_outbound_Load(object sender, EventArgs e)
		{
			// Controls are rescaled only when running on Windows CE.
			if (CommonFun.isWinCE())
			{
				AutoSize autoSize = new AutoSize();
				autoSize.AutoScaleControl(this);
			}
			this.language = languages.MultiLanguage.GetDefaultLanguage();
			// The messages are read before Clear and GetMdLocation, because GetMdLocation shows
			// messages from this table on failure.
			this.hashText = languages.MultiLanguage.ReadMessage(base.Name, this.language);
			languages.MultiLanguage.LoadLanguage(this);
			this.Clear();
			this.GetMdLocation();
		}
		private void txtCpMoveBatchNo_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.Enter)
			{
				this.QueryGroupListByMoveCode(true);
			}
		}
		private void cmbProductCode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clear empties the combo, which can raise this event with index -1, so out-of-range
			// indexes are ignored.
			if (this.cmbProductCode.SelectedIndex < 0 || this.cmbProductCode.SelectedIndex >= this.transferDetailList.Count)
			{
				return;
			}
			this.selectedTransferDetail = this.transferDetailList[this.cmbProductCode.SelectedIndex];
			this.txtProductDescZh.Text = this.selectedTransferDetail.materialDesc;
			this.txtQty.Text = this.selectedTransferDetail.proNum;
			this.txtBarcode.SelectAll();
			this.txtBarcode.Focus();
		}
		private void btnDetail_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.txtCpMoveBatchNo.Text.Trim()))
			{
				MessageBox.Show(this.hashText["message5"].ToString());
				return;
			}
			form_SFG_outbound_Detail form_SFG_outbound_Detail = new form_SFG_outbound_Detail(this.txtCpMoveBatchNo.Text.Trim());
			form_SFG_outbound_Detail.ShowDialog();
		}
		private void btnBack_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void btnConfirm_Click(object sender, EventArgs e)
		{
			if (this.CheckData())
			{
				this.ConfirmMove();
			}
			// The barcode text is selected whatever the outcome, so the next scan replaces it.
			this.txtBarcode.SelectAll();
		}
		private void txtBarcode_GotFocus(object sender, EventArgs e)
		{
			this.txtBarcode.SelectAll();
		}
		private void txtBarcode_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.Enter)
			{
				this.GetMaterialByCode();
			}
		}
		private void txtBarcode_TextChanged(object sender, EventArgs e)
		{
			// Any edit to the barcode drops the record looked up for the previous text.
			this.sfgStorageSn = new SFGStorageSnModel();
		}
		/// <summary>
		/// Resets only the per-move and per-scan fields; the move code, total quantity and chosen
		/// target location stay as they are.
		/// </summary>
		private void Clear()
		{
			this.transferDetailList.Clear();
			this.cmbProductCode.Items.Clear();
			this.txtProductDescZh.Text = "";
			this.txtQty.Text = "";
			this.txtLocCode.Text = "";
			this.txtBarcode.Text = "";
		}
		/// <summary>
		/// Clears the form, posts the move code and, on code "1" with rows, refills the combo and
		/// the total. If the reply is code "1" with no rows, the form stays cleared and the old
		/// total stays on screen.
		/// </summary>
		private void QueryGroupListByMoveCode(bool type)
		{
			try
			{
				this.Clear();
				if (string.IsNullOrEmpty(this.txtCpMoveBatchNo.Text.Trim()))
				{
					MessageBox.Show(this.hashText["message5"].ToString());
				}
				else
				{
					string url = GlobalParams._Url + "fg/queryGroupListByMoveCode" + GlobalParams._lang;
					PostJson postJson = new PostJson();
					string requestData = string.Concat(new string[]
					{
						"{\"proMoveCode\":\"",
						this.txtCpMoveBatchNo.Text.Trim(),
						"\",\"factoryCode\":\"",
						GlobalParams._factoryCode,
						"\",\"loginName\":\"",
						GlobalParams._loginName,
						"\"}"
					});
					string text = "";
					text = postJson.PostData(url, requestData);
					FGScrapDetailDTO fGScrapDetailDTO = new FGScrapDetailDTO();
					fGScrapDetailDTO = (FGScrapDetailDTO)JsonConvert.DeserializeObject(text, typeof(FGScrapDetailDTO));
					// Any code other than "1" shows the server message, and an exception from the
					// post or the parse shows messageerror1; both clear the form.
					if (fGScrapDetailDTO.code == "1")
					{
						if (fGScrapDetailDTO.data.Count > 0)
						{
							this.transferDetailList = fGScrapDetailDTO.data;
							int num = 0;
							using (List<FGScrapDetailModel>.Enumerator enumerator = this.transferDetailList.GetEnumerator())
							{
								while (enumerator.MoveNext())
								{
									FGScrapDetailModel current = enumerator.Current;
									// Example: rows with proNum "3" and "5" give a total of 8; a
									// non-numeric proNum throws and lands in the catch below.
									num += Convert.ToInt32(current.proNum);
									Property value = new Property
									{
										Code = current.materialCode,
										Desc = current.materialCode
									};
									this.cmbProductCode.Items.Add(value);
								}
							}
							this.txtTotalQty.Text = num.ToString();
							// Selecting index 0 raises SelectedIndexChanged, which fills the
							// description and quantity for the first row.
							this.cmbProductCode.SelectedIndex = 0;
						}
					}
					else
					{
						MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + fGScrapDetailDTO.msg);
						this.Clear();
						this.txtBarcode.SelectAll();
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this.hashText["messageerror1"].ToString());
				this.Clear();
				this.txtBarcode.SelectAll();
			}
		}
		private void GetMdLocation()
		{
			// Unlike the other calls, this one is a GET with the factory and login passed as query
			// parameters.
			string text = GlobalParams._Url + "fg/getMdLocationSfgLine" + GlobalParams._lang + "&factoryCode=" + GlobalParams._factoryCode + "&loginName=" + GlobalParams._loginName;
			try
			{
				PostJson postJson = new PostJson();
				string text2 = "";
				text2 = postJson.httpGet(text);
				MdLocationDTO mdLocationDTO = new MdLocationDTO();
				mdLocationDTO = (MdLocationDTO)JsonConvert.DeserializeObject(text2, typeof(MdLocationDTO));
				if (mdLocationDTO.code == "1")
				{
					if (mdLocationDTO.data.Count > 0)
					{
						this.cmbAimLocCode.Items.Clear();
						// A blank first entry leaves no target chosen by default; CheckData
						// rejects an empty target.
						this.cmbAimLocCode.Items.Add("");
						using (List<MdLocationModel>.Enumerator enumerator = mdLocationDTO.data.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								MdLocationModel current = enumerator.Current;
								Property value = new Property
								{
									Code = current.locationCode,
									Desc = current.locationCode
								};
								this.cmbAimLocCode.Items.Add(value);
							}
						}
						this.cmbAimLocCode.SelectedIndex = 0;
					}
				}
				else
				{
					MessageBox.Show(this.hashText["messageerror2"].ToString());
					this.cmbAimLocCode.Items.Clear();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this.hashText["messageerror1"].ToString());
			}
		}
		/// <summary>
		/// Looks up the scanned barcode and keeps the result in sfgStorageSn, showing its location
		/// in txtLocCode.
		/// </summary>
		private void GetMaterialByCode()
		{
			// Resetting first ensures that a failed or rejected lookup leaves no earlier record
			// for Confirm to post.
			this.sfgStorageSn = new SFGStorageSnModel();
			try
			{
				// If CheckBarcode rejects the text, no request is sent and the barcode is only
				// reselected.
				if (!CommonFun.CheckBarcode(this.txtBarcode.Text.Trim(), null))
				{
					this.txtBarcode.SelectAll();
					this.txtBarcode.Focus();
				}
				else
				{
					string url = GlobalParams._Url + "bl/getOdsRawStorageSnNew" + GlobalParams._lang;
					PostJson postJson = new PostJson();
					string requestData = string.Concat(new string[]
					{
						"{\"barcode\":\"",
						this.txtBarcode.Text.Trim(),
						"\",\"factoryCode\":\"",
						GlobalParams._factoryCode,
						"\",\"loginName\":\"",
						GlobalParams._loginName,
						"\"}"
					});
					string text = "";
					text = postJson.PostData(url, requestData);
					SFGStorageSnDTO sFGStorageSnDTO = new SFGStorageSnDTO();
					sFGStorageSnDTO = (SFGStorageSnDTO)JsonConvert.DeserializeObject(text, typeof(SFGStorageSnDTO));
					if (sFGStorageSnDTO.code == "1")
					{
						this.sfgStorageSn = sFGStorageSnDTO.data;
						this.txtLocCode.Text = sFGStorageSnDTO.data.locCode;
						this.txtBarcode.SelectAll();
						this.txtBarcode.Focus();
					}
					else
					{
						// Code "2" shows the server message and asks the user; OK calls BackScan,
						// which deletes this barcode's scan from the move.
						if (sFGStorageSnDTO.code == "2")
						{
							if (MessageBox.Show(sFGStorageSnDTO.msg + "," + this.hashText["message8"].ToString(), this.hashText["message6"].ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
							{
								this.BackScan();
							}
						}
						else
						{
							MessageBox.Show(this.hashText["messageerror2"].ToString() + "," + sFGStorageSnDTO.msg);
							this.txtBarcode.SelectAll();
							this.txtBarcode.Focus();
						}
					}
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this.hashText["messageerror1"].ToString());
				this.txtBarcode.SelectAll();
				this.txtBarcode.Focus();
			}
		}
		/// <summary>
		/// Checks run in order, and the first failure shows its message and returns false, so only
		/// one message appears per press.
		/// </summary>
		private bool CheckData()
		{
			bool result = true;
			if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
			{
				MessageBox.Show(this.hashText["message1"].ToString());
				return false;
			}
			if (string.IsNullOrEmpty(this.sfgStorageSn.productCode))
			{
				MessageBox.Show(this.hashText["message2"].ToString());
				this.txtBarcode.SelectAll();
				return false;
			}
			if (string.IsNullOrEmpty(this.cmbAimLocCode.Text.Trim()))
			{
				MessageBox.Show(this.hashText["message3"].ToString());
				return false;
			}
			// The source location from the lookup must differ from the chosen target.
			if (this.txtLocCode.Text == this.cmbAimLocCode.Text.Trim())
			{
				MessageBox.Show(this.hashText["message4"].ToString());
				return false;
			}
			if (string.IsNullOrEmpty(this.txtCpMoveBatchNo.Text.Trim()))
			{
				MessageBox.Show(this.hashText["message5"].ToString());
				return false;
			}
			return result;
		}
		private void ConfirmMove()
		{
			try
			{
				string url = GlobalParams._Url + "fg/confirmMove/russia" + GlobalParams._lang;
				PostJson postJson = new PostJson();
				// The source comes from the looked-up locCode and the target from the combo; the
				// move code travels in userDefined4.
				this.sfgStorageSn.originWl = this.sfgStorageSn.locCode;
				this.sfgStorageSn.aimWl = this.cmbAimLocCode.Text.Trim();
				this.sfgStorageSn.type = "2";
				this.sfgStorageSn.orderType = "5";
				this.sfgStorageSn.keepBy = GlobalParams._loginName;
				this.sfgStorageSn.factoryCode = GlobalParams._factoryCode;
				this.sfgStorageSn.userDefined4 = this.txtCpMoveBatchNo.Text.Trim();
				List<SFGStorageSnModel> list = new List<SFGStorageSnModel>();
				list.Add(this.sfgStorageSn);
				// The endpoint receives a JSON array, here always with exactly one record.
				string text = JsonConvert.SerializeObject(list);
				string text2 = "";
				text2 = postJson.PostData(url, text);
				CommonDTO commonDTO = new CommonDTO();
				commonDTO = (CommonDTO)JsonConvert.DeserializeObject(text2, typeof(CommonDTO));
				if (commonDTO.code == "1")
				{
					// On success the move is reloaded, which refreshes the rows and total and
					// clears the barcode for the next scan.
					this.QueryGroupListByMoveCode(false);
				}
				else
				{
					MessageBox.Show(this.hashText["messageerror3"].ToString() + "," + commonDTO.msg);
					this.txtBarcode.Focus();
					this.txtBarcode.SelectAll();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this.hashText["messageerror1"].ToString());
				this.txtBarcode.Focus();
				this.txtBarcode.SelectAll();
			}
		}
		private void btnCreate_Click(object sender, EventArgs e)
		{
			this.GetCpMoveBatchNo();
		}
		/// <summary>
		/// Only fills the move code box; the move's rows are loaded later, when Enter is pressed in
		/// that box.
		/// </summary>
		private void GetCpMoveBatchNo()
		{
			try
			{
				string url = GlobalParams._Url + "fg/getSfgMoveBatchNo" + GlobalParams._lang;
				PostJson postJson = new PostJson();
				string requestData = "{\"loginName\":\"" + GlobalParams._loginName + "\"}";
				string text = "";
				text = postJson.PostData(url, requestData);
				CommonDTO commonDTO = new CommonDTO();
				commonDTO = (CommonDTO)JsonConvert.DeserializeObject(text, typeof(CommonDTO));
				if (commonDTO.code == "1")
				{
					// On code "1", data holds the new move code as a string.
					this.txtCpMoveBatchNo.Text = commonDTO.data;
				}
				else
				{
					MessageBox.Show(this.hashText["messageerror3"].ToString() + "," + commonDTO.msg);
					this.Clear();
					this.txtBarcode.Focus();
					this.txtBarcode.SelectAll();
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this.hashText["messageerror1"].ToString());
				this.Clear();
				this.txtBarcode.Focus();
				this.txtBarcode.SelectAll();
			}
		}
		private void BackScan()
		{
			try
			{
				// Sends the current move code as order3 and the current barcode text, with
				// orderType "5" as in ConfirmMove.
				string url = GlobalParams._Url + "fg/scanBarcodeStock/del" + GlobalParams._lang;
				PostJson postJson = new PostJson();
				string requestData = string.Concat(new string[]
				{
					"{\"factoryCode\":\"",
					GlobalParams._factoryCode,
					"\",\"loginName\":\"",
					GlobalParams._loginName,
					"\",\"orderType\":\"5\",\"order3\":\"",
					this.txtCpMoveBatchNo.Text.Trim(),
					"\",\"barCode\":\"",
					this.txtBarcode.Text.Trim(),
					"\"}"
				});
				string text = "";
				text = postJson.PostData(url, requestData);
				CommonNoDataDTO commonNoDataDTO = new CommonNoDataDTO();
				commonNoDataDTO = (CommonNoDataDTO)JsonConvert.DeserializeObject(text, typeof(CommonNoDataDTO));
				if (commonNoDataDTO.code == "1")
				{
					MessageBox.Show(this.hashText["message9"].ToString());
					// The move is reloaded so the list and total reflect the removed scan.
					this.QueryGroupListByMoveCode(false);
				}
				else
				{
					MessageBox.Show(this.hashText["messageerror3"].ToString() + "," + commonNoDataDTO.msg);
				}
			}
			catch (Exception)
			{
				MessageBox.Show(this.hashText["messageerror1"].ToString());
			}
		}
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so this branch does not run unless
			// something else sets it.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and positions the controls and wires their events; the Load handler is attached
		/// last, so it runs only after the layout is complete.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnBack = new Button();
			this.btnConfirm = new Button();
			this.cmbAimLocCode = new ComboBox();
			this.lblProductCode = new Label();
			this.txtProductDescZh = new TextBox();
			this.lblProductDescZh = new Label();
			this.lblAimLocCode = new Label();
			this.txtLocCode = new TextBox();
			this.lblLocCode = new Label();
			this.txtBarcode = new TextBox();
			this.lblBarcode = new Label();
			this.txtQty = new TextBox();
			this.lblQty = new Label();
			this.txtCpMoveBatchNo = new TextBox();
			this.lblCpMoveBatchNo = new Label();
			this.btnCreate = new Button();
			this.btnDetail = new Button();
			this.cmbProductCode = new ComboBox();
			this.txtTotalQty = new TextBox();
			this.lblTotalQty = new Label();
			base.SuspendLayout();
			this.btnBack.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.btnBack.Location = new Point(165, 255);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new Size(60, 25);
			this.btnBack.TabIndex = 570;
			this.btnBack.Text = "返回";
			this.btnBack.Click += new EventHandler(this.btnBack_Click);
			this.btnConfirm.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.btnConfirm.Location = new Point(90, 254);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new Size(60, 25);
			this.btnConfirm.TabIndex = 569;
			this.btnConfirm.Text = "确定";
			this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
			this.cmbAimLocCode.Location = new Point(90, 219);
			this.cmbAimLocCode.Name = "cmbAimLocCode";
			this.cmbAimLocCode.Size = new Size(135, 23);
			this.cmbAimLocCode.TabIndex = 568;
			this.lblProductCode.Location = new Point(5, 71);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new Size(80, 20);
			this.lblProductCode.Text = "半成品编码";
			this.txtProductDescZh.BackColor = SystemColors.Info;
			this.txtProductDescZh.Location = new Point(90, 99);
			this.txtProductDescZh.Name = "txtProductDescZh";
			this.txtProductDescZh.ReadOnly = true;
			this.txtProductDescZh.Size = new Size(135, 23);
			this.txtProductDescZh.TabIndex = 565;
			this.lblProductDescZh.Location = new Point(5, 101);
			this.lblProductDescZh.Name = "lblProductDescZh";
			this.lblProductDescZh.Size = new Size(80, 20);
			this.lblProductDescZh.Text = "半成品描述";
			this.lblAimLocCode.Location = new Point(5, 221);
			this.lblAimLocCode.Name = "lblAimLocCode";
			this.lblAimLocCode.Size = new Size(80, 20);
			this.lblAimLocCode.Text = "目标库位";
			this.txtLocCode.BackColor = SystemColors.Info;
			this.txtLocCode.Location = new Point(90, 189);
			this.txtLocCode.Name = "txtLocCode";
			this.txtLocCode.ReadOnly = true;
			this.txtLocCode.Size = new Size(135, 23);
			this.txtLocCode.TabIndex = 563;
			this.lblLocCode.Location = new Point(5, 191);
			this.lblLocCode.Name = "lblLocCode";
			this.lblLocCode.Size = new Size(80, 20);
			this.lblLocCode.Text = "库位";
			this.txtBarcode.Location = new Point(90, 159);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new Size(135, 23);
			this.txtBarcode.TabIndex = 562;
			this.txtBarcode.GotFocus += new EventHandler(this.txtBarcode_GotFocus);
			this.txtBarcode.KeyUp += new KeyEventHandler(this.txtBarcode_KeyUp);
			this.txtBarcode.TextChanged += new EventHandler(this.txtBarcode_TextChanged);
			this.lblBarcode.Location = new Point(5, 161);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new Size(80, 20);
			this.lblBarcode.Text = "条码";
			this.txtQty.BackColor = SystemColors.Info;
			this.txtQty.Location = new Point(90, 129);
			this.txtQty.Name = "txtQty";
			this.txtQty.ReadOnly = true;
			this.txtQty.Size = new Size(135, 23);
			this.txtQty.TabIndex = 580;
			this.lblQty.Location = new Point(5, 131);
			this.lblQty.Name = "lblQty";
			this.lblQty.Size = new Size(80, 20);
			this.lblQty.Text = "数量";
			this.txtCpMoveBatchNo.Location = new Point(90, 9);
			this.txtCpMoveBatchNo.Name = "txtCpMoveBatchNo";
			this.txtCpMoveBatchNo.Size = new Size(105, 23);
			this.txtCpMoveBatchNo.TabIndex = 588;
			this.txtCpMoveBatchNo.KeyUp += new KeyEventHandler(this.txtCpMoveBatchNo_KeyUp);
			this.lblCpMoveBatchNo.Location = new Point(5, 10);
			this.lblCpMoveBatchNo.Name = "lblCpMoveBatchNo";
			this.lblCpMoveBatchNo.Size = new Size(80, 20);
			this.lblCpMoveBatchNo.Text = "移库码";
			this.btnCreate.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.btnCreate.Location = new Point(201, 9);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new Size(34, 23);
			this.btnCreate.TabIndex = 590;
			this.btnCreate.Text = "生成";
			this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
			this.btnDetail.Font = new Font("Tahoma", 8f, FontStyle.Regular);
			this.btnDetail.Location = new Point(15, 254);
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Size = new Size(60, 25);
			this.btnDetail.TabIndex = 598;
			this.btnDetail.Text = "明细";
			this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
			this.cmbProductCode.Location = new Point(90, 69);
			this.cmbProductCode.Name = "cmbProductCode";
			this.cmbProductCode.Size = new Size(135, 23);
			this.cmbProductCode.TabIndex = 606;
			this.cmbProductCode.SelectedIndexChanged += new EventHandler(this.cmbProductCode_SelectedIndexChanged);
			this.txtTotalQty.BackColor = SystemColors.Info;
			this.txtTotalQty.Location = new Point(90, 40);
			this.txtTotalQty.Name = "txtTotalQty";
			this.txtTotalQty.ReadOnly = true;
			this.txtTotalQty.Size = new Size(135, 23);
			this.txtTotalQty.TabIndex = 615;
			this.lblTotalQty.Location = new Point(5, 42);
			this.lblTotalQty.Name = "lblTotalQty";
			this.lblTotalQty.Size = new Size(80, 20);
			this.lblTotalQty.Text = "总数";
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			base.ClientSize = new Size(238, 295);
			base.Controls.Add(this.txtTotalQty);
			base.Controls.Add(this.lblTotalQty);
			base.Controls.Add(this.cmbProductCode);
			base.Controls.Add(this.btnDetail);
			base.Controls.Add(this.btnCreate);
			base.Controls.Add(this.txtCpMoveBatchNo);
			base.Controls.Add(this.lblCpMoveBatchNo);
			base.Controls.Add(this.txtQty);
			base.Controls.Add(this.lblQty);
			base.Controls.Add(this.btnBack);
			base.Controls.Add(this.btnConfirm);
			base.Controls.Add(this.cmbAimLocCode);
			base.Controls.Add(this.lblProductCode);
			base.Controls.Add(this.txtProductDescZh);
			base.Controls.Add(this.lblProductDescZh);
			base.Controls.Add(this.lblAimLocCode);
			base.Controls.Add(this.txtLocCode);
			base.Controls.Add(this.lblLocCode);
			base.Controls.Add(this.txtBarcode);
			base.Controls.Add(this.lblBarcode);
			base.Name = "form_SFG_outbound";
			this.Text = "半成品交接出库";
			base.Load += new EventHandler(this.form_SFG_outbound_Load);
			base.ResumeLayout(false);
		}
	}
}
