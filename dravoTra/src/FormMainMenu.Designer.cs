namespace dravoTra
{
    partial class FormMainMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainMenu));
            this.PicReceive = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PicDNReturn = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PicHandover = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.picSpare = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picSubcontract = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PicRawWH = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.picSFG = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // PicReceive
            // 
            this.PicReceive.Image = ((System.Drawing.Image)(resources.GetObject("PicReceive.Image")));
            this.PicReceive.Location = new System.Drawing.Point(15, 20);
            this.PicReceive.Name = "PicReceive";
            this.PicReceive.Size = new System.Drawing.Size(67, 50);
            this.PicReceive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicReceive.Visible = false;
            this.PicReceive.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 20);
            this.label1.Text = "1.入库";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(88, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 20);
            this.label2.Text = "2.出库";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label2.Visible = false;
            // 
            // PicDNReturn
            // 
            this.PicDNReturn.Image = ((System.Drawing.Image)(resources.GetObject("PicDNReturn.Image")));
            this.PicDNReturn.Location = new System.Drawing.Point(88, 20);
            this.PicDNReturn.Name = "PicDNReturn";
            this.PicDNReturn.Size = new System.Drawing.Size(67, 50);
            this.PicDNReturn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicDNReturn.Visible = false;
            this.PicDNReturn.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 20);
            this.label3.Text = "4.调拨";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label3.Visible = false;
            // 
            // PicHandover
            // 
            this.PicHandover.Image = ((System.Drawing.Image)(resources.GetObject("PicHandover.Image")));
            this.PicHandover.Location = new System.Drawing.Point(15, 104);
            this.PicHandover.Name = "PicHandover";
            this.PicHandover.Size = new System.Drawing.Size(67, 50);
            this.PicHandover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicHandover.Visible = false;
            this.PicHandover.Click += new System.EventHandler(this.button4_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(161, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 20);
            this.label5.Text = "5.抽检";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label5.Visible = false;
            // 
            // picSpare
            // 
            this.picSpare.Image = ((System.Drawing.Image)(resources.GetObject("picSpare.Image")));
            this.picSpare.Location = new System.Drawing.Point(161, 100);
            this.picSpare.Name = "picSpare";
            this.picSpare.Size = new System.Drawing.Size(67, 50);
            this.picSpare.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSpare.Visible = false;
            this.picSpare.Click += new System.EventHandler(this.picSpare_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(88, 235);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 20);
            this.label6.Text = "ESC注销";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label6.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(88, 178);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(67, 50);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.Visible = false;
            this.pictureBox6.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // picSubcontract
            // 
            this.picSubcontract.Image = ((System.Drawing.Image)(resources.GetObject("picSubcontract.Image")));
            this.picSubcontract.Location = new System.Drawing.Point(88, 100);
            this.picSubcontract.Name = "picSubcontract";
            this.picSubcontract.Size = new System.Drawing.Size(67, 50);
            this.picSubcontract.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSubcontract.Visible = false;
            this.picSubcontract.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(88, 157);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 20);
            this.label7.Text = "6.委外";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label7.Visible = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(161, 178);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(67, 50);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.Click += new System.EventHandler(this.pictureBox8_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(162, 235);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 20);
            this.label8.Text = "选择库区";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PicRawWH
            // 
            this.PicRawWH.Image = ((System.Drawing.Image)(resources.GetObject("PicRawWH.Image")));
            this.PicRawWH.Location = new System.Drawing.Point(162, 20);
            this.PicRawWH.Name = "PicRawWH";
            this.PicRawWH.Size = new System.Drawing.Size(67, 50);
            this.PicRawWH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PicRawWH.Visible = false;
            this.PicRawWH.Click += new System.EventHandler(this.button3_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(162, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 20);
            this.label4.Text = "3.库内";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label4.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(15, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 20);
            this.label9.Text = "6.半成品";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label9.Visible = false;
            // 
            // picSFG
            // 
            this.picSFG.Image = ((System.Drawing.Image)(resources.GetObject("picSFG.Image")));
            this.picSFG.Location = new System.Drawing.Point(15, 178);
            this.picSFG.Name = "picSFG";
            this.picSFG.Size = new System.Drawing.Size(67, 50);
            this.picSFG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSFG.Visible = false;
            this.picSFG.Click += new System.EventHandler(this.picSFG_Click);
            // 
            // FormMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.picSFG);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.picSubcontract);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.picSpare);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PicHandover);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PicRawWH);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PicDNReturn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PicReceive);
            this.Name = "FormMainMenu";
            this.Text = "主菜单";
            this.Closed += new System.EventHandler(this.FormMainMenu_Closed);
            this.Load += new System.EventHandler(this.FormMainMenu_Load);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.PictureBox PicReceive;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox PicDNReturn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox PicHandover;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox picSpare;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox picSubcontract;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox PicRawWH;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox picSFG;

    }
}
