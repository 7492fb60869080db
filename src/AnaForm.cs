/*
 * The main window of the agency tracking app. On load it sets the user's date format in the
 * registry, starts downloading a remote version file, fills two top-10 grids from the local SQLite
 * database and, when online, inserts a presence row into a remote SQL Server table on a background
 * thread. It then checks for updates and runs two license checks; each check reads a text file
 * holding an MD5 hex string with date and processor-id characters written into fixed positions.
 * The update check waits on the surumindiriliyor flag, which the download completion callback
 * clears. LisansIslemi9 must run before LisansIslemi, because it sets lisanskayitt, the start date
 * that LisansIslemi measures against. The buttons hide this form and open modal child forms;
 * closing the form marks the machine offline, starts the backup executable and removes the version
 * files unless an update launch was flagged.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace AjansTakip
{
    /// <summary>
    /// Derives from BasForm: panel1 to panel4, label1 and btnKapat are not declared here but are
    /// sized and positioned in InitializeComponent, so their layout is partly set by this class.
    /// </summary>
    public class AnaForm : BasForm
    {
        /// <summary>
        /// Only builds the controls; all database, network and license work waits for the Load
        /// event, handled by AnaForm_Load.
        /// </summary>
        public AnaForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Container created in InitializeComponent that owns notifyIcon1, so disposing the form
        /// also removes the tray icon.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        /// <summary>
        /// Made visible at design time; AnaForm_Load shows its welcome balloon for 2000 ms.
        /// </summary>
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        /// <summary>
        /// Hidden by InitializeComponent; ProgressChangedtxt and prgBarLisans only change its
        /// Value, from 0 to 100 as WebClient reports percentages.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBartxt;
        /// <summary>
        /// Starts the update executable. It is used by internetvarmiGuncellebutonu, internetvarmi
        /// and HayirOku, and each of them ends the process right after starting it.
        /// </summary>
        private System.Diagnostics.Process process5;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        /// <summary>
        /// Starts the database backup executable from AnaForm_FormClosed; it is set with
        /// UseShellExecute false, so the file is started directly rather than through the shell.
        /// </summary>
        private System.Diagnostics.Process process4;

        /// <summary>
        /// Standard designer dispose; components holds notifyIcon1, so the tray icon goes away with
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It suspends layout for the inherited panels as well as its own and
        /// resumes them at the end. Each SetChildIndex(…, 0) moves that control to the front, so
        /// the last one called ends up topmost. The two panels' Paint handlers, the button Click
        /// handlers and the form's Load and FormClosed handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.progressBartxt = new System.Windows.Forms.ProgressBar();
            this.process5 = new System.Diagnostics.Process();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.process4 = new System.Diagnostics.Process();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(760, 34);
            // 
            // label1
            // 
            this.label1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(698, 0);
            this.panel2.Size = new System.Drawing.Size(62, 34);
            this.panel2.TabIndex = 0;
            // 
            // btnKapat
            // 
            this.btnKapat.FlatAppearance.BorderSize = 0;
            this.btnKapat.Location = new System.Drawing.Point(28, 1);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 353);
            this.panel3.Size = new System.Drawing.Size(760, 36);
            this.panel3.TabIndex = 7;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(604, 0);
            this.panel4.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataGridView2);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(12, 68);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(208, 281);
            this.panel5.TabIndex = 5;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(0, 25);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(208, 256);
            this.dataGridView2.TabIndex = 26;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(9)))), ((int)(((byte)(98)))));
            this.panel6.Controls.Add(this.label3);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(208, 25);
            this.panel6.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(3, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Top 10 Sanatçılar";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dataGridView1);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Location = new System.Drawing.Point(522, 66);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(222, 283);
            this.panel7.TabIndex = 6;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(222, 258);
            this.dataGridView1.TabIndex = 27;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(9)))), ((int)(((byte)(98)))));
            this.panel8.Controls.Add(this.label4);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(222, 25);
            this.panel8.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 18);
            this.label4.TabIndex = 0;
            this.label4.Text = "Top 10 Şubeler";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.BalloonTipText = "Sistemimize Hoş Geldiniz...";
            this.notifyIcon1.BalloonTipTitle = "Ajans Takip Programı";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Ajans Takip Programı";
            this.notifyIcon1.Visible = true;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton5.Appearance.Options.UseFont = true;
            this.simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            this.simpleButton5.Location = new System.Drawing.Point(374, 111);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(131, 37);
            this.simpleButton5.TabIndex = 4;
            this.simpleButton5.Text = "Ayarlar";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton3.Appearance.Options.UseFont = true;
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(237, 197);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(268, 37);
            this.simpleButton3.TabIndex = 3;
            this.simpleButton3.Text = "Raporlar";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton4.Appearance.Options.UseFont = true;
            this.simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            this.simpleButton4.Location = new System.Drawing.Point(374, 68);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(131, 37);
            this.simpleButton4.TabIndex = 1;
            this.simpleButton4.Text = "İş Ortakları";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(237, 68);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(131, 37);
            this.simpleButton2.TabIndex = 0;
            this.simpleButton2.Text = "Yeni İş";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(237, 111);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(131, 37);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Sanatçılar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton6.Appearance.Options.UseFont = true;
            this.simpleButton6.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton6.Image")));
            this.simpleButton6.Location = new System.Drawing.Point(374, 154);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(131, 37);
            this.simpleButton6.TabIndex = 8;
            this.simpleButton6.Text = "Hakkında";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // progressBartxt
            // 
            this.progressBartxt.Location = new System.Drawing.Point(416, 324);
            this.progressBartxt.Name = "progressBartxt";
            this.progressBartxt.Size = new System.Drawing.Size(100, 23);
            this.progressBartxt.TabIndex = 9;
            this.progressBartxt.Visible = false;
            // 
            // process5
            // 
            this.process5.StartInfo.Arguments = "Guncelle.exe";
            this.process5.StartInfo.Domain = "";
            this.process5.StartInfo.FileName = "Guncelle.exe";
            this.process5.StartInfo.LoadUserProfile = false;
            this.process5.StartInfo.Password = null;
            this.process5.StartInfo.StandardErrorEncoding = null;
            this.process5.StartInfo.StandardOutputEncoding = null;
            this.process5.StartInfo.UserName = "";
            this.process5.StartInfo.Verb = "open";
            this.process5.SynchronizingObject = this;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton7.Image")));
            this.simpleButton7.Location = new System.Drawing.Point(237, 154);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(131, 37);
            this.simpleButton7.TabIndex = 10;
            this.simpleButton7.Text = "Lisans";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // process4
            // 
            this.process4.StartInfo.Arguments = "VtYedek.exe";
            this.process4.StartInfo.Domain = "";
            this.process4.StartInfo.FileName = "VtYedek.exe";
            this.process4.StartInfo.LoadUserProfile = false;
            this.process4.StartInfo.Password = null;
            this.process4.StartInfo.StandardErrorEncoding = null;
            this.process4.StartInfo.StandardOutputEncoding = null;
            this.process4.StartInfo.UserName = "";
            this.process4.StartInfo.UseShellExecute = false;
            this.process4.StartInfo.Verb = "Open";
            this.process4.SynchronizingObject = this;
            // 
            // AnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 389);
            this.Controls.Add(this.simpleButton7);
            this.Controls.Add(this.progressBartxt);
            this.Controls.Add(this.simpleButton6);
            this.Controls.Add(this.simpleButton5);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.panel5);
            this.Name = "AnaForm";
            this.Text = "AnaForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnaForm_FormClosed);
            this.Load += new System.EventHandler(this.AnaForm_Load);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.simpleButton1, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.simpleButton2, 0);
            this.Controls.SetChildIndex(this.simpleButton4, 0);
            this.Controls.SetChildIndex(this.simpleButton3, 0);
            this.Controls.SetChildIndex(this.simpleButton5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.simpleButton6, 0);
            this.Controls.SetChildIndex(this.progressBartxt, 0);
            this.Controls.SetChildIndex(this.simpleButton7, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Source of both connection strings: genel is used for every SQLite connection and ajanda
        /// for the SQL Server presence table.
        /// </summary>
        sqlbaglanti constring = new sqlbaglanti();
        /// <summary>
        /// Set to 1 by internetvarmikontrol once WinINet reports a connection and the version
        /// download has started; it is never reset to 0.
        /// </summary>
        public int internetbaglantisivarmi = 0;
        /// <summary>
        /// First line of the downloaded version file, parsed as an int and compared with yazi in
        /// internetvarmi.
        /// </summary>
        private string internetyazi;
        /// <summary>
        /// Filled by LisansUcretiBilgisiOkuinternet from the downloaded license-fee file.
        /// </summary>
        private string internetyaziLisansUcreti;
        /// <summary>
        /// Shared by two readers: SurumBilgisiOku stores the local version line here, and HayirOku
        /// later overwrites it with the hyr.txt line.
        /// </summary>
        private string yazi;
        /// <summary>
        /// Volatile because the WebClient completion callback clears it while internetvarmi polls
        /// it in a loop; it is set to true just before the async download starts.
        /// </summary>
        private volatile bool surumindiriliyor = false;
        /// <summary>
        /// Set to 1 just before the updater is launched; AnaForm_FormClosed deletes the version and
        /// license-fee files only while it is still 0.
        /// </summary>
        public byte guncelleniyor = 0;
        /// <summary>
        /// Only read in this class. AnaForm_Load calls Environment.Exit(0) whenever it is not 0 at
        /// its checks.
        /// </summary>
        public byte LisansSonGelen = 0;
        /// <summary>
        /// Current update number. When it is greater than the number stored in Update.txt,
        /// AnaForm_Load shows YapilanGuncelleme and rewrites the file.
        /// </summary>
        public int Updatee = 1;
        /// <summary>
        /// Raw first line of Update.txt; int.Parse in AnaForm_Load throws if it is not numeric or
        /// is null because the file is empty.
        /// </summary>
        private string UpdateOkunan;
        private string YapilanGuncelleme = "Bizi tercih ettiğiniz için teşekkürler.";
        /// <summary>
        /// Start date decoded from md5.txt by LisansIslemi9. It stays DateTime.MinValue if that
        /// decode never succeeds, and LisansIslemi subtracts it to get day counts.
        /// </summary>
        private DateTime lisanskayitt;

        /// <summary>
        /// WinINet call that returns true when the machine reports an internet connection and
        /// writes connection flags into lpdwFlags; the second argument must be 0.
        /// </summary>
        [DllImport("wininet.dll")]
        public static extern bool InternetGetConnectedState(ref InternetConnectionState lpdwFlags, int dwReserved);
        /// <summary>
        /// Define the states of internet connection "Online/Offline"
        /// </summary>
        public enum InternetConnectionState : int
        {
            /// <summary>
            /// Bit flags WinINet writes into lpdwFlags; callers here start the variable at 0 and
            /// mostly use only the bool result.
            /// </summary>
            INTERNET_CONNECTION_OFFLINE = 0x20,
            INTERNET_CONNECTION_CONFIGURED = 0x40
        }
        /// <summary>
        /// Fills dataGridView2 with at most 10 non-deleted artists, ordered by TalepSayisi from
        /// highest to lowest, and shows only the name column.
        /// </summary>
        public void SanatcilarTOP10Doldur()
        {
            try
            {
                SQLiteConnection baglan = new SQLiteConnection();
                baglan.ConnectionString = constring.genel;
                SQLiteCommand komut = new SQLiteCommand();
                komut.Connection = baglan;
                // Column order matters: the aliased name must be column 0, with ID and TalepSayisi
                // at 1 and 2, because the lines below hide and size columns by index.
                komut.CommandText = "Select Sanatci AS'Sanatçı',ID,TalepSayisi from Sanatcilar Where Silindi=@Silindi Order By TalepSayisi Desc LIMIT 10";
                // Silindi = 0 keeps rows that are not flagged as deleted; the value is passed as a
                // parameter rather than written into the SQL text.
                komut.Parameters.AddWithValue("@Silindi", 0);
                if (baglan.State == ConnectionState.Closed)
                {
                    baglan.Open();
                }
                SQLiteDataAdapter da = new SQLiteDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // Binding creates the grid columns, so the Columns[...] lines below only work
                // after this assignment; with fewer than three result columns they would throw and
                // land in the catch.
                dataGridView2.DataSource = dt;
                dataGridView2.Columns[1].Visible = false;
                dataGridView2.Columns[2].Visible = false;
                dataGridView2.Columns[0].Width = 165;
                komut.Dispose();
                da.Dispose();
                dt.Dispose();
                if (baglan.State == ConnectionState.Open)
                {
                    baglan.Close();
                }
            }
            catch (Exception hata)
            {
                // Any failure, such as a missing table or bad connection string, shows the full
                // exception text; the grid keeps whatever it showed before.
                MessageBox.Show(hata.ToString());
            }
        }

        /// <summary>
        /// Same pattern as SanatcilarTOP10Doldur, for business partners ranked by IsSayisi into
        /// dataGridView1.
        /// </summary>
        public void FirmalarTOP10Doldur()
        {
            try
            {
                SQLiteConnection baglan = new SQLiteConnection();
                baglan.ConnectionString = constring.genel;
                SQLiteCommand komut = new SQLiteCommand();
                komut.Connection = baglan;
                // As above, column 0 is the display name and columns 1 and 2 (ID and IsSayisi) are
                // hidden by index, so their order in the SELECT must stay fixed.
                komut.CommandText = "Select FirmaAdi AS'Firma Adı',ID,IsSayisi from IsOrtaklari Where Silindi=@Silindi Order By IsSayisi Desc LIMIT 10";
                komut.Parameters.AddWithValue("@Silindi", 0);
                if (baglan.State == ConnectionState.Closed)
                {
                    baglan.Open();
                }
                SQLiteDataAdapter da = new SQLiteDataAdapter(komut);
                DataTable dt = new DataTable();
                da.Fill(dt);
                dataGridView1.DataSource = dt;
                dataGridView1.Columns[1].Visible = false;
                dataGridView1.Columns[2].Visible = false;
                dataGridView1.Columns[0].Width = 165;
                komut.Dispose();
                da.Dispose();
                dt.Dispose();
                if (baglan.State == ConnectionState.Open)
                {
                    baglan.Close();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
        }
        /// <summary>
        /// Gets the current time from a web server instead of the local clock by parsing the HTTP
        /// Date header in the RFC 1123 form. AssumeUniversal treats the header as UTC and returns
        /// it converted to local time, so it can be compared with DateTime.Now.
        /// </summary>
        public DateTime GoogleTarih()
        {
            try
            {
                using (var response = WebRequest
                    .Create("http://www.google.com")
                    .GetResponse())
                    return DateTime.ParseExact(
                        response.Headers["date"],
                        "ddd, dd MMM yyyy HH:mm:ss 'GMT'",
                        System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat,
                        System.Globalization.DateTimeStyles.AssumeUniversal);
            }
            catch (System.Net.WebException)
            {
                // A failed request yields the local clock, so offline or blocked requests give no
                // independent time check; a missing or malformed header throws instead and is not
                // caught here.
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Synchronous download that overwrites logo.jpg in the program folder; network and file
        /// errors propagate to the caller.
        /// </summary>
        public void Logoindir()
        {
            WebClient client = new WebClient();
            client.DownloadFile("http://www.updates.example/FileUpload/File/logo.jpg", @"C:" + "\\" + "Ajans Takip Programi" + "\\" + "logo.jpg");
        }
        /// <summary>
        /// Removes Update.txt if present; only IOException is caught, so an access-denied error
        /// still throws.
        /// </summary>
        public void Updatebilgilerisil()
        {
            if (File.Exists(@"C:\Ajans Takip Programi\Sistem\Update.txt"))
            {
                try
                {
                    File.Delete(@"C:\Ajans Takip Programi\Sistem\Update.txt");
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
        }

        /// <summary>
        /// Overwrites Update.txt with the current Updatee value as a single line.
        /// </summary>
        public void UpdateBilgisiYaz()
        {
            StreamWriter yaztxt = new StreamWriter(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "Update.txt");
            yaztxt.WriteLine(Updatee.ToString());
            yaztxt.Close();
        }
        /// <summary>
        /// Reads the first line of Update.txt into UpdateOkunan; it throws if the file is missing,
        /// which is why AnaForm_Load checks File.Exists first.
        /// </summary>
        public void UpdateBilgisiOku()
        {
            StreamReader okutxt = File.OpenText(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "Update.txt");
            UpdateOkunan = okutxt.ReadLine();
            okutxt.Close();
        }

        /// <summary>
        /// Deletes the downloaded version file, showing the message of an IOException if it is
        /// locked.
        /// </summary>
        public void internetsurumbilgisisil()
        {
            if (File.Exists(@"C:\Ajans Takip Programi\Sistem\ajanstakipguncelleme.txt"))
            {
                try
                {
                    File.Delete(@"C:\Ajans Takip Programi\Sistem\ajanstakipguncelleme.txt");
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
        }
        /// <summary>
        /// Update-button path: when WinINet reports a connection it writes the local version file,
        /// starts the updater and exits the application; otherwise it only shows a message.
        /// </summary>
        public void internetvarmiGuncellebutonu()
        {
            InternetConnectionState Conn = 0;
            bool returnvalue = InternetGetConnectedState(ref Conn, 0);
            if (returnvalue)
            {
                SurumBilgisiYaz();
                process5.Start();
                Application.Exit();
            }
            else
            {
                MessageBox.Show("İnternet bağlantınız yok. Güncelleme yapamazsınız.");
            }
        }
        /// <summary>
        /// Startup update check, run only when WinINet reports a connection. It compares web time
        /// with the local date, waits for the version download to finish, then compares the remote
        /// version number with the local one. A newer remote version prompts the user; an equal or
        /// older one clears the refusal marker and both version files.
        /// </summary>
        public void internetvarmi()
        {
            InternetConnectionState Conn = 0;
            bool isConnected = (Conn & InternetConnectionState.INTERNET_CONNECTION_CONFIGURED) != 0;
            bool returnvalue = InternetGetConnectedState(ref Conn, 0);
            if (returnvalue)
            {
                try
                {
                    // The local value is truncated to midnight, so only the local date, not the
                    // time of day, is compared with the web time.
                    DateTime net = GoogleTarih();
                    DateTime dt = DateTime.Now;
                    dt = dt.Date;
                    // Example: if the local date is day D and the web time is later than D plus 2
                    // days (local clock set back more than two days), the LisansSon dialog opens
                    // before the update check continues.
                    if (net > dt.AddDays(2))
                    {
                        LisansSon frm = new LisansSon();
                        frm.ShowDialog();
                    }
                    // DoEvents lets the WebClient completion event run on this UI thread and clear
                    // the flag; a plain Sleep loop would never see it change. The loop ends on
                    // error as well, because Completedtxt always clears the flag.
                    while (surumindiriliyor)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    // Writes the constant "2" and reads it straight back into yazi, so the remote
                    // number is always compared with 2.
                    SurumBilgisiYaz();
                    SurumBilgisiOku();
                    SurumBilgisiOkuinternet();
                    // Example: a remote file starting with "3" gives 3 > 2 and the prompt; "2"
                    // goes to the else branch. A non-numeric line throws FormatException, which
                    // the catch below reports.
                    if (int.Parse(internetyazi) > (int.Parse(yazi)))
                    {
                        DialogResult dialog = MessageBox.Show("Yeni Sürüm Bulundu. Güncelleme Uygulansın mı?", "Güncelleme Penceresine Hoş Geldiniz", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialog == DialogResult.Yes)
                        {
                            guncelleniyor = 1;
                            // The updater is started and the process ends immediately through
                            // Environment.Exit, so nothing after this runs.
                            process5.Start();
                            Environment.Exit(0);
                        }
                        else if (dialog == DialogResult.No)
                        {
                            // A refusal is counted in hyr.txt by HayirOku, which forces the update
                            // once the user has already refused twice.
                            HayirOku();
                        }
                    }
                    else
                    {
                        // Up to date: clears the refusal count, pauses 250 ms, then deletes the
                        // local and downloaded version files.
                        Hayirsil();
                        Thread.Sleep(250);
                        Surumbilgilerisil();
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as a missing version file, a parse error or a failed web
                    // request, ends up in this single message.
                    MessageBox.Show("Güncelleme dosyasına ulaşılamadı.");
                }
            }
        }
        /// <summary>
        /// Starts the asynchronous version-file download and marks the connection flag; it does
        /// nothing when WinINet reports no connection.
        /// </summary>
        public void internetvarmikontrol()
        {
            InternetConnectionState Conn = 0;
            bool returnvalue = InternetGetConnectedState(ref Conn, 0);
            if (returnvalue)
            {
                Dosyaindirtxt();
                internetbaglantisivarmi = 1;
            }
        }
        /// <summary>
        /// Runs only while the Calendartxt.txt marker is absent. It deletes the calendar DLL,
        /// downloads it again synchronously, then writes the marker so later calls skip the
        /// download. File.Delete does not throw for a missing file; a WebException from the
        /// download is not an IOException, so it escapes this catch.
        /// </summary>
        public void Calendartxt()
        {
            if (File.Exists(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "Calendartxt.txt"))
            {
            }
            else
            {
                try
                {
                    File.Delete(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Calendar.NET.dll");
                    CalendardllIndir();
                    StreamWriter yazyedektxt = new StreamWriter(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "Calendartxt.txt");
                    yazyedektxt.WriteLine("Takvim Güncellendi.");
                    yazyedektxt.Close();
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
            
        }
        /// <summary>
        /// Synchronous download that blocks the caller until the calendar DLL is saved in the
        /// program folder.
        /// </summary>
        public void CalendardllIndir()
        {
            WebClient client = new WebClient();
            client.DownloadFile("https://www.downloads.example/Dosyalar/Calendar.NET.dll", @"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Calendar.NET.dll");
        }
        /// <summary>
        /// WebClient runs this when the download finishes, fails or is cancelled, so the wait loop
        /// in internetvarmi always ends; the message is shown even if the download failed.
        /// </summary>
        void Completedtxt(object sender, AsyncCompletedEventArgs e)
        {
            surumindiriliyor = false;
            MessageBox.Show("Sistem Sürüm Kontrolleriniz Yapıldı.", "Sistem Bilgi Kontrolü", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Moves progressBartxt to the reported 0–100 percentage of the version download.
        /// </summary>
        void ProgressChangedtxt(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBartxt.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Completion handler for the license-fee download; it only shows a message and sets no
        /// flag.
        /// </summary>
        void CompletedtxtLisans(object sender, AsyncCompletedEventArgs e)
        {
            MessageBox.Show("Sistem Sürüm Kontrolleriniz Yapılıyor.", "Sistem Bilgi Kontrolü", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Progress handler for the license-fee download, driving the same progressBartxt as the
        /// version download.
        /// </summary>
        void prgBarLisans(object sender, DownloadProgressChangedEventArgs e)
        {
            progressBartxt.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Starts an asynchronous download of the license-fee file into Sistem; nothing waits for
        /// it, so LisansUcretiBilgisiOkuinternet throws if it runs before the file exists.
        /// </summary>
        public void DosyaindirLisansUcretitxt()
        {
            WebClient lisans = new WebClient();
            lisans.DownloadProgressChanged += new DownloadProgressChangedEventHandler(prgBarLisans);
            lisans.DownloadFileCompleted += new AsyncCompletedEventHandler(CompletedtxtLisans);
            lisans.DownloadFileAsync(new Uri("http://www.updates.example/FileUpload/File/lisansucreti.txt"), @"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "lisansucretiguncelleme.txt");
        }
        /// <summary>
        /// The flag is set before DownloadFileAsync, so the completion callback cannot clear it
        /// before it is raised and leave internetvarmi waiting forever.
        /// </summary>
        public void Dosyaindirtxt()
        {
            WebClient istek = new WebClient();
            istek.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChangedtxt);
            istek.DownloadFileCompleted += new AsyncCompletedEventHandler(Completedtxt);
            surumindiriliyor = true;
            istek.DownloadFileAsync(new Uri("http://www.updates.example/FileUpload/File/ajanstakip.txt"), @"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "ajanstakipguncelleme.txt");
        }
        /// <summary>
        /// Deletes the downloaded license-fee file if present; called on refusal paths and on
        /// close.
        /// </summary>
        public void LisansUcretibilgilerisil()
        {
            if (File.Exists(@"C:\Ajans Takip Programi\Sistem\lisansucretiguncelleme.txt"))
            {
                try
                {
                    File.Delete(@"C:\Ajans Takip Programi\Sistem\lisansucretiguncelleme.txt");
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
        }
        /// <summary>
        /// Reads the first line of the license-fee file into internetyaziLisansUcreti; it throws if
        /// the file is missing.
        /// </summary>
        public void LisansUcretiBilgisiOkuinternet()
        {
            StreamReader okutxt = File.OpenText(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "lisansucretiguncelleme.txt");
            internetyaziLisansUcreti = okutxt.ReadLine();
            okutxt.Close();
        }
        /// <summary>
        /// Returns the Loney value from SysLoneyss. With several rows the last one read wins; with
        /// no rows the result is an empty string. A NULL or non-text value makes GetString throw,
        /// which the catch reports, and the method still returns the empty string.
        /// </summary>
        public string LisansUcretiBilgisiAl()
        {
            string ucret = "";
            try
            {
                SQLiteConnection baglan = new SQLiteConnection();
                baglan.ConnectionString = constring.genel;
                SQLiteCommand komut = new SQLiteCommand();
                komut.Connection = baglan;
                komut.CommandText = "Select Loney from SysLoneyss";
                if (baglan.State == ConnectionState.Closed)
                {
                    baglan.Open();
                }
                SQLiteDataReader oku;
                oku = komut.ExecuteReader();
                while (oku.Read())
                {
                    ucret = oku.GetString(0);
                }
                komut.Dispose();
                oku.Close();
                oku.Dispose();
                if (baglan.State == ConnectionState.Open)
                {
                    baglan.Close();
                    baglan.Dispose();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
            return ucret;
        }
        /// <summary>
        /// Removes both the local version file and the downloaded one; each delete is guarded
        /// separately, so a failure on the first still lets the second run.
        /// </summary>
        public void Surumbilgilerisil()
        {
            if (File.Exists(@"C:\Ajans Takip Programi\Sistem\ajanstakip.txt"))
            {
                try
                {
                    File.Delete(@"C:\Ajans Takip Programi\Sistem\ajanstakip.txt");
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
            if (File.Exists(@"C:\Ajans Takip Programi\Sistem\ajanstakipguncelleme.txt"))
            {
                try
                {
                    File.Delete(@"C:\Ajans Takip Programi\Sistem\ajanstakipguncelleme.txt");
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
        }
        /// <summary>
        /// Writes the fixed local version number "2", overwriting any previous content.
        /// </summary>
        public void SurumBilgisiYaz()
        {
            StreamWriter yaztxt = new StreamWriter(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "ajanstakip.txt");
            yaztxt.WriteLine("2");
            yaztxt.Close();
        }
        /// <summary>
        /// Marks the first refusal of an update by writing "1" to hyr.txt.
        /// </summary>
        public void HayirYaz()
        {
            StreamWriter yaztxt = new StreamWriter(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "hyr.txt");
            yaztxt.WriteLine("1");
            yaztxt.Close();
        }
        /// <summary>
        /// Marks the second refusal by writing "2" to hyr.txt.
        /// </summary>
        public void HayirYaz2()
        {
            StreamWriter yaztxt = new StreamWriter(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "hyr.txt");
            yaztxt.WriteLine("2");
            yaztxt.Close();
        }
        /// <summary>
        /// Clears the refusal count; internetvarmi calls it when no newer version exists.
        /// </summary>
        public void Hayirsil()
        {
            if (File.Exists(@"C:\Ajans Takip Programi\Sistem\hyr.txt"))
            {
                try
                {
                    File.Delete(@"C:\Ajans Takip Programi\Sistem\hyr.txt");
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
        }
        /// <summary>
        /// Counts refusals in hyr.txt. If the file is absent it writes "1". If it holds "1" it
        /// writes "2". Any other content forces the update: it sets the flag, starts the updater
        /// and exits. So the first and second "No" are accepted and the third launches the update
        /// anyway. Version and license-fee files are removed on the accepted paths.
        /// </summary>
        public void HayirOku()
        {
            if (File.Exists(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "hyr.txt"))
            {
                try
                {
                    StreamReader okutxt = File.OpenText(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "hyr.txt");
                    // Reuses the yazi field, replacing the local version string read earlier in
                    // internetvarmi.
                    yazi = okutxt.ReadLine();
                    okutxt.Close();
                    if (yazi == "1")
                    {
                        HayirYaz2();
                        Surumbilgilerisil();
                        LisansUcretibilgilerisil();
                    }
                    else
                    {
                        guncelleniyor = 1;
                        LisansUcretibilgilerisil();
                        process5.Start();
                        // Exits right after launching the updater, so nothing after this runs.
                        Environment.Exit(0);
                    }
                }
                catch (IOException errortxt)
                {
                    MessageBox.Show(errortxt.Message);
                }
            }
            else
            {
                HayirYaz();
                Surumbilgilerisil();
                LisansUcretibilgilerisil();
            }
        }
        /// <summary>
        /// Loads the local version line into yazi; it throws if ajanstakip.txt is missing, which
        /// SurumBilgisiYaz prevents in internetvarmi.
        /// </summary>
        public void SurumBilgisiOku()
        {
            StreamReader okutxt = File.OpenText(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "ajanstakip.txt");
            yazi = okutxt.ReadLine();
            okutxt.Close();
        }
        /// <summary>
        /// Loads the first line of the downloaded version file; an empty file gives null and makes
        /// int.Parse throw in the caller.
        /// </summary>
        public void SurumBilgisiOkuinternet()
        {
            StreamReader okutxt = File.OpenText(@"C:" + "\\" + "Ajans Takip Programi" + "\\" + "Sistem" + "\\" + "ajanstakipguncelleme.txt");
            internetyazi = okutxt.ReadLine();
            okutxt.Close();
        }
        /// <summary>
        /// Returns only WinINet's connection result; the flags it writes are discarded.
        /// </summary>
        public bool onlinedurum()
        {
            InternetConnectionState kontrol = 0;
            return InternetGetConnectedState(ref kontrol, 0);
        }
        /// <summary>
        /// Hashes the UTF-8 bytes of the text with MD5 and returns 32 lowercase hex characters.
        /// olustur relies on that fixed length of 32 when it overwrites positions up to 30.
        /// </summary>
        public string MD5Sifrele(string sifrelenecekMetin)
        {
            MD5CryptoServiceProvider MySifre = new MD5CryptoServiceProvider();
            byte[] dizi = System.Text.Encoding.UTF8.GetBytes(sifrelenecekMetin);
            dizi = MySifre.ComputeHash(dizi);
            StringBuilder sb = new StringBuilder();
            foreach (byte value in dizi)
            {
                sb.Append(value.ToString("X2").ToLower());
            }
            return sb.ToString();
        }
        /// <summary>
        /// Encodes the string as UTF-16 little-endian, giving two bytes per character.
        /// </summary>
        public static byte[] ByteDonustur(string deger)
        {
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            return encoding.GetBytes(deger);
        }
        /// <summary>
        /// Copies each char into a byte; Convert.ToByte throws OverflowException for any character
        /// above 255.
        /// </summary>
        public static byte[] Byte8(string deger)
        {
            char[] veriler = deger.ToCharArray();
            byte[] dizi = new byte[veriler.Length];
            for (int i = 0; i < dizi.Length; i++)
            {
                dizi[i] = Convert.ToByte(veriler[i]);
            }
            return dizi;
        }

        /// <summary>
        /// Path of the license file that holds the encoded expiry date and processor characters;
        /// read by md5lisansokunan and written by txtolustur.
        /// </summary>
        private string erisimklasoru = @"C:" + "\\" + "Ajans Takip Programi" + "\\" + "dll.txt";
        /// <summary>
        /// Four processor-id characters built by cpuhanelerolustur, written into the key and
        /// compared against it.
        /// </summary>
        private string cpuhaneler = "";
        private string theString = "";
        /// <summary>
        /// Evaluated when the form is constructed: the date 21 days ahead in the current short-date
        /// format, later normalized and split by VkKilitOlustur.
        /// </summary>
        string sdm = DateTime.Now.AddDays(21).Date.ToShortDateString();
        /// <summary>
        /// sifirinci through dokuzuncu hold the ten date characters, positions 0 to 9, after
        /// VkKilitOlustur maps them.
        /// </summary>
        private string sifirinci = "";
        private string birinci = "";
        private string ikinci = "";
        private string ucuncu = "";
        private string dorduncu = "";
        private string besinci = "";
        private string altinci = "";
        private string yedinci = "";
        private string sekizinci = "";
        private string dokuzuncu = "";

        private string txtlisanscpuhddkodu = "";
        private string key = "";
        /// <summary>
        /// Public copy of the dotted expiry date that olustur hashes.
        /// </summary>
        public string s = "";

        /// <summary>
        /// Creates the license file only when it does not already exist, writing theString as its
        /// single line, so an existing key is never replaced here.
        /// </summary>
        public void txtolustur()
        {
            if (File.Exists(erisimklasoru))
            {
            }
            else
            {
                StreamWriter txtolustur = File.CreateText(erisimklasoru);
                txtolustur.Close();
                StreamWriter yazi = System.IO.File.AppendText(erisimklasoru);
                yazi.WriteLine(theString);
                yazi.Close();
            }
        }

        /// <summary>
        /// Returns FirmaAdi from Ayarlar; the last row wins, and no rows or an error give an empty
        /// string.
        /// </summary>
        public string KurumAdiCek()
        {
            string Kurum = "";
            try
            {
                SQLiteConnection baglan = new SQLiteConnection();
                baglan.ConnectionString = constring.genel;
                SQLiteCommand komut = new SQLiteCommand();
                komut.Connection = baglan;
                komut.CommandText = "Select FirmaAdi from Ayarlar";
                if (baglan.State == ConnectionState.Closed)
                {
                    baglan.Open();
                }
                SQLiteDataReader oku;
                oku = komut.ExecuteReader();
                while (oku.Read())
                {
                    Kurum = oku[0].ToString();
                }
                komut.Dispose();
                oku.Close();
                oku.Dispose();
                if (baglan.State == ConnectionState.Open)
                {
                    baglan.Close();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
            return Kurum;
        }
        /// <summary>
        /// Checks dll.txt. If the file is missing, it creates a key valid for 21 days and accepts.
        /// Otherwise it requires the four processor characters in the key to match this machine and
        /// decodes the expiry date. z is the number of days left, varsayilan the days since the
        /// md5.txt start date, and otuzoniki the span from start to expiry. It accepts when z ≥ 0
        /// and varsayilan ≥ 0, and then either otuzoniki ≤ 21 with z ≤ 21, or otuzoniki &gt; 21
        /// with z &gt; 0. Every rejection closes the splash and opens LisansSon modally.
        /// </summary>
        private void LisansIslemi()
        {
            DateTime dateOnly1;
            if (!File.Exists(erisimklasoru)) //dosya yoksa kur
            {
                olustur();
                SplashScreenManager.CloseForm();
                MessageBox.Show("Lisans Kontrolleriniz Tamamlandı. İyi Çalışmalar.", "Ürün Lisans Denetimi !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                cpuhanelerolustur();
                string donendeger = md5lisansokunan();
                // Positions 30, 10, 9 and 4 are read in that order because olustur wrote
                // cpuhaneler characters 0, 1, 2 and 3 there, which makes this string directly
                // comparable with cpuhaneler.
                string cpudeger = donendeger.Substring(30, 1) + donendeger.Substring(10, 1) + donendeger.Substring(9, 1) + donendeger.Substring(4, 1); // MD5dan aldığı CPU Keyi
                if (cpuhaneler == cpudeger)
                {
                    // The same ten positions olustur filled with the mapped date characters, read
                    // in date order.
                    string gcp = donendeger.Substring(3, 1) + donendeger.Substring(6, 1) + donendeger.Substring(8, 1) + donendeger.Substring(12, 1) + donendeger.Substring(14, 1) + donendeger.Substring(16, 1) + donendeger.Substring(18, 1) + donendeger.Substring(20, 1) + donendeger.Substring(22, 1) + donendeger.Substring(29, 1);
                    // Reverses the mapping used by VkKilitOlustur. Order matters: "4" becomes "1"
                    // before "u" becomes "4", otherwise a decoded 4 would turn into 1. Digits 5, 8
                    // and 9 map to themselves.
                    gcp = gcp.Replace("z", "0");
                    gcp = gcp.Replace("4", "1");
                    gcp = gcp.Replace("o", "2");
                    gcp = gcp.Replace("r", "3");
                    gcp = gcp.Replace("u", "4");
                    gcp = gcp.Replace("5", "5");
                    gcp = gcp.Replace("x", "6");
                    gcp = gcp.Replace("v", "7");
                    gcp = gcp.Replace("8", "8");
                    gcp = gcp.Replace("9", "9");
                    gcp = gcp.Replace("f", ".");
                    // TryParse uses the current culture, so it expects the dotted day-month-year
                    // text the key was built from; an unparsable result goes to the final else and
                    // opens LisansSon.
                    if (DateTime.TryParse(gcp, out dateOnly1))
                    {
                        // Example: start date D, expiry D+21, today D+5 gives z = 16, varsayilan =
                        // 5 and otuzoniki = 21, which is accepted; on day D+22, z = -1 and
                        // LisansSon opens.
                        TimeSpan dayz = dateOnly1 - DateTime.Now.Date;
                        TimeSpan dayz2 = DateTime.Now.Date - lisanskayitt;
                        TimeSpan dayz3 = dateOnly1 - lisanskayitt;
                        int z = dayz.Days;
                        int varsayilan = dayz2.Days;
                        int otuzoniki = dayz3.Days;
                        if (z >= 0)
                        {
                            if (varsayilan >= 0)
                            {
                                // A span of 21 days or less is the normal trial window; a longer
                                // span (a key issued for more than 21 days) only needs expiry
                                // still in the future.
                                if (otuzoniki <= 21)
                                {
                                    if (z <= 21)
                                    {
                                        SplashScreenManager.CloseForm();
                                        MessageBox.Show("Lisans Kontrolleriniz Tamamlandı. İyi Çalışmalar.", "Ürün Lisans Denetimi !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm();
                                        LisansSon frm2 = new LisansSon();
                                        frm2.ShowDialog();
                                    }
                                }
                                else
                                {
                                    if (z > 0)
                                    {
                                        SplashScreenManager.CloseForm();
                                        MessageBox.Show("Lisans Kontrolleriniz Tamamlandı. İyi Çalışmalar.", "Ürün Lisans Denetimi !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    }
                                    else
                                    {
                                        SplashScreenManager.CloseForm();
                                        LisansSon frm2 = new LisansSon();
                                        frm2.ShowDialog();
                                    }
                                }
                            }
                            else
                            {
                                SplashScreenManager.CloseForm();
                                LisansSon frm2 = new LisansSon();
                                frm2.ShowDialog();
                            }

                        }
                        else
                        {
                            SplashScreenManager.CloseForm();
                            LisansSon frm2 = new LisansSon();
                            frm2.ShowDialog();
                        }
                    }
                    else
                    {
                        SplashScreenManager.CloseForm();
                        LisansSon frm2 = new LisansSon();
                        frm2.ShowDialog();
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm();
                    LisansSon frm = new LisansSon();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds four characters from the ProcessorId: second-to-last, index 1, last, index 0.
        /// Example: "ABCDEF" gives "EBFA". Each CPUSeriNoCek2 call runs the WMI query again, and an
        /// id shorter than two characters makes Substring throw.
        /// </summary>
        private void cpuhanelerolustur()
        {
            int hsy = CPUSeriNoCek2().Length;
            txtlisanscpuhddkodu = CPUSeriNoCek2().Substring(hsy - 2, 1) + CPUSeriNoCek2().Substring(1, 1) + CPUSeriNoCek2().Substring(hsy - 1, 1) + CPUSeriNoCek2().Substring(0, 1);
            cpuhaneler = txtlisanscpuhddkodu;
        }

        /// <summary>
        /// Returns the first line of dll.txt; an empty file returns null and the Substring calls in
        /// LisansIslemi throw.
        /// </summary>
        public string md5lisansokunan()
        {
            StreamReader donendeger = File.OpenText(erisimklasoru);
            string girilmezlisanskodu = donendeger.ReadLine();
            donendeger.Close();
            return girilmezlisanskodu;
        }

        /// <summary>
        /// Turns slashes in sdm into dots, takes its first ten characters and maps each one through
        /// a fixed table: 0→z, 1→4, 2→o, 3→r, 4→u, 6→x, 7→v, "."→f, while 5, 8 and 9 stay the same.
        /// Any other character, such as "-", keeps its raw value and shows the date-format warning.
        /// A string shorter than ten characters makes Substring throw.
        /// </summary>
        private void VkKilitOlustur()
        {
            if (sdm.IndexOf("/") >= 0)
            {
                sdm = sdm.Replace("/", ".");
            }
            sifirinci = sdm.Substring(0, 1);
            birinci = sdm.Substring(1, 1);
            ikinci = sdm.Substring(2, 1);
            ucuncu = sdm.Substring(3, 1);
            dorduncu = sdm.Substring(4, 1);
            besinci = sdm.Substring(5, 1);
            altinci = sdm.Substring(6, 1);
            yedinci = sdm.Substring(7, 1);
            sekizinci = sdm.Substring(8, 1);
            dokuzuncu = sdm.Substring(9, 1);
            // Each of the ten positions is checked separately, so a date with two dashes shows the
            // warning twice.
            if (sifirinci == "0")
            {
                sifirinci = "z";
            }
            else if (sifirinci == "1")
            {
                sifirinci = "4";
            }
            else if (sifirinci == "2")
            {
                sifirinci = "o";
            }
            else if (sifirinci == "3")
            {
                sifirinci = "r";
            }
            else if (sifirinci == "4")
            {
                sifirinci = "u";
            }
            else if (sifirinci == "5")
            {
                sifirinci = "5";
            }
            else if (sifirinci == "6")
            {
                sifirinci = "x";
            }
            else if (sifirinci == "7")
            {
                sifirinci = "v";
            }
            else if (sifirinci == "8")
            {
                sifirinci = "8";
            }
            else if (sifirinci == "9")
            {
                sifirinci = "9";
            }
            else if (sifirinci == ".")
            {
                sifirinci = "f";
            }
            else
            {
                // The warning does not stop key creation; the unmapped character is still written
                // into the key and later fails to decode as a date.
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 1, same table as above.
            if (birinci == "0")
            {
                birinci = "z";
            }
            else if (birinci == "1")
            {
                birinci = "4";
            }
            else if (birinci == "2")
            {
                birinci = "o";
            }
            else if (birinci == "3")
            {
                birinci = "r";
            }
            else if (birinci == "4")
            {
                birinci = "u";
            }
            else if (birinci == "5")
            {
                birinci = "5";
            }
            else if (birinci == "6")
            {
                birinci = "x";
            }
            else if (birinci == "7")
            {
                birinci = "v";
            }
            else if (birinci == "8")
            {
                birinci = "8";
            }
            else if (birinci == "9")
            {
                birinci = "9";
            }
            else if (birinci == ".")
            {
                birinci = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 2; in a dotted day-first date this is normally the first dot, which becomes
            // "f".
            if (ikinci == "0")
            {
                ikinci = "z";
            }
            else if (ikinci == "1")
            {
                ikinci = "4";
            }
            else if (ikinci == "2")
            {
                ikinci = "o";
            }
            else if (ikinci == "3")
            {
                ikinci = "r";
            }
            else if (ikinci == "4")
            {
                ikinci = "u";
            }
            else if (ikinci == "5")
            {
                ikinci = "5";
            }
            else if (ikinci == "6")
            {
                ikinci = "x";
            }
            else if (ikinci == "7")
            {
                ikinci = "v";
            }
            else if (ikinci == "8")
            {
                ikinci = "8";
            }
            else if (ikinci == "9")
            {
                ikinci = "9";
            }
            else if (ikinci == ".")
            {
                ikinci = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 3, same table.
            if (ucuncu == "0")
            {
                ucuncu = "z";
            }
            else if (ucuncu == "1")
            {
                ucuncu = "4";
            }
            else if (ucuncu == "2")
            {
                ucuncu = "o";
            }
            else if (ucuncu == "3")
            {
                ucuncu = "r";
            }
            else if (ucuncu == "4")
            {
                ucuncu = "u";
            }
            else if (ucuncu == "5")
            {
                ucuncu = "5";
            }
            else if (ucuncu == "6")
            {
                ucuncu = "x";
            }
            else if (ucuncu == "7")
            {
                ucuncu = "v";
            }
            else if (ucuncu == "8")
            {
                ucuncu = "8";
            }
            else if (ucuncu == "9")
            {
                ucuncu = "9";
            }
            else if (ucuncu == ".")
            {
                ucuncu = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 4, same table.
            if (dorduncu == "0")
            {
                dorduncu = "z";
            }
            else if (dorduncu == "1")
            {
                dorduncu = "4";
            }
            else if (dorduncu == "2")
            {
                dorduncu = "o";
            }
            else if (dorduncu == "3")
            {
                dorduncu = "r";
            }
            else if (dorduncu == "4")
            {
                dorduncu = "u";
            }
            else if (dorduncu == "5")
            {
                dorduncu = "5";
            }
            else if (dorduncu == "6")
            {
                dorduncu = "x";
            }
            else if (dorduncu == "7")
            {
                dorduncu = "v";
            }
            else if (dorduncu == "8")
            {
                dorduncu = "8";
            }
            else if (dorduncu == "9")
            {
                dorduncu = "9";
            }
            else if (dorduncu == ".")
            {
                dorduncu = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 5; in a dotted date this is normally the second dot.
            if (besinci == "0")
            {
                besinci = "z";
            }
            else if (besinci == "1")
            {
                besinci = "4";
            }
            else if (besinci == "2")
            {
                besinci = "o";
            }
            else if (besinci == "3")
            {
                besinci = "r";
            }
            else if (besinci == "4")
            {
                besinci = "u";
            }
            else if (besinci == "5")
            {
                besinci = "5";
            }
            else if (besinci == "6")
            {
                besinci = "x";
            }
            else if (besinci == "7")
            {
                besinci = "v";
            }
            else if (besinci == "8")
            {
                besinci = "8";
            }
            else if (besinci == "9")
            {
                besinci = "9";
            }
            else if (besinci == ".")
            {
                besinci = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 6, the first year digit in a dd.MM.yyyy string; same table.
            if (altinci == "0")
            {
                altinci = "z";
            }
            else if (altinci == "1")
            {
                altinci = "4";
            }
            else if (altinci == "2")
            {
                altinci = "o";
            }
            else if (altinci == "3")
            {
                altinci = "r";
            }
            else if (altinci == "4")
            {
                altinci = "u";
            }
            else if (altinci == "5")
            {
                altinci = "5";
            }
            else if (altinci == "6")
            {
                altinci = "x";
            }
            else if (altinci == "7")
            {
                altinci = "v";
            }
            else if (altinci == "8")
            {
                altinci = "8";
            }
            else if (altinci == "9")
            {
                altinci = "9";
            }
            else if (altinci == ".")
            {
                altinci = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 7, same table.
            if (yedinci == "0")
            {
                yedinci = "z";
            }
            else if (yedinci == "1")
            {
                yedinci = "4";
            }
            else if (yedinci == "2")
            {
                yedinci = "o";
            }
            else if (yedinci == "3")
            {
                yedinci = "r";
            }
            else if (yedinci == "4")
            {
                yedinci = "u";
            }
            else if (yedinci == "5")
            {
                yedinci = "5";
            }
            else if (yedinci == "6")
            {
                yedinci = "x";
            }
            else if (yedinci == "7")
            {
                yedinci = "v";
            }
            else if (yedinci == "8")
            {
                yedinci = "8";
            }
            else if (yedinci == "9")
            {
                yedinci = "9";
            }
            else if (yedinci == ".")
            {
                yedinci = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 8, same table.
            if (sekizinci == "0")
            {
                sekizinci = "z";
            }
            else if (sekizinci == "1")
            {
                sekizinci = "4";
            }
            else if (sekizinci == "2")
            {
                sekizinci = "o";
            }
            else if (sekizinci == "3")
            {
                sekizinci = "r";
            }
            else if (sekizinci == "4")
            {
                sekizinci = "u";
            }
            else if (sekizinci == "5")
            {
                sekizinci = "5";
            }
            else if (sekizinci == "6")
            {
                sekizinci = "x";
            }
            else if (sekizinci == "7")
            {
                sekizinci = "v";
            }
            else if (sekizinci == "8")
            {
                sekizinci = "8";
            }
            else if (sekizinci == "9")
            {
                sekizinci = "9";
            }
            else if (sekizinci == ".")
            {
                sekizinci = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 9, the last character used; with dd.MM.yyyy this is the final year digit.
            if (dokuzuncu == "0")
            {
                dokuzuncu = "z";
            }
            else if (dokuzuncu == "1")
            {
                dokuzuncu = "4";
            }
            else if (dokuzuncu == "2")
            {
                dokuzuncu = "o";
            }
            else if (dokuzuncu == "3")
            {
                dokuzuncu = "r";
            }
            else if (dokuzuncu == "4")
            {
                dokuzuncu = "u";
            }
            else if (dokuzuncu == "5")
            {
                dokuzuncu = "5";
            }
            else if (dokuzuncu == "6")
            {
                dokuzuncu = "x";
            }
            else if (dokuzuncu == "7")
            {
                dokuzuncu = "v";
            }
            else if (dokuzuncu == "8")
            {
                dokuzuncu = "8";
            }
            else if (dokuzuncu == "9")
            {
                dokuzuncu = "9";
            }
            else if (dokuzuncu == ".")
            {
                dokuzuncu = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
        }
        /// <summary>
        /// Queries WMI for processors and keeps the ProcessorId of the last one returned; no
        /// processors give an empty string, and a null ProcessorId makes ToString throw.
        /// </summary>
        public static String CPUSeriNoCek2()
        {
            String islemci = "";
            ManagementObjectSearcher arama = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
            ManagementObjectCollection nesne = arama.Get();
            foreach (ManagementObject obje in nesne)
            {
                islemci = obje["ProcessorId"].ToString();
            }
            return islemci;
        }
        /// <summary>
        /// Builds a new dll.txt. It takes the MD5 of the dotted date 21 days ahead (32 hex
        /// characters), overwrites ten positions with the mapped date characters and four with
        /// processor characters, then writes the result through txtolustur.
        /// </summary>
        private void olustur() //dosya yoksa kur
        {
            cpuhanelerolustur();
            VkKilitOlustur();
            // Recomputed here rather than reusing sdm, so a form built just before midnight and
            // run after it can hash a different day than the one encoded in the key.
            s = DateTime.Now.AddDays(21).Date.ToShortDateString();
            if (s.IndexOf("/") >= 0)
            {
                s = s.Replace("/", ".");
            }
            key = MD5Sifrele(s);
            theString = key;
            StringBuilder strnew = new StringBuilder(theString);
            // Each Remove(i, 1) followed by Insert(i, c) replaces one character and keeps the
            // length at 32, so later indices do not shift.
            strnew.Remove(3, 1);
            strnew.Insert(3, sifirinci);
            strnew.Remove(6, 1);
            strnew.Insert(6, birinci);
            strnew.Remove(8, 1);
            strnew.Insert(8, ikinci);
            strnew.Remove(12, 1);
            strnew.Insert(12, ucuncu);
            strnew.Remove(14, 1);
            strnew.Insert(14, dorduncu);
            strnew.Remove(16, 1);
            strnew.Insert(16, besinci);
            strnew.Remove(18, 1);
            strnew.Insert(18, altinci);
            strnew.Remove(20, 1);
            strnew.Insert(20, yedinci);
            strnew.Remove(22, 1);
            strnew.Insert(22, sekizinci);
            strnew.Remove(29, 1);
            strnew.Insert(29, dokuzuncu);
            // Processor characters go to 30, 4, 9 and 10; LisansIslemi reads them back in the
            // order 30, 10, 9, 4 to rebuild cpuhaneler.
            strnew.Remove(30, 1);
            strnew.Insert(30, cpuhaneler.Substring(0, 1));
            strnew.Remove(4, 1);
            strnew.Insert(4, cpuhaneler.Substring(3, 1));
            strnew.Remove(9, 1);
            strnew.Insert(9, cpuhaneler.Substring(2, 1));
            strnew.Remove(10, 1);
            strnew.Insert(10, cpuhaneler.Substring(1, 1));

            theString = strnew.ToString();
            // Writes only if dll.txt is still absent.
            txtolustur();
        }

        /// <summary>
        /// Second license file, in the same format as dll.txt but encoding today's date, which
        /// serves as the install or start date.
        /// </summary>
        private string erisimklasoru9 = @"C:" + "\\" + "Ajans Takip Programi" + "\\" + "md5.txt";
        private string cpuhaneler9 = "";
        private string theString9 = "";
        /// <summary>
        /// Today's date in the current short-date format, captured at construction and split by
        /// VkKilitOlustur9.
        /// </summary>
        string sdm9 = DateTime.Now.Date.ToShortDateString();
        private string sifirinci9 = "";
        private string birinci9 = "";
        private string ikinci9 = "";
        private string ucuncu9 = "";
        private string dorduncu9 = "";
        private string besinci9 = "";
        private string altinci9 = "";
        private string yedinci9 = "";
        private string sekizinci9 = "";
        private string dokuzuncu9 = "";

        private string txtlisanscpuhddkodu9 = "";
        private string key9 = "";
        public string s9 = "";
        /// <summary>
        /// Today's date with slashes turned into dots.
        /// </summary>
        public string sdm9ver()
        {
            string tarih = "";
            tarih = DateTime.Now.Date.ToShortDateString();
            if (tarih.IndexOf("/") >= 0)
            {
                tarih = tarih.Replace("/", ".");
            }
            return tarih;
        }
        /// <summary>
        /// Same MD5 to lowercase hex as MD5Sifrele, always 32 characters.
        /// </summary>
        public string MD5Sifrele9(string sifrelenecekMetin9)
        {
            MD5CryptoServiceProvider MySifre = new MD5CryptoServiceProvider();
            byte[] dizi = System.Text.Encoding.UTF8.GetBytes(sifrelenecekMetin9);
            dizi = MySifre.ComputeHash(dizi);
            StringBuilder sb = new StringBuilder();
            foreach (byte value in dizi)
            {
                sb.Append(value.ToString("X2").ToLower());
            }
            return sb.ToString();
        }
        /// <summary>
        /// UTF-16 little-endian bytes of the string, two per character.
        /// </summary>
        public static byte[] ByteDonustur9(string deger9)
        {
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding();
            return encoding.GetBytes(deger9);
        }
        /// <summary>
        /// Per-character byte copy; throws OverflowException for characters above 255.
        /// </summary>
        public static byte[] Byte9(string deger9)
        {
            char[] veriler = deger9.ToCharArray();
            byte[] dizi = new byte[veriler.Length];
            for (int i = 0; i < dizi.Length; i++)
            {
                dizi[i] = Convert.ToByte(veriler[i]);
            }
            return dizi;
        }
        /// <summary>
        /// Creates md5.txt with theString9 only when it is missing.
        /// </summary>
        public void txtolustur9()
        {
            if (File.Exists(erisimklasoru9))
            {
            }
            else
            {
                StreamWriter txtolustur = File.CreateText(erisimklasoru9);
                txtolustur.Close();
                StreamWriter yazi = System.IO.File.AppendText(erisimklasoru9);
                yazi.WriteLine(theString9);
                yazi.Close();
            }
        }

        /// <summary>
        /// Same query as KurumAdiCek: last FirmaAdi row, or an empty string.
        /// </summary>
        public string KurumAdiCek9()
        {
            string Kurum = "";
            try
            {
                SQLiteConnection baglantii = new SQLiteConnection();
                baglantii.ConnectionString = constring.genel;
                SQLiteCommand dtable = new SQLiteCommand();
                dtable.Connection = baglantii;
                dtable.CommandText = "Select FirmaAdi from Ayarlar";
                if (baglantii.State == ConnectionState.Closed)
                {
                    baglantii.Open();
                }
                SQLiteDataReader knck;
                knck = dtable.ExecuteReader();
                while (knck.Read())
                {
                    Kurum = knck[0].ToString();
                }
                dtable.Dispose();
                knck.Close();
                knck.Dispose();
                if (baglantii.State == ConnectionState.Open)
                {
                    baglantii.Close();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
            return Kurum;
        }
        /// <summary>
        /// Checks md5.txt. A missing file is created with today's date and nothing else happens; an
        /// existing file must carry this machine's processor characters, and its decoded date
        /// becomes lisanskayitt. A mismatch or unparsable date closes the splash and opens
        /// LisansSon.
        /// </summary>
        private void LisansIslemi9()
        {
            DateTime dateOnly1;

            if (!File.Exists(erisimklasoru9)) //dosya yoksa kur
            {
                olustur9();
            }
            else
            {
                cpuhaneler9olustur();
                string donendeger = md5lisansokunan9();
                // Same position layout as dll.txt: characters at 30, 10, 9 and 4 rebuild the four
                // processor characters.
                string cpudeger = donendeger.Substring(30, 1) + donendeger.Substring(10, 1) + donendeger.Substring(9, 1) + donendeger.Substring(4, 1); // MD5dan aldığı CPU Keyi
                if (cpuhaneler9 == cpudeger)
                {
                    string gcp = donendeger.Substring(3, 1) + donendeger.Substring(6, 1) + donendeger.Substring(8, 1) + donendeger.Substring(12, 1) + donendeger.Substring(14, 1) + donendeger.Substring(16, 1) + donendeger.Substring(18, 1) + donendeger.Substring(20, 1) + donendeger.Substring(22, 1) + donendeger.Substring(29, 1);
                    // Same reverse mapping and order requirement as in LisansIslemi.
                    gcp = gcp.Replace("z", "0");
                    gcp = gcp.Replace("4", "1");
                    gcp = gcp.Replace("o", "2");
                    gcp = gcp.Replace("r", "3");
                    gcp = gcp.Replace("u", "4");
                    gcp = gcp.Replace("5", "5");
                    gcp = gcp.Replace("x", "6");
                    gcp = gcp.Replace("v", "7");
                    gcp = gcp.Replace("8", "8");
                    gcp = gcp.Replace("9", "9");
                    gcp = gcp.Replace("f", ".");
                    if (DateTime.TryParse(gcp, out dateOnly1))
                    {
                        // Only this success path sets lisanskayitt; on any other path it keeps its
                        // previous value.
                        lisanskayitt = dateOnly1;
                    }
                    else
                    {
                        SplashScreenManager.CloseForm();
                        LisansSon frm = new LisansSon();
                        frm.ShowDialog();
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm();
                    LisansSon frm = new LisansSon();
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same four-character selection as cpuhanelerolustur, stored in cpuhaneler9.
        /// </summary>
        private void cpuhaneler9olustur()
        {
            int hsy9 = CPUSeriNoCek9().Length;
            txtlisanscpuhddkodu9 = CPUSeriNoCek9().Substring(hsy9 - 2, 1) + CPUSeriNoCek9().Substring(1, 1) + CPUSeriNoCek9().Substring(hsy9 - 1, 1) + CPUSeriNoCek9().Substring(0, 1);
            cpuhaneler9 = txtlisanscpuhddkodu9;
        }

        /// <summary>
        /// First line of md5.txt; null for an empty file.
        /// </summary>
        public string md5lisansokunan9()
        {
            StreamReader donendeger9 = File.OpenText(erisimklasoru9);
            string girilmezlisanskodu9 = donendeger9.ReadLine();
            donendeger9.Close();
            return girilmezlisanskodu9;
        }

        /// <summary>
        /// Same ten-character mapping as VkKilitOlustur, applied to today's date instead of the
        /// date 21 days ahead.
        /// </summary>
        private void VkKilitOlustur9()
        {
            if (sdm9.IndexOf("/") >= 0)
            {
                sdm9 = sdm9.Replace("/", ".");
            }
            sifirinci9 = sdm9.Substring(0, 1);
            birinci9 = sdm9.Substring(1, 1);
            ikinci9 = sdm9.Substring(2, 1);
            ucuncu9 = sdm9.Substring(3, 1);
            dorduncu9 = sdm9.Substring(4, 1);
            besinci9 = sdm9.Substring(5, 1);
            altinci9 = sdm9.Substring(6, 1);
            yedinci9 = sdm9.Substring(7, 1);
            sekizinci9 = sdm9.Substring(8, 1);
            dokuzuncu9 = sdm9.Substring(9, 1);
            // Position 0 of today's dotted date.
            if (sifirinci9 == "0")
            {
                sifirinci9 = "z";
            }
            else if (sifirinci9 == "1")
            {
                sifirinci9 = "4";
            }
            else if (sifirinci9 == "2")
            {
                sifirinci9 = "o";
            }
            else if (sifirinci9 == "3")
            {
                sifirinci9 = "r";
            }
            else if (sifirinci9 == "4")
            {
                sifirinci9 = "u";
            }
            else if (sifirinci9 == "5")
            {
                sifirinci9 = "5";
            }
            else if (sifirinci9 == "6")
            {
                sifirinci9 = "x";
            }
            else if (sifirinci9 == "7")
            {
                sifirinci9 = "v";
            }
            else if (sifirinci9 == "8")
            {
                sifirinci9 = "8";
            }
            else if (sifirinci9 == "9")
            {
                sifirinci9 = "9";
            }
            else if (sifirinci9 == ".")
            {
                sifirinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 1.
            if (birinci9 == "0")
            {
                birinci9 = "z";
            }
            else if (birinci9 == "1")
            {
                birinci9 = "4";
            }
            else if (birinci9 == "2")
            {
                birinci9 = "o";
            }
            else if (birinci9 == "3")
            {
                birinci9 = "r";
            }
            else if (birinci9 == "4")
            {
                birinci9 = "u";
            }
            else if (birinci9 == "5")
            {
                birinci9 = "5";
            }
            else if (birinci9 == "6")
            {
                birinci9 = "x";
            }
            else if (birinci9 == "7")
            {
                birinci9 = "v";
            }
            else if (birinci9 == "8")
            {
                birinci9 = "8";
            }
            else if (birinci9 == "9")
            {
                birinci9 = "9";
            }
            else if (birinci9 == ".")
            {
                birinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 2.
            if (ikinci9 == "0")
            {
                ikinci9 = "z";
            }
            else if (ikinci9 == "1")
            {
                ikinci9 = "4";
            }
            else if (ikinci9 == "2")
            {
                ikinci9 = "o";
            }
            else if (ikinci9 == "3")
            {
                ikinci9 = "r";
            }
            else if (ikinci9 == "4")
            {
                ikinci9 = "u";
            }
            else if (ikinci9 == "5")
            {
                ikinci9 = "5";
            }
            else if (ikinci9 == "6")
            {
                ikinci9 = "x";
            }
            else if (ikinci9 == "7")
            {
                ikinci9 = "v";
            }
            else if (ikinci9 == "8")
            {
                ikinci9 = "8";
            }
            else if (ikinci9 == "9")
            {
                ikinci9 = "9";
            }
            else if (ikinci9 == ".")
            {
                ikinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 3.
            if (ucuncu9 == "0")
            {
                ucuncu9 = "z";
            }
            else if (ucuncu9 == "1")
            {
                ucuncu9 = "4";
            }
            else if (ucuncu9 == "2")
            {
                ucuncu9 = "o";
            }
            else if (ucuncu9 == "3")
            {
                ucuncu9 = "r";
            }
            else if (ucuncu9 == "4")
            {
                ucuncu9 = "u";
            }
            else if (ucuncu9 == "5")
            {
                ucuncu9 = "5";
            }
            else if (ucuncu9 == "6")
            {
                ucuncu9 = "x";
            }
            else if (ucuncu9 == "7")
            {
                ucuncu9 = "v";
            }
            else if (ucuncu9 == "8")
            {
                ucuncu9 = "8";
            }
            else if (ucuncu9 == "9")
            {
                ucuncu9 = "9";
            }
            else if (ucuncu9 == ".")
            {
                ucuncu9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 4.
            if (dorduncu9 == "0")
            {
                dorduncu9 = "z";
            }
            else if (dorduncu9 == "1")
            {
                dorduncu9 = "4";
            }
            else if (dorduncu9 == "2")
            {
                dorduncu9 = "o";
            }
            else if (dorduncu9 == "3")
            {
                dorduncu9 = "r";
            }
            else if (dorduncu9 == "4")
            {
                dorduncu9 = "u";
            }
            else if (dorduncu9 == "5")
            {
                dorduncu9 = "5";
            }
            else if (dorduncu9 == "6")
            {
                dorduncu9 = "x";
            }
            else if (dorduncu9 == "7")
            {
                dorduncu9 = "v";
            }
            else if (dorduncu9 == "8")
            {
                dorduncu9 = "8";
            }
            else if (dorduncu9 == "9")
            {
                dorduncu9 = "9";
            }
            else if (dorduncu9 == ".")
            {
                dorduncu9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 5.
            if (besinci9 == "0")
            {
                besinci9 = "z";
            }
            else if (besinci9 == "1")
            {
                besinci9 = "4";
            }
            else if (besinci9 == "2")
            {
                besinci9 = "o";
            }
            else if (besinci9 == "3")
            {
                besinci9 = "r";
            }
            else if (besinci9 == "4")
            {
                besinci9 = "u";
            }
            else if (besinci9 == "5")
            {
                besinci9 = "5";
            }
            else if (besinci9 == "6")
            {
                besinci9 = "x";
            }
            else if (besinci9 == "7")
            {
                besinci9 = "v";
            }
            else if (besinci9 == "8")
            {
                besinci9 = "8";
            }
            else if (besinci9 == "9")
            {
                besinci9 = "9";
            }
            else if (besinci9 == ".")
            {
                besinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 6.
            if (altinci9 == "0")
            {
                altinci9 = "z";
            }
            else if (altinci9 == "1")
            {
                altinci9 = "4";
            }
            else if (altinci9 == "2")
            {
                altinci9 = "o";
            }
            else if (altinci9 == "3")
            {
                altinci9 = "r";
            }
            else if (altinci9 == "4")
            {
                altinci9 = "u";
            }
            else if (altinci9 == "5")
            {
                altinci9 = "5";
            }
            else if (altinci9 == "6")
            {
                altinci9 = "x";
            }
            else if (altinci9 == "7")
            {
                altinci9 = "v";
            }
            else if (altinci9 == "8")
            {
                altinci9 = "8";
            }
            else if (altinci9 == "9")
            {
                altinci9 = "9";
            }
            else if (altinci9 == ".")
            {
                altinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 7.
            if (yedinci9 == "0")
            {
                yedinci9 = "z";
            }
            else if (yedinci9 == "1")
            {
                yedinci9 = "4";
            }
            else if (yedinci9 == "2")
            {
                yedinci9 = "o";
            }
            else if (yedinci9 == "3")
            {
                yedinci9 = "r";
            }
            else if (yedinci9 == "4")
            {
                yedinci9 = "u";
            }
            else if (yedinci9 == "5")
            {
                yedinci9 = "5";
            }
            else if (yedinci9 == "6")
            {
                yedinci9 = "x";
            }
            else if (yedinci9 == "7")
            {
                yedinci9 = "v";
            }
            else if (yedinci9 == "8")
            {
                yedinci9 = "8";
            }
            else if (yedinci9 == "9")
            {
                yedinci9 = "9";
            }
            else if (yedinci9 == ".")
            {
                yedinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 8.
            if (sekizinci9 == "0")
            {
                sekizinci9 = "z";
            }
            else if (sekizinci9 == "1")
            {
                sekizinci9 = "4";
            }
            else if (sekizinci9 == "2")
            {
                sekizinci9 = "o";
            }
            else if (sekizinci9 == "3")
            {
                sekizinci9 = "r";
            }
            else if (sekizinci9 == "4")
            {
                sekizinci9 = "u";
            }
            else if (sekizinci9 == "5")
            {
                sekizinci9 = "5";
            }
            else if (sekizinci9 == "6")
            {
                sekizinci9 = "x";
            }
            else if (sekizinci9 == "7")
            {
                sekizinci9 = "v";
            }
            else if (sekizinci9 == "8")
            {
                sekizinci9 = "8";
            }
            else if (sekizinci9 == "9")
            {
                sekizinci9 = "9";
            }
            else if (sekizinci9 == ".")
            {
                sekizinci9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
            // Position 9.
            if (dokuzuncu9 == "0")
            {
                dokuzuncu9 = "z";
            }
            else if (dokuzuncu9 == "1")
            {
                dokuzuncu9 = "4";
            }
            else if (dokuzuncu9 == "2")
            {
                dokuzuncu9 = "o";
            }
            else if (dokuzuncu9 == "3")
            {
                dokuzuncu9 = "r";
            }
            else if (dokuzuncu9 == "4")
            {
                dokuzuncu9 = "u";
            }
            else if (dokuzuncu9 == "5")
            {
                dokuzuncu9 = "5";
            }
            else if (dokuzuncu9 == "6")
            {
                dokuzuncu9 = "x";
            }
            else if (dokuzuncu9 == "7")
            {
                dokuzuncu9 = "v";
            }
            else if (dokuzuncu9 == "8")
            {
                dokuzuncu9 = "8";
            }
            else if (dokuzuncu9 == "9")
            {
                dokuzuncu9 = "9";
            }
            else if (dokuzuncu9 == ".")
            {
                dokuzuncu9 = "f";
            }
            else
            {
                MessageBox.Show("Lütfen bilgisayarınızın SAAT - TARİH ayarlarını '.' noktalı düzene getirin. ");
            }
        }
        /// <summary>
        /// Same WMI query as CPUSeriNoCek2; the last processor's id wins.
        /// </summary>
        public static String CPUSeriNoCek9()
        {
            String islemci9 = "";
            ManagementObjectSearcher arama9 = new ManagementObjectSearcher("Select * FROM WIN32_Processor");
            ManagementObjectCollection nesne9 = arama9.Get();
            foreach (ManagementObject obje9 in nesne9)
            {
                islemci9 = obje9["ProcessorId"].ToString();
            }
            return islemci9;
        }
        /// <summary>
        /// Same key layout as olustur, but the hash and the encoded characters come from today's
        /// date, so md5.txt holds the start date.
        /// </summary>
        private void olustur9() //dosya yoksa kur
        {
            cpuhaneler9olustur();
            VkKilitOlustur9();
            s9 = DateTime.Now.Date.ToShortDateString();
            if (s9.IndexOf("/") >= 0)
            {
                s9 = s9.Replace("/", ".");
            }
            key9 = MD5Sifrele9(s9);
            theString9 = key9;
            StringBuilder strnew9 = new StringBuilder(theString9);
            strnew9.Remove(3, 1);
            strnew9.Insert(3, sifirinci9);
            strnew9.Remove(6, 1);
            strnew9.Insert(6, birinci9);
            strnew9.Remove(8, 1);
            strnew9.Insert(8, ikinci9);
            strnew9.Remove(12, 1);
            strnew9.Insert(12, ucuncu9);
            strnew9.Remove(14, 1);
            strnew9.Insert(14, dorduncu9);
            strnew9.Remove(16, 1);
            strnew9.Insert(16, besinci9);
            strnew9.Remove(18, 1);
            strnew9.Insert(18, altinci9);
            strnew9.Remove(20, 1);
            strnew9.Insert(20, yedinci9);
            strnew9.Remove(22, 1);
            strnew9.Insert(22, sekizinci9);
            strnew9.Remove(29, 1);
            strnew9.Insert(29, dokuzuncu9);
            strnew9.Remove(30, 1);
            strnew9.Insert(30, cpuhaneler9.Substring(0, 1));
            strnew9.Remove(4, 1);
            strnew9.Insert(4, cpuhaneler9.Substring(3, 1));
            strnew9.Remove(9, 1);
            strnew9.Insert(9, cpuhaneler9.Substring(2, 1));
            strnew9.Remove(10, 1);
            strnew9.Insert(10, cpuhaneler9.Substring(1, 1));

            theString9 = strnew9.ToString();
            txtolustur9();
        }
        /// <summary>
        /// Marks every row in durum with this machine's MAC address as inactive (aktif_pasif = 0).
        /// A failure to connect or to run the update is caught and discarded.
        /// </summary>
        public void onlinecikis()
        {
            string baglan = constring.ajanda;
            bool baglantivarmi = false;
            SqlConnection connection = new SqlConnection(baglan);
            try
            {
                connection.Open();
                baglantivarmi = true;
            }
            catch (Exception ex)
            {
                string hata = ex.ToString();
                baglantivarmi = false;
                // Closing a connection that failed to open is harmless; the update below is
                // skipped because the flag stays false.
                connection.Close();
            }
            if (baglantivarmi)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = connection;
                    cmd.CommandText = "update durum set   aktif_pasif = @aktif_pasif where  macadresi=@mac";
                    cmd.Parameters.AddWithValue("@aktif_pasif", 0);
                    cmd.Parameters.AddWithValue("@mac", MAC());
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    string hata = ex.ToString();
                }
                finally
                {
                    connection.Close();
                }
            }
        }
        /// <summary>
        /// Like KurumAdiCek, but returns a placeholder text when Ayarlar has no row, so the
        /// presence row always has a name.
        /// </summary>
        public string KurumAdiCek2()
        {
            string Kurum = "Kurum Adı Yazılmamış";
            try
            {
                SQLiteConnection baglan = new SQLiteConnection();
                baglan.ConnectionString = constring.genel;
                SQLiteCommand komut = new SQLiteCommand();
                komut.Connection = baglan;
                komut.CommandText = "Select FirmaAdi from Ayarlar";
                if (baglan.State == ConnectionState.Closed)
                {
                    baglan.Open();
                }
                SQLiteDataReader oku;
                oku = komut.ExecuteReader();
                while (oku.Read())
                {
                    Kurum = oku[0].ToString();
                }
                komut.Dispose();
                oku.Close();
                oku.Dispose();
                if (baglan.State == ConnectionState.Open)
                {
                    baglan.Close();
                }
            }
            catch (Exception hata)
            {
                MessageBox.Show(hata.ToString());
            }
            return Kurum;
        }
        /// <summary>
        /// Returns the MAC of the first adapter with IP enabled, or an empty string when none has.
        /// </summary>
        private string MAC()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject mo in mc.GetInstances())
            {
                if ((bool)mo["IPEnabled"] == true) return mo["MacAddress"].ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Fetches a public IP-echo page and returns the first dotted-quad match. If nothing
        /// matches, Matches(...)[0] throws; Onlinebaglan catches that.
        /// </summary>
        public static string GetExternalIP()
        {
            //Search for the ip in the html
            WebClient client = new WebClient();
            string htmlCode = client.DownloadString("http://checkip.dyndns.org/");
            // The pattern accepts 1–3 digits per part without range checks, so it takes the first
            // thing in the page shaped like an IPv4 address.
            htmlCode = new Regex(@"\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}").Matches(htmlCode)[0].ToString();
            return htmlCode;
        }
        /// <summary>
        /// Runs on the thread started in AnaForm_Load. It inserts a presence row with company name,
        /// external IP, MAC, local time and aktif_pasif = 1; any error, including failed IP or MAC
        /// lookups, is caught and discarded.
        /// </summary>
        public void Onlinebaglan()
        {
            string baglan = constring.ajanda;
            bool baglantivarmi = false;
            SqlConnection connection = new SqlConnection(baglan);
            try
            {
                connection.Open();
                baglantivarmi = true;
            }
            catch (Exception ex)
            {
                string hata = ex.ToString();
                baglantivarmi = false;
                connection.Close();
            }
            if (baglantivarmi)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = connection;
                    cmd.CommandText = "insert into durum (kurumadi,ipadresi,macadresi,baglanma_zamani,aktif_pasif) values (@kurumadi,@ipadresi,@macadresi,@baglanma_zamani,@aktif_pasif)";
                    // Prefixed with "A*" before insertion, so rows from this application can be
                    // told apart in the shared durum table.
                    cmd.Parameters.AddWithValue("@kurumadi", "A*" + KurumAdiCek2());
                    cmd.Parameters.AddWithValue("@ipadresi", GetExternalIP());
                    cmd.Parameters.AddWithValue("@macadresi", MAC());
                    cmd.Parameters.AddWithValue("@baglanma_zamani", DateTime.Now);
                    cmd.Parameters.AddWithValue("@aktif_pasif", 1);
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    string hata = ex.ToString();
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Draws a 1-pixel light pink border. Width and height are reduced by 1 because
        /// DrawRectangle paints one pixel past the given size, which would clip the right and
        /// bottom edges.
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            var panel = sender as Panel;
            var rc = panel.ClientRectangle;
            rc.Width -= 1;
            rc.Height -= 1;

            e.Graphics.DrawRectangle(Pens.LightPink, rc);
        }

        /// <summary>
        /// Same border drawing for the partners panel.
        /// </summary>
        private void panel7_Paint(object sender, PaintEventArgs e)
        {
            var panel = sender as Panel;
            var rc = panel.ClientRectangle;
            rc.Width -= 1;
            rc.Height -= 1;

            e.Graphics.DrawRectangle(Pens.LightPink, rc);
        }

        /// <summary>
        /// Hides this form and blocks on the modal child form; the child receives this form through
        /// frmAnaForm, and this form stays hidden after the dialog returns unless it is shown again
        /// through that reference.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) //Talep
        {
            Talepformu talepform = new Talepformu() { frmAnaForm = this };
            this.Hide();
            talepform.ShowDialog();
        }

        /// <summary>
        /// Startup sequence: set date format, start version download, fill grids, register online
        /// presence, run the update check, then the two license checks and the update-notice
        /// bookkeeping. Any failed license state ends the process with Environment.Exit(0).
        /// </summary>
        private void AnaForm_Load(object sender, EventArgs e)
        {
            // OpenSubKey with write access returns null if the key is missing, which would throw
            // on SetValue. The dotted dd.MM.yyyy pattern is the form the license key mapping and
            // date parsing expect.
            RegistryKey Rk = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true);
            Rk.SetValue("sShortDate", "dd.MM.yyyy");
            Rk.SetValue("sLongDate", "dd.MM.yyyy");
            // Must run before internetvarmi, which waits on the flag this starts.
            internetvarmikontrol();
            notifyIcon1.ShowBalloonTip(2000);
            SanatcilarTOP10Doldur();
            FirmalarTOP10Doldur();
            Thread onlineekle;
            if (onlinedurum())
            {
                // A background thread keeps the remote SQL insert and the IP lookup from blocking
                // the UI.
                onlineekle = new Thread(Onlinebaglan);
                onlineekle.Start();
            }
            internetvarmi();
            // Splash stays up during license checks; each LisansIslemi result path closes it,
            // while LisansIslemi9 closes it only on failure.
            SplashScreenManager.ShowForm(typeof(WaitForm3));
            if (File.Exists(erisimklasoru9)) //md5 dosyası var mı kontrol başla
            {
                // md5.txt exists, so one call verifies it and sets lisanskayitt.
                LisansIslemi9();
            }
            else
            {
                // First run: this call only creates md5.txt, so the second call below reads it
                // back and sets lisanskayitt before LisansIslemi uses it.
                LisansIslemi9();
                if (LisansSonGelen == 0)
                {
                    LisansIslemi9();
                }
                else //sıkıntı varsa çalışacak olan kod, program açılmasın diye
                {
                    Environment.Exit(0);
                }
            }
            // Reached with LisansSonGelen still 0; any other value exits the process.
            if (LisansSonGelen == 0) //buda md5lisansno doğruysa bu çalışacak
            {
                LisansIslemi();
                if (LisansSonGelen == 0)
                {
                    if (File.Exists(@"C:\Ajans Takip Programi\Sistem\Update.txt"))
                    {
                        UpdateBilgisiOku();
                        // int.Parse throws if Update.txt holds non-numeric text or is empty.
                        // Example: Updatee = 1 and stored "0" shows the notice and rewrites "1";
                        // stored "1" does nothing.
                        if (Updatee > int.Parse(UpdateOkunan))
                        {
                            Updatebilgilerisil();
                            MessageBox.Show(YapilanGuncelleme, "Yapılan Güncelleme(ler)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            UpdateBilgisiYaz();
                        }
                    }
                    else
                    {
                        // No Update.txt yet: the file is created and the update notice is shown
                        // once.
                        UpdateBilgisiYaz();
                        MessageBox.Show(YapilanGuncelleme, "Yapılan Güncelleme(ler)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                }
            }
            else
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Same hide-then-modal pattern for the artist screen.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) //sanatçı işlemlerii
        {
            SanatciIslemleri formsanatc = new SanatciIslemleri() { frmAnaForm = this };
            this.Hide();
            formsanatc.ShowDialog();
        }

        /// <summary>
        /// Same hide-then-modal pattern for the business partner screen.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e) //iş ortaklarının olduğu yer
        {
            IsOrtaklari isort = new IsOrtaklari() { frmAnaForm = this };
            this.Hide();
            isort.ShowDialog();
        }

        /// <summary>
        /// Same hide-then-modal pattern for the about screen.
        /// </summary>
        private void simpleButton6_Click(object sender, EventArgs e) //hakkında kısmı
        {
            Hakkinda hakform = new Hakkinda() { frmAnaForm = this };
            this.Hide();
            hakform.ShowDialog();
        }

        /// <summary>
        /// Same hide-then-modal pattern for the settings screen.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e) //ayarlar kısmı
        {
            Ayarlar ayarform = new Ayarlar() { frmAnaForm = this };
            this.Hide();
            ayarform.ShowDialog();
        }

        /// <summary>
        /// On close: mark the machine offline if WinINet reports a connection, start the backup
        /// executable only if the database file exists, and delete the version and license-fee
        /// files unless guncelleniyor was set.
        /// </summary>
        private void AnaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (onlinedurum())
            {
                onlinecikis();
            }
            if (File.Exists(@"C:\Ajans Takip Programi\AjansTakipDB.db"))
            {
                // process4 starts the backup executable only when the SQLite database file is
                // present.
                process4.Start();
            }
            else
            {
                MessageBox.Show("Veritabanı dosyası bulunamadı...");
            }
            // Skipped when guncelleniyor was set, so the files survive for the updater that was
            // launched.
            if (guncelleniyor == 0)
            {
                Surumbilgilerisil();
                LisansUcretibilgilerisil();
            }
        }

        /// <summary>
        /// Opens the license dialog modally without hiding this form, unlike the other buttons.
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e) //lisans inceleme
        {
            LisansSon frm = new LisansSon(); // Lisans Son
            frm.ShowDialog();

        }

        /// <summary>
        /// Same hide-then-modal pattern for the reports screen.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Raporlar raporform = new Raporlar() { frmAnaForm = this };
            this.Hide();
            raporform.ShowDialog();
        }

    }
}
