// Stand-in for Adobe Reader's ActiveX PDF control (AxAcroPDFLib.AxAcroPDF), which needs Windows and COM.
// It does not render the PDF: LoadFile only opens the file and shows its name in the control.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Control
    {
        public bool LoadFile(string fileName)
        {
            try
            {
                File.OpenRead(fileName).Dispose();
            }
            catch (Exception)
            {
                Text = "";
                return false;
            }
            Text = Path.GetFullPath(fileName);
            Invalidate();
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(10, 10), ForeColor);
        }
    }
}
