using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CALRENIX.HealthHistory.BusinessService;

namespace CALRENIX.HealthHistory.Forms
{
	/// <summary>
	/// The graphic report: the family chart that ChartGenerator draws from the user's data and
	/// the reference data.
	/// </summary>
	public class GraphicsReportForm : BaseForm
	{
		private System.Windows.Forms.Panel pnlReport;
		private System.Windows.Forms.PictureBox pbxChart;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GraphicsReportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (pbxChart.Image != null)
				{
					pbxChart.Image.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlReport = new System.Windows.Forms.Panel();
			this.pbxChart = new System.Windows.Forms.PictureBox();
			this.pnlReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlReport
			// 
			this.pnlReport.AutoScroll = true;
			this.pnlReport.Controls.Add(this.pbxChart);
			this.pnlReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlReport.Location = new System.Drawing.Point(0, 0);
			this.pnlReport.Name = "pnlReport";
			this.pnlReport.Size = new System.Drawing.Size(515, 480);
			this.pnlReport.TabIndex = 0;
			// 
			// pbxChart
			// 
			this.pbxChart.Location = new System.Drawing.Point(0, 0);
			this.pbxChart.Name = "pbxChart";
			this.pbxChart.Size = new System.Drawing.Size(100, 50);
			this.pbxChart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbxChart.TabIndex = 0;
			this.pbxChart.TabStop = false;
			// 
			// GraphicsReportForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(515, 480);
			this.Controls.Add(this.pnlReport);
			this.Name = "GraphicsReportForm";
			this.Text = "GraphicsReportForm";
			this.Load += new System.EventHandler(this.GraphicsReportForm_Load);
			this.pnlReport.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void GraphicsReportForm_Load(object sender, System.EventArgs e)
		{
			DataSet reportData = UserData.Copy();
			reportData.Merge(RefData);
			pbxChart.Image = new ChartGenerator().GenerateChart(reportData);
		}

		/// <summary>
		/// Prints the chart on one landscape page, scaled to fit the margins.
		/// </summary>
		public override void ProcessPrint()
		{
			PrintDocument document = new PrintDocument();
			document.DefaultPageSettings.Landscape = true;
			document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
			document.Print();
		}

		private void document_PrintPage(object sender, PrintPageEventArgs e)
		{
			Image chart = pbxChart.Image;
			float scale = Math.Min(e.MarginBounds.Width / (float)chart.Width, e.MarginBounds.Height / (float)chart.Height);
			e.Graphics.DrawImage(chart, e.MarginBounds.X, e.MarginBounds.Y, chart.Width * scale, chart.Height * scale);
		}
	}
}
