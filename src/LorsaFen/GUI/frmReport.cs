/*
 * Shows a Crystal report in a window that the viewer fills completely. The form builds its only
 * control in code, and SetReportSource hands it the report to display.
 */
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Cua so xem bao cao (in an)
    /// </summary>
    public class frmReport : Form
    {
        private CrystalReportViewer crystalReportViewer;

        public frmReport()
        {
            this.crystalReportViewer = new CrystalReportViewer();
            this.crystalReportViewer.Name = "crystalReportViewer";
            this.crystalReportViewer.Dock = DockStyle.Fill;
            this.Controls.Add(this.crystalReportViewer);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterScreen;
            // The window opens maximized, so the 900x600 client size only applies once it is
            // restored.
            this.WindowState = FormWindowState.Maximized;
            this.Text = "Xem báo cáo";
        }

        public void SetReportSource(ReportDocument report)
        {
            this.crystalReportViewer.ReportSource = report;
        }
    }
}
