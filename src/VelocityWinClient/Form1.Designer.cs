namespace VelocityWinClient
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnPutInCache = new System.Windows.Forms.Button();
            this.txtGetPut1 = new System.Windows.Forms.TextBox();
            this.btnGetFromCache = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnGetByTag4 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAddItem = new System.Windows.Forms.Button();
            this.txtItemDescription = new System.Windows.Forms.TextBox();
            this.cmbFrequency = new System.Windows.Forms.ComboBox();
            this.cmbDisplayType = new System.Windows.Forms.ComboBox();
            this.btnClearRegion = new System.Windows.Forms.Button();
            this.btnGetByRegion = new System.Windows.Forms.Button();
            this.btnGetByTag3 = new System.Windows.Forms.Button();
            this.btnGetByTag2 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnGetByTag1 = new System.Windows.Forms.Button();
            this.btnAddSampleData = new System.Windows.Forms.Button();
            this.btnCreateRegion = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtItemVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLocking2 = new System.Windows.Forms.TextBox();
            this.btnPutOptimistic = new System.Windows.Forms.Button();
            this.btnGetWithVersion = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocking1 = new System.Windows.Forms.TextBox();
            this.btnPutAndUnlock = new System.Windows.Forms.Button();
            this.btnGetAndLock = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPollInterval = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lstNotifications = new System.Windows.Forms.ListBox();
            this.btnEnableNotifications = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnModifyItem = new System.Windows.Forms.Button();
            this.OptNotifications = new System.Windows.Forms.RadioButton();
            this.OptTimeout = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.TxtLocalItemsCount = new System.Windows.Forms.TextBox();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this.txtItemCount = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btnParallelGet = new System.Windows.Forms.Button();
            this.btnParallelPut = new System.Windows.Forms.Button();
            this.btnCreateCacheClient = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.lstLocalCache = new System.Windows.Forms.ListBox();
            this.btnLoadFakeData = new System.Windows.Forms.Button();
            this.chkLocalCache = new System.Windows.Forms.CheckBox();
            this.btnStartTest = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.lstHATest = new System.Windows.Forms.ListBox();
            this.btnLoadFakeDataHA = new System.Windows.Forms.Button();
            this.btnStartTestHA = new System.Windows.Forms.Button();
            this.optUseSingleServerCluster = new System.Windows.Forms.RadioButton();
            this.optUseMultipleServerCluster = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPutInCache
            // 
            this.btnPutInCache.Location = new System.Drawing.Point(12, 70);
            this.btnPutInCache.Name = "btnPutInCache";
            this.btnPutInCache.Size = new System.Drawing.Size(120, 31);
            this.btnPutInCache.TabIndex = 0;
            this.btnPutInCache.Text = "Put in Cache";
            this.btnPutInCache.UseVisualStyleBackColor = true;
            this.btnPutInCache.Click += new System.EventHandler(this.btnPutInCache_Click);
            // 
            // txtGetPut1
            // 
            this.txtGetPut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGetPut1.Location = new System.Drawing.Point(138, 37);
            this.txtGetPut1.Name = "txtGetPut1";
            this.txtGetPut1.Size = new System.Drawing.Size(147, 21);
            this.txtGetPut1.TabIndex = 1;
            // 
            // btnGetFromCache
            // 
            this.btnGetFromCache.Location = new System.Drawing.Point(12, 33);
            this.btnGetFromCache.Name = "btnGetFromCache";
            this.btnGetFromCache.Size = new System.Drawing.Size(120, 31);
            this.btnGetFromCache.TabIndex = 2;
            this.btnGetFromCache.Text = "Get from Cache";
            this.btnGetFromCache.UseVisualStyleBackColor = true;
            this.btnGetFromCache.Click += new System.EventHandler(this.btnGetFromCache_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 58);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(516, 376);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtGetPut1);
            this.tabPage1.Controls.Add(this.btnPutInCache);
            this.tabPage1.Controls.Add(this.btnGetFromCache);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(508, 350);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Put & Get";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnGetByTag4);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.btnAddItem);
            this.tabPage2.Controls.Add(this.txtItemDescription);
            this.tabPage2.Controls.Add(this.cmbFrequency);
            this.tabPage2.Controls.Add(this.cmbDisplayType);
            this.tabPage2.Controls.Add(this.btnClearRegion);
            this.tabPage2.Controls.Add(this.btnGetByRegion);
            this.tabPage2.Controls.Add(this.btnGetByTag3);
            this.tabPage2.Controls.Add(this.btnGetByTag2);
            this.tabPage2.Controls.Add(this.listBox1);
            this.tabPage2.Controls.Add(this.btnGetByTag1);
            this.tabPage2.Controls.Add(this.btnAddSampleData);
            this.tabPage2.Controls.Add(this.btnCreateRegion);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(508, 350);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Regions & Tags";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnGetByTag4
            // 
            this.btnGetByTag4.Location = new System.Drawing.Point(386, 43);
            this.btnGetByTag4.Name = "btnGetByTag4";
            this.btnGetByTag4.Size = new System.Drawing.Size(120, 31);
            this.btnGetByTag4.TabIndex = 13;
            this.btnGetByTag4.Text = "Any LED TV?";
            this.btnGetByTag4.UseVisualStyleBackColor = true;
            this.btnGetByTag4.Click += new System.EventHandler(this.btnGetByTag4_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(167, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Add an item to the cache region...";
            // 
            // btnAddItem
            // 
            this.btnAddItem.Location = new System.Drawing.Point(386, 139);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(117, 31);
            this.btnAddItem.TabIndex = 11;
            this.btnAddItem.Text = "Add item";
            this.btnAddItem.UseVisualStyleBackColor = true;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // txtItemDescription
            // 
            this.txtItemDescription.Location = new System.Drawing.Point(8, 146);
            this.txtItemDescription.Name = "txtItemDescription";
            this.txtItemDescription.Size = new System.Drawing.Size(193, 20);
            this.txtItemDescription.TabIndex = 10;
            // 
            // cmbFrequency
            // 
            this.cmbFrequency.FormattingEnabled = true;
            this.cmbFrequency.Items.AddRange(new object[] {
            "50HZ",
            "100HZ"});
            this.cmbFrequency.Location = new System.Drawing.Point(313, 145);
            this.cmbFrequency.Name = "cmbFrequency";
            this.cmbFrequency.Size = new System.Drawing.Size(67, 21);
            this.cmbFrequency.TabIndex = 9;
            // 
            // cmbDisplayType
            // 
            this.cmbDisplayType.FormattingEnabled = true;
            this.cmbDisplayType.Items.AddRange(new object[] {
            "LCD",
            "LED",
            "PLASMA"});
            this.cmbDisplayType.Location = new System.Drawing.Point(207, 145);
            this.cmbDisplayType.Name = "cmbDisplayType";
            this.cmbDisplayType.Size = new System.Drawing.Size(100, 21);
            this.cmbDisplayType.TabIndex = 8;
            // 
            // btnClearRegion
            // 
            this.btnClearRegion.BackColor = System.Drawing.Color.Transparent;
            this.btnClearRegion.Location = new System.Drawing.Point(386, 6);
            this.btnClearRegion.Name = "btnClearRegion";
            this.btnClearRegion.Size = new System.Drawing.Size(120, 31);
            this.btnClearRegion.TabIndex = 7;
            this.btnClearRegion.Text = "Clear Region";
            this.btnClearRegion.UseVisualStyleBackColor = false;
            this.btnClearRegion.Click += new System.EventHandler(this.btnClearRegion_Click);
            // 
            // btnGetByRegion
            // 
            this.btnGetByRegion.Location = new System.Drawing.Point(8, 43);
            this.btnGetByRegion.Name = "btnGetByRegion";
            this.btnGetByRegion.Size = new System.Drawing.Size(120, 31);
            this.btnGetByRegion.TabIndex = 6;
            this.btnGetByRegion.Text = "Get all Televisions";
            this.btnGetByRegion.UseVisualStyleBackColor = true;
            this.btnGetByRegion.Click += new System.EventHandler(this.btnGetByRegion_Click);
            // 
            // btnGetByTag3
            // 
            this.btnGetByTag3.Location = new System.Drawing.Point(134, 80);
            this.btnGetByTag3.Name = "btnGetByTag3";
            this.btnGetByTag3.Size = new System.Drawing.Size(120, 31);
            this.btnGetByTag3.TabIndex = 5;
            this.btnGetByTag3.Text = "Any 100Hz TV?";
            this.btnGetByTag3.UseVisualStyleBackColor = true;
            this.btnGetByTag3.Click += new System.EventHandler(this.btnGetByTag3_Click);
            // 
            // btnGetByTag2
            // 
            this.btnGetByTag2.Location = new System.Drawing.Point(260, 43);
            this.btnGetByTag2.Name = "btnGetByTag2";
            this.btnGetByTag2.Size = new System.Drawing.Size(120, 31);
            this.btnGetByTag2.TabIndex = 4;
            this.btnGetByTag2.Text = "Any Plasma TV?";
            this.btnGetByTag2.UseVisualStyleBackColor = true;
            this.btnGetByTag2.Click += new System.EventHandler(this.btnGetByTag2_Click);
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(3, 173);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(502, 147);
            this.listBox1.TabIndex = 3;
            // 
            // btnGetByTag1
            // 
            this.btnGetByTag1.Location = new System.Drawing.Point(134, 43);
            this.btnGetByTag1.Name = "btnGetByTag1";
            this.btnGetByTag1.Size = new System.Drawing.Size(120, 31);
            this.btnGetByTag1.TabIndex = 2;
            this.btnGetByTag1.Text = "Any LCD TV?";
            this.btnGetByTag1.UseVisualStyleBackColor = true;
            this.btnGetByTag1.Click += new System.EventHandler(this.btnGetByTag1_Click);
            // 
            // btnAddSampleData
            // 
            this.btnAddSampleData.Location = new System.Drawing.Point(134, 6);
            this.btnAddSampleData.Name = "btnAddSampleData";
            this.btnAddSampleData.Size = new System.Drawing.Size(120, 31);
            this.btnAddSampleData.TabIndex = 1;
            this.btnAddSampleData.Text = "Add sample data";
            this.btnAddSampleData.UseVisualStyleBackColor = true;
            this.btnAddSampleData.Click += new System.EventHandler(this.btnAddSampleData_Click);
            // 
            // btnCreateRegion
            // 
            this.btnCreateRegion.Location = new System.Drawing.Point(8, 6);
            this.btnCreateRegion.Name = "btnCreateRegion";
            this.btnCreateRegion.Size = new System.Drawing.Size(120, 31);
            this.btnCreateRegion.TabIndex = 0;
            this.btnCreateRegion.Text = "Create Region";
            this.btnCreateRegion.UseVisualStyleBackColor = true;
            this.btnCreateRegion.Click += new System.EventHandler(this.btnCreateRegion_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtItemVersion);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.txtTimeout);
            this.tabPage4.Controls.Add(this.label4);
            this.tabPage4.Controls.Add(this.txtLocking2);
            this.tabPage4.Controls.Add(this.btnPutOptimistic);
            this.tabPage4.Controls.Add(this.btnGetWithVersion);
            this.tabPage4.Controls.Add(this.label3);
            this.tabPage4.Controls.Add(this.label2);
            this.tabPage4.Controls.Add(this.txtLocking1);
            this.tabPage4.Controls.Add(this.btnPutAndUnlock);
            this.tabPage4.Controls.Add(this.btnGetAndLock);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(508, 350);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Locking";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtItemVersion
            // 
            this.txtItemVersion.Enabled = false;
            this.txtItemVersion.Location = new System.Drawing.Point(264, 228);
            this.txtItemVersion.Name = "txtItemVersion";
            this.txtItemVersion.Size = new System.Drawing.Size(38, 20);
            this.txtItemVersion.TabIndex = 15;
            this.txtItemVersion.Text = "?";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(191, 231);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Item version:";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(264, 44);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(38, 20);
            this.txtTimeout.TabIndex = 13;
            this.txtTimeout.Text = "60";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(196, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Timeout (s):";
            // 
            // txtLocking2
            // 
            this.txtLocking2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocking2.Location = new System.Drawing.Point(155, 201);
            this.txtLocking2.Name = "txtLocking2";
            this.txtLocking2.Size = new System.Drawing.Size(147, 21);
            this.txtLocking2.TabIndex = 10;
            // 
            // btnPutOptimistic
            // 
            this.btnPutOptimistic.Location = new System.Drawing.Point(182, 254);
            this.btnPutOptimistic.Name = "btnPutOptimistic";
            this.btnPutOptimistic.Size = new System.Drawing.Size(120, 31);
            this.btnPutOptimistic.TabIndex = 9;
            this.btnPutOptimistic.Text = "Put optimistic";
            this.btnPutOptimistic.UseVisualStyleBackColor = true;
            this.btnPutOptimistic.Click += new System.EventHandler(this.btnPutOptimistic_Click);
            // 
            // btnGetWithVersion
            // 
            this.btnGetWithVersion.Location = new System.Drawing.Point(29, 197);
            this.btnGetWithVersion.Name = "btnGetWithVersion";
            this.btnGetWithVersion.Size = new System.Drawing.Size(120, 31);
            this.btnGetWithVersion.TabIndex = 11;
            this.btnGetWithVersion.Text = "Get with version";
            this.btnGetWithVersion.UseVisualStyleBackColor = true;
            this.btnGetWithVersion.Click += new System.EventHandler(this.btnGetWithVersion_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(17, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Optimistic lock";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DarkRed;
            this.label2.Location = new System.Drawing.Point(17, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Pessimistic lock";
            // 
            // txtLocking1
            // 
            this.txtLocking1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocking1.Location = new System.Drawing.Point(155, 70);
            this.txtLocking1.Name = "txtLocking1";
            this.txtLocking1.Size = new System.Drawing.Size(147, 21);
            this.txtLocking1.TabIndex = 5;
            // 
            // btnPutAndUnlock
            // 
            this.btnPutAndUnlock.Location = new System.Drawing.Point(182, 97);
            this.btnPutAndUnlock.Name = "btnPutAndUnlock";
            this.btnPutAndUnlock.Size = new System.Drawing.Size(120, 31);
            this.btnPutAndUnlock.TabIndex = 4;
            this.btnPutAndUnlock.Text = "Put and Unlock";
            this.btnPutAndUnlock.UseVisualStyleBackColor = true;
            this.btnPutAndUnlock.Click += new System.EventHandler(this.btnPutAndUnlock_Click);
            // 
            // btnGetAndLock
            // 
            this.btnGetAndLock.Location = new System.Drawing.Point(29, 66);
            this.btnGetAndLock.Name = "btnGetAndLock";
            this.btnGetAndLock.Size = new System.Drawing.Size(120, 31);
            this.btnGetAndLock.TabIndex = 6;
            this.btnGetAndLock.Text = "Get And Lock";
            this.btnGetAndLock.UseVisualStyleBackColor = true;
            this.btnGetAndLock.Click += new System.EventHandler(this.btnGetAndLock_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.txtPollInterval);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.lstNotifications);
            this.tabPage3.Controls.Add(this.btnEnableNotifications);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(508, 350);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Notifications";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Notifications received:";
            // 
            // txtPollInterval
            // 
            this.txtPollInterval.Location = new System.Drawing.Point(214, 29);
            this.txtPollInterval.Name = "txtPollInterval";
            this.txtPollInterval.Size = new System.Drawing.Size(38, 20);
            this.txtPollInterval.TabIndex = 3;
            this.txtPollInterval.Text = "5";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(132, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Poll Interval (s):";
            // 
            // lstNotifications
            // 
            this.lstNotifications.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstNotifications.FormattingEnabled = true;
            this.lstNotifications.Location = new System.Drawing.Point(3, 95);
            this.lstNotifications.Name = "lstNotifications";
            this.lstNotifications.Size = new System.Drawing.Size(502, 225);
            this.lstNotifications.TabIndex = 1;
            // 
            // btnEnableNotifications
            // 
            this.btnEnableNotifications.Location = new System.Drawing.Point(6, 23);
            this.btnEnableNotifications.Name = "btnEnableNotifications";
            this.btnEnableNotifications.Size = new System.Drawing.Size(120, 31);
            this.btnEnableNotifications.TabIndex = 0;
            this.btnEnableNotifications.Text = "Enable Notifications";
            this.btnEnableNotifications.UseVisualStyleBackColor = true;
            this.btnEnableNotifications.Click += new System.EventHandler(this.btnEnableNotifications_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.btnModifyItem);
            this.tabPage5.Controls.Add(this.OptNotifications);
            this.tabPage5.Controls.Add(this.OptTimeout);
            this.tabPage5.Controls.Add(this.label9);
            this.tabPage5.Controls.Add(this.TxtLocalItemsCount);
            this.tabPage5.Controls.Add(this.trackBar2);
            this.tabPage5.Controls.Add(this.label8);
            this.tabPage5.Controls.Add(this.txtItemCount);
            this.tabPage5.Controls.Add(this.trackBar1);
            this.tabPage5.Controls.Add(this.btnParallelGet);
            this.tabPage5.Controls.Add(this.btnParallelPut);
            this.tabPage5.Controls.Add(this.btnCreateCacheClient);
            this.tabPage5.Controls.Add(this.btnClearAll);
            this.tabPage5.Controls.Add(this.lstLocalCache);
            this.tabPage5.Controls.Add(this.btnLoadFakeData);
            this.tabPage5.Controls.Add(this.chkLocalCache);
            this.tabPage5.Controls.Add(this.btnStartTest);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(508, 350);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Client features";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // btnModifyItem
            // 
            this.btnModifyItem.Location = new System.Drawing.Point(339, 90);
            this.btnModifyItem.Name = "btnModifyItem";
            this.btnModifyItem.Size = new System.Drawing.Size(78, 31);
            this.btnModifyItem.TabIndex = 21;
            this.btnModifyItem.Text = "Modify";
            this.btnModifyItem.UseVisualStyleBackColor = true;
            this.btnModifyItem.Click += new System.EventHandler(this.btnModifyItem_Click);
            // 
            // OptNotifications
            // 
            this.OptNotifications.AutoSize = true;
            this.OptNotifications.Enabled = false;
            this.OptNotifications.Location = new System.Drawing.Point(8, 60);
            this.OptNotifications.Name = "OptNotifications";
            this.OptNotifications.Size = new System.Drawing.Size(121, 17);
            this.OptNotifications.TabIndex = 20;
            this.OptNotifications.Text = "Notidfications-based";
            this.OptNotifications.UseVisualStyleBackColor = true;
            // 
            // OptTimeout
            // 
            this.OptTimeout.AutoSize = true;
            this.OptTimeout.Checked = true;
            this.OptTimeout.Enabled = false;
            this.OptTimeout.Location = new System.Drawing.Point(8, 37);
            this.OptTimeout.Name = "OptTimeout";
            this.OptTimeout.Size = new System.Drawing.Size(95, 17);
            this.OptTimeout.TabIndex = 19;
            this.OptTimeout.TabStop = true;
            this.OptTimeout.Text = "Timeout-based";
            this.OptTimeout.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(351, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Local items count:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtLocalItemsCount
            // 
            this.TxtLocalItemsCount.Location = new System.Drawing.Point(450, 11);
            this.TxtLocalItemsCount.Name = "TxtLocalItemsCount";
            this.TxtLocalItemsCount.ReadOnly = true;
            this.TxtLocalItemsCount.Size = new System.Drawing.Size(50, 20);
            this.TxtLocalItemsCount.TabIndex = 17;
            this.TxtLocalItemsCount.Text = "1.000";
            this.TxtLocalItemsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackBar2
            // 
            this.trackBar2.LargeChange = 1000;
            this.trackBar2.Location = new System.Drawing.Point(339, 37);
            this.trackBar2.Maximum = 10000;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(160, 45);
            this.trackBar2.SmallChange = 500;
            this.trackBar2.TabIndex = 16;
            this.trackBar2.TickFrequency = 500;
            this.trackBar2.Value = 1000;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(196, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Items to put/get:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemCount
            // 
            this.txtItemCount.Location = new System.Drawing.Point(284, 11);
            this.txtItemCount.Name = "txtItemCount";
            this.txtItemCount.ReadOnly = true;
            this.txtItemCount.Size = new System.Drawing.Size(50, 20);
            this.txtItemCount.TabIndex = 14;
            this.txtItemCount.Text = "1.000";
            this.txtItemCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackBar1
            // 
            this.trackBar1.LargeChange = 1000;
            this.trackBar1.Location = new System.Drawing.Point(173, 37);
            this.trackBar1.Maximum = 10000;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(160, 45);
            this.trackBar1.SmallChange = 500;
            this.trackBar1.TabIndex = 13;
            this.trackBar1.TickFrequency = 500;
            this.trackBar1.Value = 1000;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btnParallelGet
            // 
            this.btnParallelGet.Location = new System.Drawing.Point(256, 127);
            this.btnParallelGet.Name = "btnParallelGet";
            this.btnParallelGet.Size = new System.Drawing.Size(77, 31);
            this.btnParallelGet.TabIndex = 12;
            this.btnParallelGet.Text = "Parallel GET";
            this.btnParallelGet.UseVisualStyleBackColor = true;
            this.btnParallelGet.Click += new System.EventHandler(this.btnParallelGet_Click);
            // 
            // btnParallelPut
            // 
            this.btnParallelPut.Location = new System.Drawing.Point(257, 90);
            this.btnParallelPut.Name = "btnParallelPut";
            this.btnParallelPut.Size = new System.Drawing.Size(77, 31);
            this.btnParallelPut.TabIndex = 11;
            this.btnParallelPut.Text = "Parallel PUT";
            this.btnParallelPut.UseVisualStyleBackColor = true;
            this.btnParallelPut.Click += new System.EventHandler(this.btnParallelPut_Click);
            // 
            // btnCreateCacheClient
            // 
            this.btnCreateCacheClient.Location = new System.Drawing.Point(6, 90);
            this.btnCreateCacheClient.Name = "btnCreateCacheClient";
            this.btnCreateCacheClient.Size = new System.Drawing.Size(120, 31);
            this.btnCreateCacheClient.TabIndex = 10;
            this.btnCreateCacheClient.Text = "Create Client";
            this.btnCreateCacheClient.UseVisualStyleBackColor = true;
            this.btnCreateCacheClient.Click += new System.EventHandler(this.btnCreateCacheClient_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(6, 127);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(120, 31);
            this.btnClearAll.TabIndex = 9;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // lstLocalCache
            // 
            this.lstLocalCache.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstLocalCache.FormattingEnabled = true;
            this.lstLocalCache.Location = new System.Drawing.Point(0, 164);
            this.lstLocalCache.Name = "lstLocalCache";
            this.lstLocalCache.Size = new System.Drawing.Size(508, 186);
            this.lstLocalCache.TabIndex = 6;
            // 
            // btnLoadFakeData
            // 
            this.btnLoadFakeData.Location = new System.Drawing.Point(173, 90);
            this.btnLoadFakeData.Name = "btnLoadFakeData";
            this.btnLoadFakeData.Size = new System.Drawing.Size(78, 31);
            this.btnLoadFakeData.TabIndex = 5;
            this.btnLoadFakeData.Text = "PUT";
            this.btnLoadFakeData.UseVisualStyleBackColor = true;
            this.btnLoadFakeData.Click += new System.EventHandler(this.btnLoadFakeData_Click);
            // 
            // chkLocalCache
            // 
            this.chkLocalCache.AutoSize = true;
            this.chkLocalCache.Location = new System.Drawing.Point(8, 14);
            this.chkLocalCache.Name = "chkLocalCache";
            this.chkLocalCache.Size = new System.Drawing.Size(118, 17);
            this.chkLocalCache.TabIndex = 4;
            this.chkLocalCache.Text = "Enable local Cache";
            this.chkLocalCache.UseVisualStyleBackColor = true;
            this.chkLocalCache.CheckedChanged += new System.EventHandler(this.chkLocalCache_CheckedChanged);
            // 
            // btnStartTest
            // 
            this.btnStartTest.Location = new System.Drawing.Point(174, 127);
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Size = new System.Drawing.Size(77, 31);
            this.btnStartTest.TabIndex = 3;
            this.btnStartTest.Text = "GET";
            this.btnStartTest.UseVisualStyleBackColor = true;
            this.btnStartTest.Click += new System.EventHandler(this.btnStartTest_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.lstHATest);
            this.tabPage6.Controls.Add(this.btnLoadFakeDataHA);
            this.tabPage6.Controls.Add(this.btnStartTestHA);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(508, 350);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "High Availability";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // lstHATest
            // 
            this.lstHATest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstHATest.FormattingEnabled = true;
            this.lstHATest.Location = new System.Drawing.Point(0, 124);
            this.lstHATest.Name = "lstHATest";
            this.lstHATest.Size = new System.Drawing.Size(508, 199);
            this.lstHATest.TabIndex = 8;
            // 
            // btnLoadFakeDataHA
            // 
            this.btnLoadFakeDataHA.Location = new System.Drawing.Point(12, 39);
            this.btnLoadFakeDataHA.Name = "btnLoadFakeDataHA";
            this.btnLoadFakeDataHA.Size = new System.Drawing.Size(120, 31);
            this.btnLoadFakeDataHA.TabIndex = 7;
            this.btnLoadFakeDataHA.Text = "Load fake data";
            this.btnLoadFakeDataHA.UseVisualStyleBackColor = true;
            this.btnLoadFakeDataHA.Click += new System.EventHandler(this.btnLoadFakeDataHA_Click);
            // 
            // btnStartTestHA
            // 
            this.btnStartTestHA.Location = new System.Drawing.Point(138, 39);
            this.btnStartTestHA.Name = "btnStartTestHA";
            this.btnStartTestHA.Size = new System.Drawing.Size(120, 31);
            this.btnStartTestHA.TabIndex = 6;
            this.btnStartTestHA.Text = "Start test...";
            this.btnStartTestHA.UseVisualStyleBackColor = true;
            this.btnStartTestHA.Click += new System.EventHandler(this.btnStartTestHA_Click);
            // 
            // optUseSingleServerCluster
            // 
            this.optUseSingleServerCluster.AutoSize = true;
            this.optUseSingleServerCluster.Checked = true;
            this.optUseSingleServerCluster.Location = new System.Drawing.Point(15, 12);
            this.optUseSingleServerCluster.Name = "optUseSingleServerCluster";
            this.optUseSingleServerCluster.Size = new System.Drawing.Size(142, 17);
            this.optUseSingleServerCluster.TabIndex = 5;
            this.optUseSingleServerCluster.TabStop = true;
            this.optUseSingleServerCluster.Text = "use Single-Server cluster";
            this.optUseSingleServerCluster.UseVisualStyleBackColor = true;
            // 
            // optUseMultipleServerCluster
            // 
            this.optUseMultipleServerCluster.AutoSize = true;
            this.optUseMultipleServerCluster.Location = new System.Drawing.Point(15, 35);
            this.optUseMultipleServerCluster.Name = "optUseMultipleServerCluster";
            this.optUseMultipleServerCluster.Size = new System.Drawing.Size(119, 17);
            this.optUseMultipleServerCluster.TabIndex = 6;
            this.optUseMultipleServerCluster.Text = "use 3-Server cluster";
            this.optUseMultipleServerCluster.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 434);
            this.Controls.Add(this.optUseMultipleServerCluster);
            this.Controls.Add(this.optUseSingleServerCluster);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sample Client";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPutInCache;
        private System.Windows.Forms.TextBox txtGetPut1;
        private System.Windows.Forms.Button btnGetFromCache;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnCreateRegion;
        private System.Windows.Forms.Button btnAddSampleData;
        private System.Windows.Forms.Button btnGetByTag1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnGetByTag2;
        private System.Windows.Forms.Button btnGetByTag3;
        private System.Windows.Forms.Button btnGetByRegion;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnEnableNotifications;
        private System.Windows.Forms.ListBox lstNotifications;
        private System.Windows.Forms.TextBox txtPollInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClearRegion;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtLocking1;
        private System.Windows.Forms.Button btnPutAndUnlock;
        private System.Windows.Forms.Button btnGetAndLock;
        private System.Windows.Forms.TextBox txtLocking2;
        private System.Windows.Forms.Button btnPutOptimistic;
        private System.Windows.Forms.Button btnGetWithVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtItemVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDisplayType;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnAddItem;
        private System.Windows.Forms.TextBox txtItemDescription;
        private System.Windows.Forms.ComboBox cmbFrequency;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.CheckBox chkLocalCache;
        private System.Windows.Forms.Button btnStartTest;
        private System.Windows.Forms.Button btnLoadFakeData;
        private System.Windows.Forms.ListBox lstLocalCache;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btnLoadFakeDataHA;
        private System.Windows.Forms.Button btnStartTestHA;
        private System.Windows.Forms.ListBox lstHATest;
        private System.Windows.Forms.Button btnGetByTag4;
        private System.Windows.Forms.RadioButton optUseSingleServerCluster;
        private System.Windows.Forms.RadioButton optUseMultipleServerCluster;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnCreateCacheClient;
        private System.Windows.Forms.Button btnParallelPut;
        private System.Windows.Forms.Button btnParallelGet;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TextBox txtItemCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox TxtLocalItemsCount;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.RadioButton OptNotifications;
        private System.Windows.Forms.RadioButton OptTimeout;
        private System.Windows.Forms.Button btnModifyItem;
    }
}
