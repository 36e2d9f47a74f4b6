using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace StaManager
{
	[DesignerGenerated()]
	public partial class MainForm : System.Windows.Forms.Form
	{
		//Form remplace la méthode Dispose pour nettoyer la liste des composants.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Requis par le Concepteur Windows Form
		private System.ComponentModel.IContainer components;

		//REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
		//Elle peut être modifiée en utilisant le Concepteur Windows Form.  
		//Ne la modifiez pas en utilisant l'éditeur de code.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.mailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.showLogFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AxMap1 = new AxMapWinGIS.AxMap();
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addStationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.button1 = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.statusStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.AxMap1).BeginInit();
			this.ContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			//statusStrip1
			//
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ToolStripStatusLabel1, this.toolStripProgressBar1 });
			this.statusStrip1.Location = new System.Drawing.Point(0, 483);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(908, 22);
			this.statusStrip1.TabIndex = 0;
			this.statusStrip1.Text = "statusStrip1";
			//
			//ToolStripStatusLabel1
			//
			this.ToolStripStatusLabel1.AutoSize = false;
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			this.ToolStripStatusLabel1.Size = new System.Drawing.Size(200, 17);
			this.ToolStripStatusLabel1.Text = "Testing Station : ";
			this.ToolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//toolStripProgressBar1
			//
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
			//
			//toolStrip1
			//
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(908, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			//
			//menuStrip1
			//
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.stationsToolStripMenuItem, this.aboutToolStripMenuItem });
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(908, 24);
			this.menuStrip1.TabIndex = 2;
			this.menuStrip1.Text = "menuStrip1";
			//
			//toolStripMenuItem1
			//
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.configureToolStripMenuItem, this.toolStripSeparator1, this.showLogFileToolStripMenuItem, this.toolStripSeparator2, this.exitToolStripMenuItem });
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(42, 20);
			this.toolStripMenuItem1.Text = "Files";
			//
			//configureToolStripMenuItem
			//
			this.configureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem3, this.mailToolStripMenuItem, this.sMSToolStripMenuItem });
			this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
			this.configureToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.configureToolStripMenuItem.Text = "Configure";
			//
			//toolStripMenuItem3
			//
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(114, 22);
			this.toolStripMenuItem3.Text = "Generic";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3Click);
			//
			//mailToolStripMenuItem
			//
			this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
			this.mailToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.mailToolStripMenuItem.Text = "Mail";
			this.mailToolStripMenuItem.Click += new System.EventHandler(this.MailToolStripMenuItemClick);
			//
			//sMSToolStripMenuItem
			//
			this.sMSToolStripMenuItem.Enabled = false;
			this.sMSToolStripMenuItem.Name = "sMSToolStripMenuItem";
			this.sMSToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.sMSToolStripMenuItem.Text = "SMS";
			//
			//toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(142, 6);
			//
			//showLogFileToolStripMenuItem
			//
			this.showLogFileToolStripMenuItem.Name = "showLogFileToolStripMenuItem";
			this.showLogFileToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.showLogFileToolStripMenuItem.Text = "Show Log file";
			this.showLogFileToolStripMenuItem.Click += new System.EventHandler(this.ShowLogFileToolStripMenuItemClick);
			//
			//toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
			//
			//exitToolStripMenuItem
			//
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
			//
			//stationsToolStripMenuItem
			//
			this.stationsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addToolStripMenuItem, this.editToolStripMenuItem, this.removeToolStripMenuItem });
			this.stationsToolStripMenuItem.Name = "stationsToolStripMenuItem";
			this.stationsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.stationsToolStripMenuItem.Text = "Stations";
			//
			//addToolStripMenuItem
			//
			this.addToolStripMenuItem.Name = "addToolStripMenuItem";
			this.addToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.addToolStripMenuItem.Text = "Add";
			this.addToolStripMenuItem.Click += new System.EventHandler(this.AddToolStripMenuItemClick);
			//
			//editToolStripMenuItem
			//
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.editToolStripMenuItem.Text = "Edit";
			this.editToolStripMenuItem.Click += new System.EventHandler(this.EditToolStripMenuItemClick);
			//
			//removeToolStripMenuItem
			//
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
			this.removeToolStripMenuItem.Text = "Remove";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.RemoveToolStripMenuItemClick);
			//
			//aboutToolStripMenuItem
			//
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
			//
			//AxMap1
			//
			this.AxMap1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.AxMap1.Enabled = true;
			this.AxMap1.Location = new System.Drawing.Point(322, 52);
			this.AxMap1.Name = "AxMap1";
			this.AxMap1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("AxMap1.OcxState");
			this.AxMap1.Size = new System.Drawing.Size(574, 417);
			this.AxMap1.TabIndex = 5;
			//
			//ContextMenuStrip1
			//
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addStationToolStripMenuItem, this.removeSelectedToolStripMenuItem, this.toolStripMenuItem2 });
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.ContextMenuStrip1.Size = new System.Drawing.Size(165, 70);
			//
			//addStationToolStripMenuItem
			//
			this.addStationToolStripMenuItem.Name = "addStationToolStripMenuItem";
			this.addStationToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.addStationToolStripMenuItem.Text = "Add Station";
			this.addStationToolStripMenuItem.Click += new System.EventHandler(this.AddStationToolStripMenuItemClick);
			//
			//removeSelectedToolStripMenuItem
			//
			this.removeSelectedToolStripMenuItem.Name = "removeSelectedToolStripMenuItem";
			this.removeSelectedToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.removeSelectedToolStripMenuItem.Text = "Remove Selected";
			this.removeSelectedToolStripMenuItem.Click += new System.EventHandler(this.RemoveSelectedToolStripMenuItemClick);
			//
			//toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(164, 22);
			this.toolStripMenuItem2.Text = "Edit Station";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2Click);
			//
			//ListView1
			//
			this.ListView1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4 });
			this.ListView1.HideSelection = false;
			this.ListView1.Location = new System.Drawing.Point(12, 52);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(272, 239);
			this.ListView1.TabIndex = 6;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListView1MouseDown);
			//
			//columnHeader1
			//
			this.columnHeader1.Text = "Station";
			//
			//columnHeader2
			//
			this.columnHeader2.Text = "Status";
			//
			//columnHeader3
			//
			this.columnHeader3.Text = "Last Check";
			//
			//columnHeader4
			//
			this.columnHeader4.Text = "Connected";
			//
			//button1
			//
			this.button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.button1.Location = new System.Drawing.Point(183, 297);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(101, 38);
			this.button1.TabIndex = 7;
			this.button1.Text = "Start";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.Button1Click);
			//
			//timer1
			//
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			//
			//MainForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(908, 505);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.AxMap1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.Text = "StaManager";
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.AxMap1).EndInit();
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem sMSToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stationsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ToolStripMenuItem removeSelectedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addStationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem showLogFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		internal virtual AxMapWinGIS.AxMap AxMap1 {
			get { return _AxMap1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _AxMap1 = value; }
		}
		private AxMapWinGIS.AxMap _AxMap1;
		internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1 {
			get { return _ToolStripStatusLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ToolStripStatusLabel1 = value; }
		}
		private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
		internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip1 {
			get { return _ContextMenuStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ContextMenuStrip1 = value; }
		}
		private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
		internal virtual System.Windows.Forms.ListView ListView1 {
			get { return _ListView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ListView1 = value; }
		}
		private System.Windows.Forms.ListView _ListView1;
	}
}
