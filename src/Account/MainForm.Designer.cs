namespace Account
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbctl = new Sunny.UI.UITabControl();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.uiSplitContainer1 = new Sunny.UI.UISplitContainer();
            this.uiLabel5 = new Sunny.UI.UILabel();
            this.txtbillno1 = new Sunny.UI.UITextBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtcus1 = new Account.UC.CustomControl.ComboDataGrid();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.txtitm1 = new Account.UC.CustomControl.ComboDataGrid();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.txtrecamount1 = new Sunny.UI.UITextBox();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.txtnote1 = new Sunny.UI.UITextBox();
            this.btnsave1 = new Sunny.UI.UIButton();
            this.btncancle1 = new Sunny.UI.UIButton();
            this.dgv1 = new Sunny.UI.UIDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.uiLabel17 = new Sunny.UI.UILabel();
            this.txtdtf11 = new Sunny.UI.UIDatePicker();
            this.uiLabel23 = new Sunny.UI.UILabel();
            this.txtdtf12 = new Sunny.UI.UIDatePicker();
            this.uiLabel36 = new Sunny.UI.UILabel();
            this.txtcusf1 = new Account.UC.CustomControl.ComboDataGrid();
            this.btnf1 = new Sunny.UI.UIButton();
            this.btndel1 = new Sunny.UI.UIButton();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.uiSplitContainer2 = new Sunny.UI.UISplitContainer();
            this.uiLabel7 = new Sunny.UI.UILabel();
            this.txtbillno2 = new Sunny.UI.UITextBox();
            this.uiLabel8 = new Sunny.UI.UILabel();
            this.chkrec2 = new Sunny.UI.UICheckBox();
            this.chknocus2 = new Sunny.UI.UICheckBox();
            this.uiLabel13 = new Sunny.UI.UILabel();
            this.txtlinkbillno2 = new Account.UC.CustomControl.ComboDataGrid();
            this.uiLabel12 = new Sunny.UI.UILabel();
            this.txtcus2 = new Account.UC.CustomControl.ComboDataGrid();
            this.uiLabel10 = new Sunny.UI.UILabel();
            this.txtitm2 = new Account.UC.CustomControl.ComboDataGrid();
            this.uiLabel11 = new Sunny.UI.UILabel();
            this.txtrecamount2 = new Sunny.UI.UITextBox();
            this.uiLabel6 = new Sunny.UI.UILabel();
            this.txtpaymethod2 = new Sunny.UI.UIListBox();
            this.uiLabel15 = new Sunny.UI.UILabel();
            this.txtpayamount2 = new Sunny.UI.UITextBox();
            this.uiLabel30 = new Sunny.UI.UILabel();
            this.txtzero2 = new Sunny.UI.UITextBox();
            this.uiLabel9 = new Sunny.UI.UILabel();
            this.txtnote2 = new Sunny.UI.UITextBox();
            this.btnsave2 = new Sunny.UI.UIButton();
            this.btncancle2 = new Sunny.UI.UIButton();
            this.dgv2 = new Sunny.UI.UIDataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.uiLabel33 = new Sunny.UI.UILabel();
            this.txtdtf21 = new Sunny.UI.UIDatePicker();
            this.uiLabel34 = new Sunny.UI.UILabel();
            this.txtdtf22 = new Sunny.UI.UIDatePicker();
            this.uiLabel35 = new Sunny.UI.UILabel();
            this.txtcusf2 = new Account.UC.CustomControl.ComboDataGrid();
            this.btnf2 = new Sunny.UI.UIButton();
            this.btndel2 = new Sunny.UI.UIButton();
            this.tab4 = new System.Windows.Forms.TabPage();
            this.uiSplitContainer3 = new Sunny.UI.UISplitContainer();
            this.uiLabel19 = new Sunny.UI.UILabel();
            this.txtbillno4 = new Sunny.UI.UITextBox();
            this.uiLabel24 = new Sunny.UI.UILabel();
            this.chknocus4 = new Sunny.UI.UICheckBox();
            this.uiLabel22 = new Sunny.UI.UILabel();
            this.txtcus4 = new Account.UC.CustomControl.ComboDataGrid();
            this.支出 = new Sunny.UI.UILabel();
            this.txtitm4 = new Account.UC.CustomControl.ComboDataGrid();
            this.uiLabel21 = new Sunny.UI.UILabel();
            this.txtrecamount4 = new Sunny.UI.UITextBox();
            this.uiLabel18 = new Sunny.UI.UILabel();
            this.txtpaymethod4 = new Sunny.UI.UIListBox();
            this.uiLabel20 = new Sunny.UI.UILabel();
            this.txtnote4 = new Sunny.UI.UITextBox();
            this.btnsave4 = new Sunny.UI.UIButton();
            this.btncancle4 = new Sunny.UI.UIButton();
            this.dgv4 = new Sunny.UI.UIDataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.uiLabel37 = new Sunny.UI.UILabel();
            this.txtdtf41 = new Sunny.UI.UIDatePicker();
            this.uiLabel38 = new Sunny.UI.UILabel();
            this.txtdtf42 = new Sunny.UI.UIDatePicker();
            this.uiLabel39 = new Sunny.UI.UILabel();
            this.txtcusf4 = new Account.UC.CustomControl.ComboDataGrid();
            this.btnf4 = new Sunny.UI.UIButton();
            this.btndel4 = new Sunny.UI.UIButton();
            this.tab5 = new System.Windows.Forms.TabPage();
            this.uiTabControl1 = new Sunny.UI.UITabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvcus5 = new Sunny.UI.UIDataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.uiLabel31 = new Sunny.UI.UILabel();
            this.txtkeyword51 = new Sunny.UI.UITextBox();
            this.btnf51 = new Sunny.UI.UIButton();
            this.btndel51 = new Sunny.UI.UIButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uiLabel16 = new Sunny.UI.UILabel();
            this.txtcusid5 = new Sunny.UI.UITextBox();
            this.uiLabel25 = new Sunny.UI.UILabel();
            this.txtcusname5 = new Sunny.UI.UITextBox();
            this.uiLabel26 = new Sunny.UI.UILabel();
            this.txtcusabc5 = new Sunny.UI.UITextBox();
            this.uiLabel27 = new Sunny.UI.UILabel();
            this.txtcustel5 = new Sunny.UI.UITextBox();
            this.uiLabel28 = new Sunny.UI.UILabel();
            this.txtcusbank5 = new Sunny.UI.UITextBox();
            this.uiLabel29 = new Sunny.UI.UILabel();
            this.txtrecamount5 = new Sunny.UI.UITextBox();
            this.uiLabel42 = new Sunny.UI.UILabel();
            this.txtnote51 = new Sunny.UI.UITextBox();
            this.btnsave51 = new Sunny.UI.UIButton();
            this.btncancle51 = new Sunny.UI.UIButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvitm5 = new Sunny.UI.UIDataGridView();
            this.panel9 = new System.Windows.Forms.Panel();
            this.uiLabel53 = new Sunny.UI.UILabel();
            this.txtkeyword52 = new Sunny.UI.UITextBox();
            this.btnf52 = new Sunny.UI.UIButton();
            this.btndel52 = new Sunny.UI.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiLabel56 = new Sunny.UI.UILabel();
            this.txtitmid5 = new Sunny.UI.UITextBox();
            this.uiLabel52 = new Sunny.UI.UILabel();
            this.txtitmname5 = new Sunny.UI.UITextBox();
            this.uiLabel32 = new Sunny.UI.UILabel();
            this.txtitmabc5 = new Sunny.UI.UITextBox();
            this.uiLabel57 = new Sunny.UI.UILabel();
            this.rdbitm51 = new Sunny.UI.UIRadioButton();
            this.rdbitm52 = new Sunny.UI.UIRadioButton();
            this.rdbitm53 = new Sunny.UI.UIRadioButton();
            this.uiLabel14 = new Sunny.UI.UILabel();
            this.txtnote52 = new Sunny.UI.UITextBox();
            this.btnsave52 = new Sunny.UI.UIButton();
            this.btncancle52 = new Sunny.UI.UIButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvpaymthd5 = new Sunny.UI.UIDataGridView();
            this.btnup5 = new Sunny.UI.UIButton();
            this.btndown5 = new Sunny.UI.UIButton();
            this.uiLabel43 = new Sunny.UI.UILabel();
            this.txtpaymthdid5 = new Sunny.UI.UITextBox();
            this.uiLabel44 = new Sunny.UI.UILabel();
            this.txtpaymthdname5 = new Sunny.UI.UITextBox();
            this.btnpaymthdsave5 = new Sunny.UI.UIButton();
            this.btnpaymthdcancle5 = new Sunny.UI.UIButton();
            this.btnmthddel5 = new Sunny.UI.UIButton();
            this.btnbackup5 = new Sunny.UI.UIButton();
            this.btndeltable5 = new Sunny.UI.UIButton();
            this.tab6 = new System.Windows.Forms.TabPage();
            this.dgvrp61 = new Sunny.UI.UIDataGridView();
            this.lbl62 = new Sunny.UI.UILabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgvrp62 = new Sunny.UI.UIDataGridView();
            this.lbl61 = new Sunny.UI.UILabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.uiLabel40 = new Sunny.UI.UILabel();
            this.txtdtf61 = new Sunny.UI.UIDatePicker();
            this.uiLabel41 = new Sunny.UI.UILabel();
            this.txtdtf62 = new Sunny.UI.UIDatePicker();
            this.btnfday6 = new Sunny.UI.UIButton();
            this.btnfmonth6 = new Sunny.UI.UIButton();
            this.tbctl.SuspendLayout();
            this.tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer1)).BeginInit();
            this.uiSplitContainer1.Panel1.SuspendLayout();
            this.uiSplitContainer1.Panel2.SuspendLayout();
            this.uiSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).BeginInit();
            this.panel3.SuspendLayout();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer2)).BeginInit();
            this.uiSplitContainer2.Panel1.SuspendLayout();
            this.uiSplitContainer2.Panel2.SuspendLayout();
            this.uiSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).BeginInit();
            this.panel4.SuspendLayout();
            this.tab4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer3)).BeginInit();
            this.uiSplitContainer3.Panel1.SuspendLayout();
            this.uiSplitContainer3.Panel2.SuspendLayout();
            this.uiSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).BeginInit();
            this.panel5.SuspendLayout();
            this.tab5.SuspendLayout();
            this.uiTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcus5)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvitm5)).BeginInit();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpaymthd5)).BeginInit();
            this.tab6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrp61)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrp62)).BeginInit();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbctl
            // 
            this.tbctl.Controls.Add(this.tab1);
            this.tbctl.Controls.Add(this.tab2);
            this.tbctl.Controls.Add(this.tab4);
            this.tbctl.Controls.Add(this.tab5);
            this.tbctl.Controls.Add(this.tab6);
            this.tbctl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbctl.Location = new System.Drawing.Point(0, 0);
            this.tbctl.Name = "tbctl";
            this.tbctl.Size = new System.Drawing.Size(1100, 700);
            this.tbctl.TabIndex = 0;
            this.tbctl.SelectedIndexChanged += new System.EventHandler(this.tbctl_SelectedIndexChanged);
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.uiSplitContainer1);
            this.tab1.Location = new System.Drawing.Point(4, 22);
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(1092, 674);
            this.tab1.Text = "应收";
            // 
            // uiSplitContainer1
            // 
            this.uiSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.uiSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.uiSplitContainer1.Name = "uiSplitContainer1";
            // 
            // uiSplitContainer1.Panel1
            // 
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiLabel5);
            this.uiSplitContainer1.Panel1.Controls.Add(this.txtbillno1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiLabel1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.txtcus1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiLabel2);
            this.uiSplitContainer1.Panel1.Controls.Add(this.txtitm1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiLabel3);
            this.uiSplitContainer1.Panel1.Controls.Add(this.txtrecamount1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.uiLabel4);
            this.uiSplitContainer1.Panel1.Controls.Add(this.txtnote1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.btnsave1);
            this.uiSplitContainer1.Panel1.Controls.Add(this.btncancle1);
            // 
            // uiSplitContainer1.Panel2
            // 
            this.uiSplitContainer1.Panel2.Controls.Add(this.dgv1);
            this.uiSplitContainer1.Panel2.Controls.Add(this.panel3);
            this.uiSplitContainer1.Size = new System.Drawing.Size(1092, 674);
            this.uiSplitContainer1.SplitterDistance = 330;
            this.uiSplitContainer1.TabIndex = 0;
            // 
            // uiLabel5
            // 
            this.uiLabel5.Location = new System.Drawing.Point(10, 20);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.Size = new System.Drawing.Size(80, 20);
            this.uiLabel5.Text = "单号";
            this.uiLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbillno1
            // 
            this.txtbillno1.Location = new System.Drawing.Point(95, 20);
            this.txtbillno1.Name = "txtbillno1";
            this.txtbillno1.ReadOnly = true;
            this.txtbillno1.Size = new System.Drawing.Size(220, 20);
            this.txtbillno1.TabIndex = 0;
            this.txtbillno1.TabStop = false;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Location = new System.Drawing.Point(10, 56);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(80, 20);
            this.uiLabel1.Text = "客户";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcus1
            // 
            this.txtcus1.Location = new System.Drawing.Point(95, 56);
            this.txtcus1.Name = "txtcus1";
            this.txtcus1.Size = new System.Drawing.Size(220, 20);
            this.txtcus1.TabIndex = 1;
            this.txtcus1.TextChanged += new System.EventHandler(this.txtcus_TextChanged);
            // 
            // uiLabel2
            // 
            this.uiLabel2.Location = new System.Drawing.Point(10, 92);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(80, 20);
            this.uiLabel2.Text = "项目";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtitm1
            // 
            this.txtitm1.Location = new System.Drawing.Point(95, 92);
            this.txtitm1.Name = "txtitm1";
            this.txtitm1.Size = new System.Drawing.Size(220, 20);
            this.txtitm1.TabIndex = 2;
            this.txtitm1.TextChanged += new System.EventHandler(this.txtitm_TextChanged);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Location = new System.Drawing.Point(10, 128);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(80, 20);
            this.uiLabel3.Text = "金额";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtrecamount1
            // 
            this.txtrecamount1.Location = new System.Drawing.Point(95, 128);
            this.txtrecamount1.Name = "txtrecamount1";
            this.txtrecamount1.Size = new System.Drawing.Size(220, 20);
            this.txtrecamount1.TabIndex = 3;
            this.txtrecamount1.Text = "0.00";
            this.txtrecamount1.Enter += new System.EventHandler(this.txtrecamount1_Enter);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Location = new System.Drawing.Point(10, 164);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(80, 20);
            this.uiLabel4.Text = "备注";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtnote1
            // 
            this.txtnote1.Location = new System.Drawing.Point(95, 164);
            this.txtnote1.Name = "txtnote1";
            this.txtnote1.Size = new System.Drawing.Size(220, 20);
            this.txtnote1.TabIndex = 4;
            // 
            // btnsave1
            // 
            this.btnsave1.Location = new System.Drawing.Point(95, 210);
            this.btnsave1.Name = "btnsave1";
            this.btnsave1.Size = new System.Drawing.Size(100, 30);
            this.btnsave1.TabIndex = 5;
            this.btnsave1.Text = "保存";
            this.btnsave1.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // btncancle1
            // 
            this.btncancle1.Location = new System.Drawing.Point(215, 210);
            this.btncancle1.Name = "btncancle1";
            this.btncancle1.Size = new System.Drawing.Size(100, 30);
            this.btncancle1.TabIndex = 6;
            this.btncancle1.Text = "取消";
            this.btncancle1.Click += new System.EventHandler(this.btncancle_Click);
            // 
            // dgv1
            // 
            this.dgv1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv1.Location = new System.Drawing.Point(0, 44);
            this.dgv1.Name = "dgv1";
            this.dgv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv1.Size = new System.Drawing.Size(758, 630);
            this.dgv1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uiLabel17);
            this.panel3.Controls.Add(this.txtdtf11);
            this.panel3.Controls.Add(this.uiLabel23);
            this.panel3.Controls.Add(this.txtdtf12);
            this.panel3.Controls.Add(this.uiLabel36);
            this.panel3.Controls.Add(this.txtcusf1);
            this.panel3.Controls.Add(this.btnf1);
            this.panel3.Controls.Add(this.btndel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(758, 44);
            this.panel3.TabIndex = 0;
            // 
            // uiLabel17
            // 
            this.uiLabel17.Location = new System.Drawing.Point(10, 12);
            this.uiLabel17.Name = "uiLabel17";
            this.uiLabel17.Size = new System.Drawing.Size(40, 20);
            this.uiLabel17.Text = "日期";
            this.uiLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdtf11
            // 
            this.txtdtf11.Location = new System.Drawing.Point(55, 12);
            this.txtdtf11.Name = "txtdtf11";
            this.txtdtf11.Size = new System.Drawing.Size(120, 20);
            this.txtdtf11.TabIndex = 0;
            // 
            // uiLabel23
            // 
            this.uiLabel23.Location = new System.Drawing.Point(180, 12);
            this.uiLabel23.Name = "uiLabel23";
            this.uiLabel23.Size = new System.Drawing.Size(20, 20);
            this.uiLabel23.Text = "至";
            this.uiLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtdtf12
            // 
            this.txtdtf12.Location = new System.Drawing.Point(205, 12);
            this.txtdtf12.Name = "txtdtf12";
            this.txtdtf12.Size = new System.Drawing.Size(120, 20);
            this.txtdtf12.TabIndex = 1;
            // 
            // uiLabel36
            // 
            this.uiLabel36.Location = new System.Drawing.Point(335, 12);
            this.uiLabel36.Name = "uiLabel36";
            this.uiLabel36.Size = new System.Drawing.Size(40, 20);
            this.uiLabel36.Text = "客户";
            this.uiLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusf1
            // 
            this.txtcusf1.Location = new System.Drawing.Point(380, 12);
            this.txtcusf1.Name = "txtcusf1";
            this.txtcusf1.Size = new System.Drawing.Size(150, 20);
            this.txtcusf1.TabIndex = 2;
            this.txtcusf1.TextChanged += new System.EventHandler(this.txtcus_TextChanged);
            // 
            // btnf1
            // 
            this.btnf1.Location = new System.Drawing.Point(545, 8);
            this.btnf1.Name = "btnf1";
            this.btnf1.Size = new System.Drawing.Size(80, 28);
            this.btnf1.TabIndex = 3;
            this.btnf1.Text = "查询";
            this.btnf1.Click += new System.EventHandler(this.btnf1_Click);
            // 
            // btndel1
            // 
            this.btndel1.Location = new System.Drawing.Point(635, 8);
            this.btndel1.Name = "btndel1";
            this.btndel1.Size = new System.Drawing.Size(80, 28);
            this.btndel1.TabIndex = 4;
            this.btndel1.Text = "删除";
            this.btndel1.Click += new System.EventHandler(this.btndel1_Click);
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.uiSplitContainer2);
            this.tab2.Location = new System.Drawing.Point(4, 22);
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(1092, 674);
            this.tab2.Text = "收款";
            // 
            // uiSplitContainer2
            // 
            this.uiSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.uiSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.uiSplitContainer2.Name = "uiSplitContainer2";
            // 
            // uiSplitContainer2.Panel1
            // 
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel7);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtbillno2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel8);
            this.uiSplitContainer2.Panel1.Controls.Add(this.chkrec2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.chknocus2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel13);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtlinkbillno2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel12);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtcus2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel10);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtitm2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel11);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtrecamount2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel6);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtpaymethod2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel15);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtpayamount2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel30);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtzero2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.uiLabel9);
            this.uiSplitContainer2.Panel1.Controls.Add(this.txtnote2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.btnsave2);
            this.uiSplitContainer2.Panel1.Controls.Add(this.btncancle2);
            // 
            // uiSplitContainer2.Panel2
            // 
            this.uiSplitContainer2.Panel2.Controls.Add(this.dgv2);
            this.uiSplitContainer2.Panel2.Controls.Add(this.panel4);
            this.uiSplitContainer2.Size = new System.Drawing.Size(1092, 674);
            this.uiSplitContainer2.SplitterDistance = 330;
            this.uiSplitContainer2.TabIndex = 0;
            // 
            // uiLabel7
            // 
            this.uiLabel7.Location = new System.Drawing.Point(10, 20);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(80, 20);
            this.uiLabel7.Text = "单号";
            this.uiLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbillno2
            // 
            this.txtbillno2.Location = new System.Drawing.Point(95, 20);
            this.txtbillno2.Name = "txtbillno2";
            this.txtbillno2.ReadOnly = true;
            this.txtbillno2.Size = new System.Drawing.Size(220, 20);
            this.txtbillno2.TabIndex = 0;
            this.txtbillno2.TabStop = false;
            // 
            // uiLabel8
            // 
            this.uiLabel8.Location = new System.Drawing.Point(10, 56);
            this.uiLabel8.Name = "uiLabel8";
            this.uiLabel8.Size = new System.Drawing.Size(80, 20);
            this.uiLabel8.Text = "选项";
            this.uiLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkrec2
            // 
            this.chkrec2.Location = new System.Drawing.Point(95, 56);
            this.chkrec2.Name = "chkrec2";
            this.chkrec2.Size = new System.Drawing.Size(105, 20);
            this.chkrec2.TabIndex = 1;
            this.chkrec2.Text = "关联应收单";
            this.chkrec2.CheckedChanged += new System.EventHandler(this.chkrec_CheckedChanged);
            // 
            // chknocus2
            // 
            this.chknocus2.Location = new System.Drawing.Point(210, 56);
            this.chknocus2.Name = "chknocus2";
            this.chknocus2.Size = new System.Drawing.Size(100, 20);
            this.chknocus2.TabIndex = 2;
            this.chknocus2.Text = "无客户";
            this.chknocus2.CheckedChanged += new System.EventHandler(this.chknocus2_CheckedChanged);
            // 
            // uiLabel13
            // 
            this.uiLabel13.Location = new System.Drawing.Point(10, 92);
            this.uiLabel13.Name = "uiLabel13";
            this.uiLabel13.Size = new System.Drawing.Size(80, 20);
            this.uiLabel13.Text = "应收单号";
            this.uiLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtlinkbillno2
            // 
            this.txtlinkbillno2.Location = new System.Drawing.Point(95, 92);
            this.txtlinkbillno2.Name = "txtlinkbillno2";
            this.txtlinkbillno2.Size = new System.Drawing.Size(220, 20);
            this.txtlinkbillno2.TabIndex = 3;
            this.txtlinkbillno2.TextChanged += new System.EventHandler(this.txtlinkbillno2_TextChanged);
            this.txtlinkbillno2.Leave += new System.EventHandler(this.txtlinkbillno2_Leave);
            // 
            // uiLabel12
            // 
            this.uiLabel12.Location = new System.Drawing.Point(10, 128);
            this.uiLabel12.Name = "uiLabel12";
            this.uiLabel12.Size = new System.Drawing.Size(80, 20);
            this.uiLabel12.Text = "客户";
            this.uiLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcus2
            // 
            this.txtcus2.Location = new System.Drawing.Point(95, 128);
            this.txtcus2.Name = "txtcus2";
            this.txtcus2.Size = new System.Drawing.Size(220, 20);
            this.txtcus2.TabIndex = 4;
            this.txtcus2.TextChanged += new System.EventHandler(this.txtcus2_TextChanged);
            // 
            // uiLabel10
            // 
            this.uiLabel10.Location = new System.Drawing.Point(10, 164);
            this.uiLabel10.Name = "uiLabel10";
            this.uiLabel10.Size = new System.Drawing.Size(80, 20);
            this.uiLabel10.Text = "项目";
            this.uiLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtitm2
            // 
            this.txtitm2.Location = new System.Drawing.Point(95, 164);
            this.txtitm2.Name = "txtitm2";
            this.txtitm2.Size = new System.Drawing.Size(220, 20);
            this.txtitm2.TabIndex = 5;
            this.txtitm2.TextChanged += new System.EventHandler(this.txtitm2_TextChanged);
            // 
            // uiLabel11
            // 
            this.uiLabel11.Location = new System.Drawing.Point(10, 200);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(80, 20);
            this.uiLabel11.Text = "应收金额";
            this.uiLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtrecamount2
            // 
            this.txtrecamount2.Location = new System.Drawing.Point(95, 200);
            this.txtrecamount2.Name = "txtrecamount2";
            this.txtrecamount2.Size = new System.Drawing.Size(220, 20);
            this.txtrecamount2.TabIndex = 6;
            this.txtrecamount2.Leave += new System.EventHandler(this.txtrecamount2_Leave);
            // 
            // uiLabel6
            // 
            this.uiLabel6.Location = new System.Drawing.Point(10, 236);
            this.uiLabel6.Name = "uiLabel6";
            this.uiLabel6.Size = new System.Drawing.Size(80, 20);
            this.uiLabel6.Text = "支付方式";
            this.uiLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpaymethod2
            // 
            this.txtpaymethod2.Location = new System.Drawing.Point(95, 236);
            this.txtpaymethod2.Name = "txtpaymethod2";
            this.txtpaymethod2.Size = new System.Drawing.Size(220, 82);
            this.txtpaymethod2.TabIndex = 7;
            this.txtpaymethod2.Enter += new System.EventHandler(this.txtpaymethod_Enter);
            this.txtpaymethod2.Leave += new System.EventHandler(this.txtpaymethod_Leave);
            // 
            // uiLabel15
            // 
            this.uiLabel15.Location = new System.Drawing.Point(10, 334);
            this.uiLabel15.Name = "uiLabel15";
            this.uiLabel15.Size = new System.Drawing.Size(80, 20);
            this.uiLabel15.Text = "收款金额";
            this.uiLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpayamount2
            // 
            this.txtpayamount2.Location = new System.Drawing.Point(95, 334);
            this.txtpayamount2.Name = "txtpayamount2";
            this.txtpayamount2.Size = new System.Drawing.Size(220, 20);
            this.txtpayamount2.TabIndex = 8;
            this.txtpayamount2.Enter += new System.EventHandler(this.txtpayamount2_Enter);
            this.txtpayamount2.Leave += new System.EventHandler(this.txtpayamount2_Leave);
            // 
            // uiLabel30
            // 
            this.uiLabel30.Location = new System.Drawing.Point(10, 370);
            this.uiLabel30.Name = "uiLabel30";
            this.uiLabel30.Size = new System.Drawing.Size(80, 20);
            this.uiLabel30.Text = "找零";
            this.uiLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtzero2
            // 
            this.txtzero2.Location = new System.Drawing.Point(95, 370);
            this.txtzero2.Name = "txtzero2";
            this.txtzero2.ReadOnly = true;
            this.txtzero2.Size = new System.Drawing.Size(220, 20);
            this.txtzero2.TabIndex = 9;
            this.txtzero2.TabStop = false;
            // 
            // uiLabel9
            // 
            this.uiLabel9.Location = new System.Drawing.Point(10, 406);
            this.uiLabel9.Name = "uiLabel9";
            this.uiLabel9.Size = new System.Drawing.Size(80, 20);
            this.uiLabel9.Text = "备注";
            this.uiLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtnote2
            // 
            this.txtnote2.Location = new System.Drawing.Point(95, 406);
            this.txtnote2.Name = "txtnote2";
            this.txtnote2.Size = new System.Drawing.Size(220, 20);
            this.txtnote2.TabIndex = 10;
            // 
            // btnsave2
            // 
            this.btnsave2.Location = new System.Drawing.Point(95, 452);
            this.btnsave2.Name = "btnsave2";
            this.btnsave2.Size = new System.Drawing.Size(100, 30);
            this.btnsave2.TabIndex = 11;
            this.btnsave2.Text = "保存";
            this.btnsave2.Click += new System.EventHandler(this.btnsave2_Click);
            // 
            // btncancle2
            // 
            this.btncancle2.Location = new System.Drawing.Point(215, 452);
            this.btncancle2.Name = "btncancle2";
            this.btncancle2.Size = new System.Drawing.Size(100, 30);
            this.btncancle2.TabIndex = 12;
            this.btncancle2.Text = "取消";
            this.btncancle2.Click += new System.EventHandler(this.btncancle2_Click);
            // 
            // dgv2
            // 
            this.dgv2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv2.Location = new System.Drawing.Point(0, 44);
            this.dgv2.Name = "dgv2";
            this.dgv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv2.Size = new System.Drawing.Size(758, 630);
            this.dgv2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.uiLabel33);
            this.panel4.Controls.Add(this.txtdtf21);
            this.panel4.Controls.Add(this.uiLabel34);
            this.panel4.Controls.Add(this.txtdtf22);
            this.panel4.Controls.Add(this.uiLabel35);
            this.panel4.Controls.Add(this.txtcusf2);
            this.panel4.Controls.Add(this.btnf2);
            this.panel4.Controls.Add(this.btndel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(758, 44);
            this.panel4.TabIndex = 0;
            // 
            // uiLabel33
            // 
            this.uiLabel33.Location = new System.Drawing.Point(10, 12);
            this.uiLabel33.Name = "uiLabel33";
            this.uiLabel33.Size = new System.Drawing.Size(40, 20);
            this.uiLabel33.Text = "日期";
            this.uiLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdtf21
            // 
            this.txtdtf21.Location = new System.Drawing.Point(55, 12);
            this.txtdtf21.Name = "txtdtf21";
            this.txtdtf21.Size = new System.Drawing.Size(120, 20);
            this.txtdtf21.TabIndex = 0;
            // 
            // uiLabel34
            // 
            this.uiLabel34.Location = new System.Drawing.Point(180, 12);
            this.uiLabel34.Name = "uiLabel34";
            this.uiLabel34.Size = new System.Drawing.Size(20, 20);
            this.uiLabel34.Text = "至";
            this.uiLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtdtf22
            // 
            this.txtdtf22.Location = new System.Drawing.Point(205, 12);
            this.txtdtf22.Name = "txtdtf22";
            this.txtdtf22.Size = new System.Drawing.Size(120, 20);
            this.txtdtf22.TabIndex = 1;
            // 
            // uiLabel35
            // 
            this.uiLabel35.Location = new System.Drawing.Point(335, 12);
            this.uiLabel35.Name = "uiLabel35";
            this.uiLabel35.Size = new System.Drawing.Size(40, 20);
            this.uiLabel35.Text = "客户";
            this.uiLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusf2
            // 
            this.txtcusf2.Location = new System.Drawing.Point(380, 12);
            this.txtcusf2.Name = "txtcusf2";
            this.txtcusf2.Size = new System.Drawing.Size(150, 20);
            this.txtcusf2.TabIndex = 2;
            this.txtcusf2.TextChanged += new System.EventHandler(this.txtcus_TextChanged);
            // 
            // btnf2
            // 
            this.btnf2.Location = new System.Drawing.Point(545, 8);
            this.btnf2.Name = "btnf2";
            this.btnf2.Size = new System.Drawing.Size(80, 28);
            this.btnf2.TabIndex = 3;
            this.btnf2.Text = "查询";
            this.btnf2.Click += new System.EventHandler(this.btnf2_Click);
            // 
            // btndel2
            // 
            this.btndel2.Location = new System.Drawing.Point(635, 8);
            this.btndel2.Name = "btndel2";
            this.btndel2.Size = new System.Drawing.Size(80, 28);
            this.btndel2.TabIndex = 4;
            this.btndel2.Text = "删除";
            this.btndel2.Click += new System.EventHandler(this.btndel2_Click);
            // 
            // tab4
            // 
            this.tab4.Controls.Add(this.uiSplitContainer3);
            this.tab4.Location = new System.Drawing.Point(4, 22);
            this.tab4.Name = "tab4";
            this.tab4.Size = new System.Drawing.Size(1092, 674);
            this.tab4.Text = "支出";
            // 
            // uiSplitContainer3
            // 
            this.uiSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiSplitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.uiSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.uiSplitContainer3.Name = "uiSplitContainer3";
            // 
            // uiSplitContainer3.Panel1
            // 
            this.uiSplitContainer3.Panel1.Controls.Add(this.uiLabel19);
            this.uiSplitContainer3.Panel1.Controls.Add(this.txtbillno4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.uiLabel24);
            this.uiSplitContainer3.Panel1.Controls.Add(this.chknocus4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.uiLabel22);
            this.uiSplitContainer3.Panel1.Controls.Add(this.txtcus4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.支出);
            this.uiSplitContainer3.Panel1.Controls.Add(this.txtitm4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.uiLabel21);
            this.uiSplitContainer3.Panel1.Controls.Add(this.txtrecamount4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.uiLabel18);
            this.uiSplitContainer3.Panel1.Controls.Add(this.txtpaymethod4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.uiLabel20);
            this.uiSplitContainer3.Panel1.Controls.Add(this.txtnote4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.btnsave4);
            this.uiSplitContainer3.Panel1.Controls.Add(this.btncancle4);
            // 
            // uiSplitContainer3.Panel2
            // 
            this.uiSplitContainer3.Panel2.Controls.Add(this.dgv4);
            this.uiSplitContainer3.Panel2.Controls.Add(this.panel5);
            this.uiSplitContainer3.Size = new System.Drawing.Size(1092, 674);
            this.uiSplitContainer3.SplitterDistance = 330;
            this.uiSplitContainer3.TabIndex = 0;
            // 
            // uiLabel19
            // 
            this.uiLabel19.Location = new System.Drawing.Point(10, 20);
            this.uiLabel19.Name = "uiLabel19";
            this.uiLabel19.Size = new System.Drawing.Size(80, 20);
            this.uiLabel19.Text = "单号";
            this.uiLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtbillno4
            // 
            this.txtbillno4.Location = new System.Drawing.Point(95, 20);
            this.txtbillno4.Name = "txtbillno4";
            this.txtbillno4.ReadOnly = true;
            this.txtbillno4.Size = new System.Drawing.Size(220, 20);
            this.txtbillno4.TabIndex = 0;
            this.txtbillno4.TabStop = false;
            // 
            // uiLabel24
            // 
            this.uiLabel24.Location = new System.Drawing.Point(10, 56);
            this.uiLabel24.Name = "uiLabel24";
            this.uiLabel24.Size = new System.Drawing.Size(80, 20);
            this.uiLabel24.Text = "选项";
            this.uiLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chknocus4
            // 
            this.chknocus4.Location = new System.Drawing.Point(95, 56);
            this.chknocus4.Name = "chknocus4";
            this.chknocus4.Size = new System.Drawing.Size(100, 20);
            this.chknocus4.TabIndex = 1;
            this.chknocus4.Text = "无客户";
            this.chknocus4.CheckedChanged += new System.EventHandler(this.chknocus4_CheckedChanged);
            // 
            // uiLabel22
            // 
            this.uiLabel22.Location = new System.Drawing.Point(10, 92);
            this.uiLabel22.Name = "uiLabel22";
            this.uiLabel22.Size = new System.Drawing.Size(80, 20);
            this.uiLabel22.Text = "客户";
            this.uiLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcus4
            // 
            this.txtcus4.Location = new System.Drawing.Point(95, 92);
            this.txtcus4.Name = "txtcus4";
            this.txtcus4.Size = new System.Drawing.Size(220, 20);
            this.txtcus4.TabIndex = 2;
            this.txtcus4.TextChanged += new System.EventHandler(this.txtcus4_TextChanged);
            // 
            // 支出
            // 
            this.支出.Location = new System.Drawing.Point(10, 128);
            this.支出.Name = "支出";
            this.支出.Size = new System.Drawing.Size(80, 20);
            this.支出.Text = "支出项目";
            this.支出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtitm4
            // 
            this.txtitm4.Location = new System.Drawing.Point(95, 128);
            this.txtitm4.Name = "txtitm4";
            this.txtitm4.Size = new System.Drawing.Size(220, 20);
            this.txtitm4.TabIndex = 3;
            this.txtitm4.TextChanged += new System.EventHandler(this.txtitm4_TextChanged);
            // 
            // uiLabel21
            // 
            this.uiLabel21.Location = new System.Drawing.Point(10, 164);
            this.uiLabel21.Name = "uiLabel21";
            this.uiLabel21.Size = new System.Drawing.Size(80, 20);
            this.uiLabel21.Text = "金额";
            this.uiLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtrecamount4
            // 
            this.txtrecamount4.Location = new System.Drawing.Point(95, 164);
            this.txtrecamount4.Name = "txtrecamount4";
            this.txtrecamount4.Size = new System.Drawing.Size(220, 20);
            this.txtrecamount4.TabIndex = 4;
            // 
            // uiLabel18
            // 
            this.uiLabel18.Location = new System.Drawing.Point(10, 200);
            this.uiLabel18.Name = "uiLabel18";
            this.uiLabel18.Size = new System.Drawing.Size(80, 20);
            this.uiLabel18.Text = "支付方式";
            this.uiLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpaymethod4
            // 
            this.txtpaymethod4.Location = new System.Drawing.Point(95, 200);
            this.txtpaymethod4.Name = "txtpaymethod4";
            this.txtpaymethod4.Size = new System.Drawing.Size(220, 82);
            this.txtpaymethod4.TabIndex = 5;
            this.txtpaymethod4.Enter += new System.EventHandler(this.txtpaymethod_Enter);
            this.txtpaymethod4.Leave += new System.EventHandler(this.txtpaymethod_Leave);
            // 
            // uiLabel20
            // 
            this.uiLabel20.Location = new System.Drawing.Point(10, 298);
            this.uiLabel20.Name = "uiLabel20";
            this.uiLabel20.Size = new System.Drawing.Size(80, 20);
            this.uiLabel20.Text = "备注";
            this.uiLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtnote4
            // 
            this.txtnote4.Location = new System.Drawing.Point(95, 298);
            this.txtnote4.Name = "txtnote4";
            this.txtnote4.Size = new System.Drawing.Size(220, 20);
            this.txtnote4.TabIndex = 6;
            // 
            // btnsave4
            // 
            this.btnsave4.Location = new System.Drawing.Point(95, 344);
            this.btnsave4.Name = "btnsave4";
            this.btnsave4.Size = new System.Drawing.Size(100, 30);
            this.btnsave4.TabIndex = 7;
            this.btnsave4.Text = "保存";
            this.btnsave4.Click += new System.EventHandler(this.btnsave4_Click);
            // 
            // btncancle4
            // 
            this.btncancle4.Location = new System.Drawing.Point(215, 344);
            this.btncancle4.Name = "btncancle4";
            this.btncancle4.Size = new System.Drawing.Size(100, 30);
            this.btncancle4.TabIndex = 8;
            this.btncancle4.Text = "取消";
            this.btncancle4.Click += new System.EventHandler(this.btncancle4_Click);
            // 
            // dgv4
            // 
            this.dgv4.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgv4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv4.Location = new System.Drawing.Point(0, 44);
            this.dgv4.Name = "dgv4";
            this.dgv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv4.Size = new System.Drawing.Size(758, 630);
            this.dgv4.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.uiLabel37);
            this.panel5.Controls.Add(this.txtdtf41);
            this.panel5.Controls.Add(this.uiLabel38);
            this.panel5.Controls.Add(this.txtdtf42);
            this.panel5.Controls.Add(this.uiLabel39);
            this.panel5.Controls.Add(this.txtcusf4);
            this.panel5.Controls.Add(this.btnf4);
            this.panel5.Controls.Add(this.btndel4);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(758, 44);
            this.panel5.TabIndex = 0;
            // 
            // uiLabel37
            // 
            this.uiLabel37.Location = new System.Drawing.Point(10, 12);
            this.uiLabel37.Name = "uiLabel37";
            this.uiLabel37.Size = new System.Drawing.Size(40, 20);
            this.uiLabel37.Text = "日期";
            this.uiLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdtf41
            // 
            this.txtdtf41.Location = new System.Drawing.Point(55, 12);
            this.txtdtf41.Name = "txtdtf41";
            this.txtdtf41.Size = new System.Drawing.Size(120, 20);
            this.txtdtf41.TabIndex = 0;
            // 
            // uiLabel38
            // 
            this.uiLabel38.Location = new System.Drawing.Point(180, 12);
            this.uiLabel38.Name = "uiLabel38";
            this.uiLabel38.Size = new System.Drawing.Size(20, 20);
            this.uiLabel38.Text = "至";
            this.uiLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtdtf42
            // 
            this.txtdtf42.Location = new System.Drawing.Point(205, 12);
            this.txtdtf42.Name = "txtdtf42";
            this.txtdtf42.Size = new System.Drawing.Size(120, 20);
            this.txtdtf42.TabIndex = 1;
            // 
            // uiLabel39
            // 
            this.uiLabel39.Location = new System.Drawing.Point(335, 12);
            this.uiLabel39.Name = "uiLabel39";
            this.uiLabel39.Size = new System.Drawing.Size(40, 20);
            this.uiLabel39.Text = "客户";
            this.uiLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusf4
            // 
            this.txtcusf4.Location = new System.Drawing.Point(380, 12);
            this.txtcusf4.Name = "txtcusf4";
            this.txtcusf4.Size = new System.Drawing.Size(150, 20);
            this.txtcusf4.TabIndex = 2;
            this.txtcusf4.TextChanged += new System.EventHandler(this.txtcus_TextChanged);
            // 
            // btnf4
            // 
            this.btnf4.Location = new System.Drawing.Point(545, 8);
            this.btnf4.Name = "btnf4";
            this.btnf4.Size = new System.Drawing.Size(80, 28);
            this.btnf4.TabIndex = 3;
            this.btnf4.Text = "查询";
            this.btnf4.Click += new System.EventHandler(this.btnf4_Click);
            // 
            // btndel4
            // 
            this.btndel4.Location = new System.Drawing.Point(635, 8);
            this.btndel4.Name = "btndel4";
            this.btndel4.Size = new System.Drawing.Size(80, 28);
            this.btndel4.TabIndex = 4;
            this.btndel4.Text = "删除";
            this.btndel4.Click += new System.EventHandler(this.btndel4_Click);
            // 
            // tab5
            // 
            this.tab5.Controls.Add(this.uiTabControl1);
            this.tab5.Location = new System.Drawing.Point(4, 22);
            this.tab5.Name = "tab5";
            this.tab5.Size = new System.Drawing.Size(1092, 674);
            this.tab5.Text = "基础资料";
            // 
            // uiTabControl1
            // 
            this.uiTabControl1.Controls.Add(this.tabPage1);
            this.uiTabControl1.Controls.Add(this.tabPage2);
            this.uiTabControl1.Controls.Add(this.tabPage3);
            this.uiTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTabControl1.Location = new System.Drawing.Point(0, 0);
            this.uiTabControl1.Name = "uiTabControl1";
            this.uiTabControl1.Size = new System.Drawing.Size(1092, 674);
            this.uiTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvcus5);
            this.tabPage1.Controls.Add(this.panel8);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1084, 648);
            this.tabPage1.Text = "客户";
            // 
            // dgvcus5
            // 
            this.dgvcus5.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvcus5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvcus5.Location = new System.Drawing.Point(330, 44);
            this.dgvcus5.Name = "dgvcus5";
            this.dgvcus5.Size = new System.Drawing.Size(754, 604);
            this.dgvcus5.TabIndex = 2;
            this.dgvcus5.Click += new System.EventHandler(this.dgvcus5_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.uiLabel31);
            this.panel8.Controls.Add(this.txtkeyword51);
            this.panel8.Controls.Add(this.btnf51);
            this.panel8.Controls.Add(this.btndel51);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(330, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(754, 44);
            this.panel8.TabIndex = 1;
            // 
            // uiLabel31
            // 
            this.uiLabel31.Location = new System.Drawing.Point(10, 12);
            this.uiLabel31.Name = "uiLabel31";
            this.uiLabel31.Size = new System.Drawing.Size(50, 20);
            this.uiLabel31.Text = "关键字";
            this.uiLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtkeyword51
            // 
            this.txtkeyword51.Location = new System.Drawing.Point(65, 12);
            this.txtkeyword51.Name = "txtkeyword51";
            this.txtkeyword51.Size = new System.Drawing.Size(200, 20);
            this.txtkeyword51.TabIndex = 0;
            // 
            // btnf51
            // 
            this.btnf51.Location = new System.Drawing.Point(280, 8);
            this.btnf51.Name = "btnf51";
            this.btnf51.Size = new System.Drawing.Size(80, 28);
            this.btnf51.TabIndex = 1;
            this.btnf51.Text = "查询";
            this.btnf51.Click += new System.EventHandler(this.btnf51_Click);
            // 
            // btndel51
            // 
            this.btndel51.Location = new System.Drawing.Point(370, 8);
            this.btndel51.Name = "btndel51";
            this.btndel51.Size = new System.Drawing.Size(80, 28);
            this.btndel51.TabIndex = 2;
            this.btndel51.Text = "删除";
            this.btndel51.Click += new System.EventHandler(this.btndel51_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uiLabel16);
            this.panel2.Controls.Add(this.txtcusid5);
            this.panel2.Controls.Add(this.uiLabel25);
            this.panel2.Controls.Add(this.txtcusname5);
            this.panel2.Controls.Add(this.uiLabel26);
            this.panel2.Controls.Add(this.txtcusabc5);
            this.panel2.Controls.Add(this.uiLabel27);
            this.panel2.Controls.Add(this.txtcustel5);
            this.panel2.Controls.Add(this.uiLabel28);
            this.panel2.Controls.Add(this.txtcusbank5);
            this.panel2.Controls.Add(this.uiLabel29);
            this.panel2.Controls.Add(this.txtrecamount5);
            this.panel2.Controls.Add(this.uiLabel42);
            this.panel2.Controls.Add(this.txtnote51);
            this.panel2.Controls.Add(this.btnsave51);
            this.panel2.Controls.Add(this.btncancle51);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(330, 648);
            this.panel2.TabIndex = 0;
            // 
            // uiLabel16
            // 
            this.uiLabel16.Location = new System.Drawing.Point(10, 20);
            this.uiLabel16.Name = "uiLabel16";
            this.uiLabel16.Size = new System.Drawing.Size(80, 20);
            this.uiLabel16.Text = "编号";
            this.uiLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusid5
            // 
            this.txtcusid5.Location = new System.Drawing.Point(95, 20);
            this.txtcusid5.Name = "txtcusid5";
            this.txtcusid5.ReadOnly = true;
            this.txtcusid5.Size = new System.Drawing.Size(220, 20);
            this.txtcusid5.TabIndex = 0;
            this.txtcusid5.TabStop = false;
            // 
            // uiLabel25
            // 
            this.uiLabel25.Location = new System.Drawing.Point(10, 56);
            this.uiLabel25.Name = "uiLabel25";
            this.uiLabel25.Size = new System.Drawing.Size(80, 20);
            this.uiLabel25.Text = "客户名";
            this.uiLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusname5
            // 
            this.txtcusname5.Location = new System.Drawing.Point(95, 56);
            this.txtcusname5.Name = "txtcusname5";
            this.txtcusname5.Size = new System.Drawing.Size(220, 20);
            this.txtcusname5.TabIndex = 1;
            this.txtcusname5.Leave += new System.EventHandler(this.txtcusname5_Leave);
            // 
            // uiLabel26
            // 
            this.uiLabel26.Location = new System.Drawing.Point(10, 92);
            this.uiLabel26.Name = "uiLabel26";
            this.uiLabel26.Size = new System.Drawing.Size(80, 20);
            this.uiLabel26.Text = "助记码";
            this.uiLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusabc5
            // 
            this.txtcusabc5.Location = new System.Drawing.Point(95, 92);
            this.txtcusabc5.Name = "txtcusabc5";
            this.txtcusabc5.Size = new System.Drawing.Size(220, 20);
            this.txtcusabc5.TabIndex = 2;
            // 
            // uiLabel27
            // 
            this.uiLabel27.Location = new System.Drawing.Point(10, 128);
            this.uiLabel27.Name = "uiLabel27";
            this.uiLabel27.Size = new System.Drawing.Size(80, 20);
            this.uiLabel27.Text = "电话";
            this.uiLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcustel5
            // 
            this.txtcustel5.Location = new System.Drawing.Point(95, 128);
            this.txtcustel5.Name = "txtcustel5";
            this.txtcustel5.Size = new System.Drawing.Size(220, 20);
            this.txtcustel5.TabIndex = 3;
            // 
            // uiLabel28
            // 
            this.uiLabel28.Location = new System.Drawing.Point(10, 164);
            this.uiLabel28.Name = "uiLabel28";
            this.uiLabel28.Size = new System.Drawing.Size(80, 20);
            this.uiLabel28.Text = "银行账户";
            this.uiLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtcusbank5
            // 
            this.txtcusbank5.Location = new System.Drawing.Point(95, 164);
            this.txtcusbank5.Name = "txtcusbank5";
            this.txtcusbank5.Size = new System.Drawing.Size(220, 20);
            this.txtcusbank5.TabIndex = 4;
            // 
            // uiLabel29
            // 
            this.uiLabel29.Location = new System.Drawing.Point(10, 200);
            this.uiLabel29.Name = "uiLabel29";
            this.uiLabel29.Size = new System.Drawing.Size(80, 20);
            this.uiLabel29.Text = "应收合计";
            this.uiLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtrecamount5
            // 
            this.txtrecamount5.Location = new System.Drawing.Point(95, 200);
            this.txtrecamount5.Name = "txtrecamount5";
            this.txtrecamount5.ReadOnly = true;
            this.txtrecamount5.Size = new System.Drawing.Size(220, 20);
            this.txtrecamount5.TabIndex = 5;
            this.txtrecamount5.TabStop = false;
            // 
            // uiLabel42
            // 
            this.uiLabel42.Location = new System.Drawing.Point(10, 236);
            this.uiLabel42.Name = "uiLabel42";
            this.uiLabel42.Size = new System.Drawing.Size(80, 20);
            this.uiLabel42.Text = "备注";
            this.uiLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtnote51
            // 
            this.txtnote51.Location = new System.Drawing.Point(95, 236);
            this.txtnote51.Name = "txtnote51";
            this.txtnote51.Size = new System.Drawing.Size(220, 20);
            this.txtnote51.TabIndex = 6;
            // 
            // btnsave51
            // 
            this.btnsave51.Location = new System.Drawing.Point(95, 282);
            this.btnsave51.Name = "btnsave51";
            this.btnsave51.Size = new System.Drawing.Size(100, 30);
            this.btnsave51.TabIndex = 7;
            this.btnsave51.Text = "保存";
            this.btnsave51.Click += new System.EventHandler(this.btnsave51_Click);
            // 
            // btncancle51
            // 
            this.btncancle51.Location = new System.Drawing.Point(215, 282);
            this.btncancle51.Name = "btncancle51";
            this.btncancle51.Size = new System.Drawing.Size(100, 30);
            this.btncancle51.TabIndex = 8;
            this.btncancle51.Text = "取消";
            this.btncancle51.Click += new System.EventHandler(this.btncancle51_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvitm5);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1084, 648);
            this.tabPage2.Text = "项目";
            // 
            // dgvitm5
            // 
            this.dgvitm5.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvitm5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvitm5.Location = new System.Drawing.Point(330, 44);
            this.dgvitm5.Name = "dgvitm5";
            this.dgvitm5.Size = new System.Drawing.Size(754, 604);
            this.dgvitm5.TabIndex = 2;
            this.dgvitm5.Click += new System.EventHandler(this.dgvitm5_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.uiLabel53);
            this.panel9.Controls.Add(this.txtkeyword52);
            this.panel9.Controls.Add(this.btnf52);
            this.panel9.Controls.Add(this.btndel52);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(330, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(754, 44);
            this.panel9.TabIndex = 1;
            // 
            // uiLabel53
            // 
            this.uiLabel53.Location = new System.Drawing.Point(10, 12);
            this.uiLabel53.Name = "uiLabel53";
            this.uiLabel53.Size = new System.Drawing.Size(50, 20);
            this.uiLabel53.Text = "关键字";
            this.uiLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtkeyword52
            // 
            this.txtkeyword52.Location = new System.Drawing.Point(65, 12);
            this.txtkeyword52.Name = "txtkeyword52";
            this.txtkeyword52.Size = new System.Drawing.Size(200, 20);
            this.txtkeyword52.TabIndex = 0;
            // 
            // btnf52
            // 
            this.btnf52.Location = new System.Drawing.Point(280, 8);
            this.btnf52.Name = "btnf52";
            this.btnf52.Size = new System.Drawing.Size(80, 28);
            this.btnf52.TabIndex = 1;
            this.btnf52.Text = "查询";
            this.btnf52.Click += new System.EventHandler(this.btnf52_Click);
            // 
            // btndel52
            // 
            this.btndel52.Location = new System.Drawing.Point(370, 8);
            this.btndel52.Name = "btndel52";
            this.btndel52.Size = new System.Drawing.Size(80, 28);
            this.btndel52.TabIndex = 2;
            this.btndel52.Text = "删除";
            this.btndel52.Click += new System.EventHandler(this.btndel52_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.uiLabel56);
            this.panel1.Controls.Add(this.txtitmid5);
            this.panel1.Controls.Add(this.uiLabel52);
            this.panel1.Controls.Add(this.txtitmname5);
            this.panel1.Controls.Add(this.uiLabel32);
            this.panel1.Controls.Add(this.txtitmabc5);
            this.panel1.Controls.Add(this.uiLabel57);
            this.panel1.Controls.Add(this.rdbitm51);
            this.panel1.Controls.Add(this.rdbitm52);
            this.panel1.Controls.Add(this.rdbitm53);
            this.panel1.Controls.Add(this.uiLabel14);
            this.panel1.Controls.Add(this.txtnote52);
            this.panel1.Controls.Add(this.btnsave52);
            this.panel1.Controls.Add(this.btncancle52);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 648);
            this.panel1.TabIndex = 0;
            // 
            // uiLabel56
            // 
            this.uiLabel56.Location = new System.Drawing.Point(10, 20);
            this.uiLabel56.Name = "uiLabel56";
            this.uiLabel56.Size = new System.Drawing.Size(80, 20);
            this.uiLabel56.Text = "编号";
            this.uiLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtitmid5
            // 
            this.txtitmid5.Location = new System.Drawing.Point(95, 20);
            this.txtitmid5.Name = "txtitmid5";
            this.txtitmid5.ReadOnly = true;
            this.txtitmid5.Size = new System.Drawing.Size(220, 20);
            this.txtitmid5.TabIndex = 0;
            this.txtitmid5.TabStop = false;
            // 
            // uiLabel52
            // 
            this.uiLabel52.Location = new System.Drawing.Point(10, 56);
            this.uiLabel52.Name = "uiLabel52";
            this.uiLabel52.Size = new System.Drawing.Size(80, 20);
            this.uiLabel52.Text = "项目名";
            this.uiLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtitmname5
            // 
            this.txtitmname5.Location = new System.Drawing.Point(95, 56);
            this.txtitmname5.Name = "txtitmname5";
            this.txtitmname5.Size = new System.Drawing.Size(220, 20);
            this.txtitmname5.TabIndex = 1;
            this.txtitmname5.Leave += new System.EventHandler(this.txtitmname5_Leave);
            // 
            // uiLabel32
            // 
            this.uiLabel32.Location = new System.Drawing.Point(10, 92);
            this.uiLabel32.Name = "uiLabel32";
            this.uiLabel32.Size = new System.Drawing.Size(80, 20);
            this.uiLabel32.Text = "助记码";
            this.uiLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtitmabc5
            // 
            this.txtitmabc5.Location = new System.Drawing.Point(95, 92);
            this.txtitmabc5.Name = "txtitmabc5";
            this.txtitmabc5.Size = new System.Drawing.Size(220, 20);
            this.txtitmabc5.TabIndex = 2;
            // 
            // uiLabel57
            // 
            this.uiLabel57.Location = new System.Drawing.Point(10, 128);
            this.uiLabel57.Name = "uiLabel57";
            this.uiLabel57.Size = new System.Drawing.Size(80, 20);
            this.uiLabel57.Text = "类别";
            this.uiLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rdbitm51
            // 
            this.rdbitm51.Location = new System.Drawing.Point(95, 128);
            this.rdbitm51.Name = "rdbitm51";
            this.rdbitm51.Size = new System.Drawing.Size(85, 20);
            this.rdbitm51.TabIndex = 3;
            this.rdbitm51.Text = "应收/收入";
            // 
            // rdbitm52
            // 
            this.rdbitm52.Location = new System.Drawing.Point(180, 128);
            this.rdbitm52.Name = "rdbitm52";
            this.rdbitm52.Size = new System.Drawing.Size(55, 20);
            this.rdbitm52.TabIndex = 4;
            this.rdbitm52.Text = "支出";
            // 
            // rdbitm53
            // 
            this.rdbitm53.Location = new System.Drawing.Point(235, 128);
            this.rdbitm53.Name = "rdbitm53";
            this.rdbitm53.Size = new System.Drawing.Size(85, 20);
            this.rdbitm53.TabIndex = 5;
            this.rdbitm53.Text = "收支共用";
            // 
            // uiLabel14
            // 
            this.uiLabel14.Location = new System.Drawing.Point(10, 164);
            this.uiLabel14.Name = "uiLabel14";
            this.uiLabel14.Size = new System.Drawing.Size(80, 20);
            this.uiLabel14.Text = "备注";
            this.uiLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtnote52
            // 
            this.txtnote52.Location = new System.Drawing.Point(95, 164);
            this.txtnote52.Name = "txtnote52";
            this.txtnote52.Size = new System.Drawing.Size(220, 20);
            this.txtnote52.TabIndex = 6;
            // 
            // btnsave52
            // 
            this.btnsave52.Location = new System.Drawing.Point(95, 210);
            this.btnsave52.Name = "btnsave52";
            this.btnsave52.Size = new System.Drawing.Size(100, 30);
            this.btnsave52.TabIndex = 7;
            this.btnsave52.Text = "保存";
            this.btnsave52.Click += new System.EventHandler(this.btnsave52_Click);
            // 
            // btncancle52
            // 
            this.btncancle52.Location = new System.Drawing.Point(215, 210);
            this.btncancle52.Name = "btncancle52";
            this.btncancle52.Size = new System.Drawing.Size(100, 30);
            this.btncancle52.TabIndex = 8;
            this.btncancle52.Text = "取消";
            this.btncancle52.Click += new System.EventHandler(this.btncancle52_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvpaymthd5);
            this.tabPage3.Controls.Add(this.btnup5);
            this.tabPage3.Controls.Add(this.btndown5);
            this.tabPage3.Controls.Add(this.uiLabel43);
            this.tabPage3.Controls.Add(this.txtpaymthdid5);
            this.tabPage3.Controls.Add(this.uiLabel44);
            this.tabPage3.Controls.Add(this.txtpaymthdname5);
            this.tabPage3.Controls.Add(this.btnpaymthdsave5);
            this.tabPage3.Controls.Add(this.btnpaymthdcancle5);
            this.tabPage3.Controls.Add(this.btnmthddel5);
            this.tabPage3.Controls.Add(this.btnbackup5);
            this.tabPage3.Controls.Add(this.btndeltable5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1084, 648);
            this.tabPage3.Text = "支付方式";
            // 
            // dgvpaymthd5
            // 
            this.dgvpaymthd5.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvpaymthd5.Location = new System.Drawing.Point(20, 20);
            this.dgvpaymthd5.Name = "dgvpaymthd5";
            this.dgvpaymthd5.ReadOnly = true;
            this.dgvpaymthd5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvpaymthd5.Size = new System.Drawing.Size(240, 320);
            this.dgvpaymthd5.TabIndex = 0;
            this.dgvpaymthd5.Click += new System.EventHandler(this.dgvpaymthd5_Click);
            // 
            // btnup5
            // 
            this.btnup5.Location = new System.Drawing.Point(275, 20);
            this.btnup5.Name = "btnup5";
            this.btnup5.Size = new System.Drawing.Size(80, 30);
            this.btnup5.TabIndex = 1;
            this.btnup5.Text = "上移";
            this.btnup5.Click += new System.EventHandler(this.btnup5_Click);
            // 
            // btndown5
            // 
            this.btndown5.Location = new System.Drawing.Point(275, 60);
            this.btndown5.Name = "btndown5";
            this.btndown5.Size = new System.Drawing.Size(80, 30);
            this.btndown5.TabIndex = 2;
            this.btndown5.Text = "下移";
            this.btndown5.Click += new System.EventHandler(this.btndown5_Click);
            // 
            // uiLabel43
            // 
            this.uiLabel43.Location = new System.Drawing.Point(370, 22);
            this.uiLabel43.Name = "uiLabel43";
            this.uiLabel43.Size = new System.Drawing.Size(60, 20);
            this.uiLabel43.Text = "编号";
            this.uiLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpaymthdid5
            // 
            this.txtpaymthdid5.Location = new System.Drawing.Point(435, 22);
            this.txtpaymthdid5.Name = "txtpaymthdid5";
            this.txtpaymthdid5.ReadOnly = true;
            this.txtpaymthdid5.Size = new System.Drawing.Size(180, 20);
            this.txtpaymthdid5.TabIndex = 3;
            this.txtpaymthdid5.TabStop = false;
            // 
            // uiLabel44
            // 
            this.uiLabel44.Location = new System.Drawing.Point(370, 58);
            this.uiLabel44.Name = "uiLabel44";
            this.uiLabel44.Size = new System.Drawing.Size(60, 20);
            this.uiLabel44.Text = "名称";
            this.uiLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtpaymthdname5
            // 
            this.txtpaymthdname5.Location = new System.Drawing.Point(435, 58);
            this.txtpaymthdname5.Name = "txtpaymthdname5";
            this.txtpaymthdname5.Size = new System.Drawing.Size(180, 20);
            this.txtpaymthdname5.TabIndex = 4;
            // 
            // btnpaymthdsave5
            // 
            this.btnpaymthdsave5.Location = new System.Drawing.Point(435, 100);
            this.btnpaymthdsave5.Name = "btnpaymthdsave5";
            this.btnpaymthdsave5.Size = new System.Drawing.Size(80, 30);
            this.btnpaymthdsave5.TabIndex = 5;
            this.btnpaymthdsave5.Text = "保存";
            this.btnpaymthdsave5.Click += new System.EventHandler(this.btnpaymthdsave5_Click);
            // 
            // btnpaymthdcancle5
            // 
            this.btnpaymthdcancle5.Location = new System.Drawing.Point(525, 100);
            this.btnpaymthdcancle5.Name = "btnpaymthdcancle5";
            this.btnpaymthdcancle5.Size = new System.Drawing.Size(80, 30);
            this.btnpaymthdcancle5.TabIndex = 6;
            this.btnpaymthdcancle5.Text = "取消";
            this.btnpaymthdcancle5.Click += new System.EventHandler(this.btnpaymthdcancle5_Click);
            // 
            // btnmthddel5
            // 
            this.btnmthddel5.Location = new System.Drawing.Point(615, 100);
            this.btnmthddel5.Name = "btnmthddel5";
            this.btnmthddel5.Size = new System.Drawing.Size(80, 30);
            this.btnmthddel5.TabIndex = 7;
            this.btnmthddel5.Text = "删除";
            this.btnmthddel5.Click += new System.EventHandler(this.btnmthddel5_Click);
            // 
            // btnbackup5
            // 
            this.btnbackup5.Location = new System.Drawing.Point(20, 370);
            this.btnbackup5.Name = "btnbackup5";
            this.btnbackup5.Size = new System.Drawing.Size(110, 30);
            this.btnbackup5.TabIndex = 8;
            this.btnbackup5.Text = "备份数据库";
            this.btnbackup5.Click += new System.EventHandler(this.btnbackup5_Click);
            // 
            // btndeltable5
            // 
            this.btndeltable5.Location = new System.Drawing.Point(150, 370);
            this.btndeltable5.Name = "btndeltable5";
            this.btndeltable5.Size = new System.Drawing.Size(110, 30);
            this.btndeltable5.TabIndex = 9;
            this.btndeltable5.Text = "清空数据库";
            this.btndeltable5.Click += new System.EventHandler(this.btndeltable_Click);
            // 
            // tab6
            // 
            this.tab6.Controls.Add(this.dgvrp61);
            this.tab6.Controls.Add(this.lbl62);
            this.tab6.Controls.Add(this.panel7);
            this.tab6.Controls.Add(this.panel6);
            this.tab6.Location = new System.Drawing.Point(4, 22);
            this.tab6.Name = "tab6";
            this.tab6.Size = new System.Drawing.Size(1092, 674);
            this.tab6.Text = "报表";
            // 
            // dgvrp61
            // 
            this.dgvrp61.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvrp61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrp61.Location = new System.Drawing.Point(0, 72);
            this.dgvrp61.Name = "dgvrp61";
            this.dgvrp61.Size = new System.Drawing.Size(1092, 287);
            this.dgvrp61.TabIndex = 2;
            // 
            // lbl62
            // 
            this.lbl62.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl62.Location = new System.Drawing.Point(0, 44);
            this.lbl62.Name = "lbl62";
            this.lbl62.Size = new System.Drawing.Size(1092, 28);
            this.lbl62.Text = "应收/收入/支出";
            this.lbl62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dgvrp62);
            this.panel7.Controls.Add(this.lbl61);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 359);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1092, 315);
            this.panel7.TabIndex = 3;
            // 
            // dgvrp62
            // 
            this.dgvrp62.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvrp62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrp62.Location = new System.Drawing.Point(0, 28);
            this.dgvrp62.Name = "dgvrp62";
            this.dgvrp62.Size = new System.Drawing.Size(1092, 287);
            this.dgvrp62.TabIndex = 1;
            // 
            // lbl61
            // 
            this.lbl61.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl61.Location = new System.Drawing.Point(0, 0);
            this.lbl61.Name = "lbl61";
            this.lbl61.Size = new System.Drawing.Size(1092, 28);
            this.lbl61.Text = "按支付方式";
            this.lbl61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.uiLabel40);
            this.panel6.Controls.Add(this.txtdtf61);
            this.panel6.Controls.Add(this.uiLabel41);
            this.panel6.Controls.Add(this.txtdtf62);
            this.panel6.Controls.Add(this.btnfday6);
            this.panel6.Controls.Add(this.btnfmonth6);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1092, 44);
            this.panel6.TabIndex = 0;
            // 
            // uiLabel40
            // 
            this.uiLabel40.Location = new System.Drawing.Point(10, 12);
            this.uiLabel40.Name = "uiLabel40";
            this.uiLabel40.Size = new System.Drawing.Size(40, 20);
            this.uiLabel40.Text = "日期";
            this.uiLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtdtf61
            // 
            this.txtdtf61.Location = new System.Drawing.Point(55, 12);
            this.txtdtf61.Name = "txtdtf61";
            this.txtdtf61.Size = new System.Drawing.Size(120, 20);
            this.txtdtf61.TabIndex = 0;
            // 
            // uiLabel41
            // 
            this.uiLabel41.Location = new System.Drawing.Point(180, 12);
            this.uiLabel41.Name = "uiLabel41";
            this.uiLabel41.Size = new System.Drawing.Size(20, 20);
            this.uiLabel41.Text = "至";
            this.uiLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtdtf62
            // 
            this.txtdtf62.Location = new System.Drawing.Point(205, 12);
            this.txtdtf62.Name = "txtdtf62";
            this.txtdtf62.Size = new System.Drawing.Size(120, 20);
            this.txtdtf62.TabIndex = 1;
            // 
            // btnfday6
            // 
            this.btnfday6.Location = new System.Drawing.Point(340, 8);
            this.btnfday6.Name = "btnfday6";
            this.btnfday6.Size = new System.Drawing.Size(80, 28);
            this.btnfday6.TabIndex = 2;
            this.btnfday6.Text = "日报";
            this.btnfday6.Click += new System.EventHandler(this.btnf6_Click);
            // 
            // btnfmonth6
            // 
            this.btnfmonth6.Location = new System.Drawing.Point(430, 8);
            this.btnfmonth6.Name = "btnfmonth6";
            this.btnfmonth6.Size = new System.Drawing.Size(80, 28);
            this.btnfmonth6.TabIndex = 3;
            this.btnfmonth6.Text = "月报";
            this.btnfmonth6.Click += new System.EventHandler(this.btnfmonth6_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.tbctl);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记账";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tbctl.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.uiSplitContainer1.Panel1.ResumeLayout(false);
            this.uiSplitContainer1.Panel1.PerformLayout();
            this.uiSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer1)).EndInit();
            this.uiSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tab2.ResumeLayout(false);
            this.uiSplitContainer2.Panel1.ResumeLayout(false);
            this.uiSplitContainer2.Panel1.PerformLayout();
            this.uiSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer2)).EndInit();
            this.uiSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tab4.ResumeLayout(false);
            this.uiSplitContainer3.Panel1.ResumeLayout(false);
            this.uiSplitContainer3.Panel1.PerformLayout();
            this.uiSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiSplitContainer3)).EndInit();
            this.uiSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv4)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tab5.ResumeLayout(false);
            this.uiTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvcus5)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvitm5)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvpaymthd5)).EndInit();
            this.tab6.ResumeLayout(false);
            this.tab6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrp61)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrp62)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
