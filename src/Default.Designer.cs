namespace UFIDA.U8.CALLATEC.Quote
{
    partial class Default
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Default));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbQuery = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.ref_Etime = new AxU8Ref.AxRefEdit();
            this.ref_Stime = new AxU8Ref.AxRefEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtInv = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ref_Cus = new AxU8Ref.AxRefEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectNull = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.cbImage = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.btnBigImage = new System.Windows.Forms.Button();
            this.txtImageUrl = new System.Windows.Forms.Label();
            this.picBoxQuote = new System.Windows.Forms.PictureBox();
            this.btnShowImage = new System.Windows.Forms.Button();
            this.ssStartBar = new System.Windows.Forms.StatusStrip();
            this.tssInvCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLbCountInv = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsAll = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsb = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.QuoteBomID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuoteToCusID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_Etime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_Stime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_Cus)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxQuote)).BeginInit();
            this.ssStartBar.SuspendLayout();
            this.tsAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbQuery
            // 
            this.gbQuery.Controls.Add(this.label4);
            this.gbQuery.Controls.Add(this.btnQuery);
            this.gbQuery.Controls.Add(this.ref_Etime);
            this.gbQuery.Controls.Add(this.ref_Stime);
            this.gbQuery.Controls.Add(this.label3);
            this.gbQuery.Controls.Add(this.txtInv);
            this.gbQuery.Controls.Add(this.label2);
            this.gbQuery.Controls.Add(this.ref_Cus);
            this.gbQuery.Controls.Add(this.label1);
            this.gbQuery.Location = new System.Drawing.Point(5, 39);
            this.gbQuery.Name = "gbQuery";
            this.gbQuery.Size = new System.Drawing.Size(999, 96);
            this.gbQuery.TabIndex = 1;
            this.gbQuery.TabStop = false;
            this.gbQuery.Text = "查询区域";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(736, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "——";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(872, 67);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // ref_Etime
            // 
            this.ref_Etime.Enabled = true;
            this.ref_Etime.Location = new System.Drawing.Point(783, 26);
            this.ref_Etime.Name = "ref_Etime";
            this.ref_Etime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ref_Etime.OcxState")));
            this.ref_Etime.Size = new System.Drawing.Size(164, 22);
            this.ref_Etime.TabIndex = 7;
            // 
            // ref_Stime
            // 
            this.ref_Stime.Enabled = true;
            this.ref_Stime.Location = new System.Drawing.Point(578, 25);
            this.ref_Stime.Name = "ref_Stime";
            this.ref_Stime.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ref_Stime.OcxState")));
            this.ref_Stime.Size = new System.Drawing.Size(146, 22);
            this.ref_Stime.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(507, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "报价时间：";
            // 
            // txtInv
            // 
            this.txtInv.Location = new System.Drawing.Point(283, 24);
            this.txtInv.Name = "txtInv";
            this.txtInv.Size = new System.Drawing.Size(163, 21);
            this.txtInv.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "货号：";
            // 
            // ref_Cus
            // 
            this.ref_Cus.Enabled = true;
            this.ref_Cus.Location = new System.Drawing.Point(77, 24);
            this.ref_Cus.Name = "ref_Cus";
            this.ref_Cus.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ref_Cus.OcxState")));
            this.ref_Cus.Size = new System.Drawing.Size(146, 22);
            this.ref_Cus.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "客户：";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 151);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(54, 23);
            this.btnSelectAll.TabIndex = 3;
            this.btnSelectAll.Text = "全选";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectNull
            // 
            this.btnSelectNull.Location = new System.Drawing.Point(92, 151);
            this.btnSelectNull.Name = "btnSelectNull";
            this.btnSelectNull.Size = new System.Drawing.Size(52, 23);
            this.btnSelectNull.TabIndex = 4;
            this.btnSelectNull.Text = "取消";
            this.btnSelectNull.UseVisualStyleBackColor = true;
            this.btnSelectNull.Click += new System.EventHandler(this.btnSelectNull_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(166, 151);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cbImage
            // 
            this.cbImage.AutoSize = true;
            this.cbImage.Checked = true;
            this.cbImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImage.Location = new System.Drawing.Point(270, 158);
            this.cbImage.Name = "cbImage";
            this.cbImage.Size = new System.Drawing.Size(60, 16);
            this.cbImage.TabIndex = 6;
            this.cbImage.Text = "含图片";
            this.cbImage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.dgvDetail);
            this.groupBox1.Controls.Add(this.btnBigImage);
            this.groupBox1.Controls.Add(this.txtImageUrl);
            this.groupBox1.Controls.Add(this.picBoxQuote);
            this.groupBox1.Controls.Add(this.btnShowImage);
            this.groupBox1.Location = new System.Drawing.Point(9, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(995, 528);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "报价明细";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(732, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "图片名称：";
            this.label9.Visible = false;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(209, 232, 255);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.QuoteBomID,
            this.Version,
            this.QuoteToCusID,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column8,
            this.Column7,
            this.imgName});
            this.dgvDetail.Location = new System.Drawing.Point(9, 20);
            this.dgvDetail.MultiSelect = false;
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.ReadOnly = true;
            this.dgvDetail.RowHeadersVisible = false;
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(622, 491);
            this.dgvDetail.TabIndex = 0;
            this.dgvDetail.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellLeave);
            this.dgvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
            // 
            // btnBigImage
            // 
            this.btnBigImage.Location = new System.Drawing.Point(852, 20);
            this.btnBigImage.Name = "btnBigImage";
            this.btnBigImage.Size = new System.Drawing.Size(75, 23);
            this.btnBigImage.TabIndex = 3;
            this.btnBigImage.Text = "查看大图";
            this.btnBigImage.UseVisualStyleBackColor = true;
            this.btnBigImage.Click += new System.EventHandler(this.btnBigImage_Click);
            // 
            // txtImageUrl
            // 
            this.txtImageUrl.AutoSize = true;
            this.txtImageUrl.Location = new System.Drawing.Point(803, 46);
            this.txtImageUrl.Name = "txtImageUrl";
            this.txtImageUrl.Size = new System.Drawing.Size(35, 12);
            this.txtImageUrl.TabIndex = 5;
            this.txtImageUrl.Text = "sfsds";
            this.txtImageUrl.Visible = false;
            // 
            // picBoxQuote
            // 
            this.picBoxQuote.BackgroundImage = global::UFIDA.U8.CALLATEC.Quote.Resource1.imge;
            this.picBoxQuote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picBoxQuote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxQuote.Location = new System.Drawing.Point(637, 61);
            this.picBoxQuote.Name = "picBoxQuote";
            this.picBoxQuote.Size = new System.Drawing.Size(350, 262);
            this.picBoxQuote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxQuote.TabIndex = 1;
            this.picBoxQuote.TabStop = false;
            // 
            // btnShowImage
            // 
            this.btnShowImage.Location = new System.Drawing.Point(689, 20);
            this.btnShowImage.Name = "btnShowImage";
            this.btnShowImage.Size = new System.Drawing.Size(75, 23);
            this.btnShowImage.TabIndex = 2;
            this.btnShowImage.Text = "显示图片";
            this.btnShowImage.UseVisualStyleBackColor = true;
            this.btnShowImage.Click += new System.EventHandler(this.btnShowImage_Click);
            // 
            // ssStartBar
            // 
            this.ssStartBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssInvCount,
            this.tssLbCountInv});
            this.ssStartBar.Location = new System.Drawing.Point(0, 711);
            this.ssStartBar.Name = "ssStartBar";
            this.ssStartBar.Size = new System.Drawing.Size(1012, 22);
            this.ssStartBar.TabIndex = 8;
            this.ssStartBar.Text = "statusStrip1";
            // 
            // tssInvCount
            // 
            this.tssInvCount.Name = "tssInvCount";
            this.tssInvCount.Size = new System.Drawing.Size(0, 17);
            // 
            // tssLbCountInv
            // 
            this.tssLbCountInv.Name = "tssLbCountInv";
            this.tssLbCountInv.Size = new System.Drawing.Size(0, 17);
            // 
            // tsAll
            // 
            this.tsAll.BackgroundImage = global::UFIDA.U8.CALLATEC.Quote.Resource1.buttonbg;
            this.tsAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsAll.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsb,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripSeparator2,
            this.toolStripButton5});
            this.tsAll.Location = new System.Drawing.Point(0, 0);
            this.tsAll.Name = "tsAll";
            this.tsAll.Size = new System.Drawing.Size(1012, 25);
            this.tsAll.TabIndex = 0;
            this.tsAll.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = global::UFIDA.U8.CALLATEC.Quote.Resource1.add;
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(49, 22);
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsb
            // 
            this.tsb.Image = global::UFIDA.U8.CALLATEC.Quote.Resource1.Approve;
            this.tsb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb.Name = "tsb";
            this.tsb.Size = new System.Drawing.Size(49, 22);
            this.tsb.Text = "修改";
            this.tsb.Click += new System.EventHandler(this.tsb_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::UFIDA.U8.CALLATEC.Quote.Resource1.del;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton2.Text = "删除";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = global::UFIDA.U8.CALLATEC.Quote.Resource1._lock;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton3.Text = "审核";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = global::UFIDA.U8.CALLATEC.Quote.Resource1.unlock;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton4.Text = "弃审";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::UFIDA.U8.CALLATEC.Quote.Resource1.exit;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(49, 22);
            this.toolStripButton5.Text = "退出";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "选择";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 35;
            // 
            // QuoteBomID
            // 
            this.QuoteBomID.DataPropertyName = "QuoteBomID";
            this.QuoteBomID.HeaderText = "QuoteBomID";
            this.QuoteBomID.Name = "QuoteBomID";
            this.QuoteBomID.ReadOnly = true;
            this.QuoteBomID.Visible = false;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "Version";
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            this.Version.Visible = false;
            // 
            // QuoteToCusID
            // 
            this.QuoteToCusID.DataPropertyName = "QuoteToCusID";
            this.QuoteToCusID.HeaderText = "QuoteToCusID";
            this.QuoteToCusID.Name = "QuoteToCusID";
            this.QuoteToCusID.ReadOnly = true;
            this.QuoteToCusID.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Time";
            dataGridViewCellStyle2.Format = "f";
            dataGridViewCellStyle2.NullValue = null;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.HeaderText = "报价时间";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "CusName";
            this.Column3.HeaderText = "客户名称";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "FemaleName";
            this.Column4.HeaderText = "货号";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 160;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Cost";
            this.Column5.HeaderText = "成本";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 60;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "SalesPrice";
            this.Column6.HeaderText = "原始销售价";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 90;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Price";
            this.Column8.HeaderText = "报价";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 70;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Audit";
            this.Column7.HeaderText = "审核状态";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // imgName
            // 
            this.imgName.DataPropertyName = "imgName";
            this.imgName.HeaderText = "imgName";
            this.imgName.Name = "imgName";
            this.imgName.ReadOnly = true;
            this.imgName.Visible = false;
            // 
            // Default
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 733);
            this.Controls.Add(this.ssStartBar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbImage);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSelectNull);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.gbQuery);
            this.Controls.Add(this.tsAll);
            this.Name = "Default";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报价";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Default_Load);
            this.gbQuery.ResumeLayout(false);
            this.gbQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ref_Etime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_Stime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ref_Cus)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxQuote)).EndInit();
            this.ssStartBar.ResumeLayout(false);
            this.ssStartBar.PerformLayout();
            this.tsAll.ResumeLayout(false);
            this.tsAll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsAll;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsb;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.GroupBox gbQuery;
        private System.Windows.Forms.Label label1;
        private AxU8Ref.AxRefEdit ref_Cus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtInv;
        private System.Windows.Forms.Label label3;
        private AxU8Ref.AxRefEdit ref_Stime;
        private AxU8Ref.AxRefEdit ref_Etime;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSelectNull;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.CheckBox cbImage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.PictureBox picBoxQuote;
        private System.Windows.Forms.StatusStrip ssStartBar;
        private System.Windows.Forms.ToolStripStatusLabel tssInvCount;
        private System.Windows.Forms.Button btnShowImage;
        private System.Windows.Forms.Button btnBigImage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label txtImageUrl;
        private System.Windows.Forms.ToolStripStatusLabel tssLbCountInv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuoteBomID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuoteToCusID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgName;
    }
}
