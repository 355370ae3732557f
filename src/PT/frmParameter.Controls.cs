/*
 * Owner-draws the parameter combo boxes with right- and bottom-aligned item text, and turns a
 * common-item combo value of zero into "OFF" when focus leaves it.
 */
namespace PT
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class frmParameter
    {
        private void cmb_DrawItem(object sender, DrawItemEventArgs e)
        {
            var cmb = sender as ComboBox;
            if (cmb != null)
            {
                e.DrawBackground();

                if (e.Index >= 0)
                {
                    var sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Far;
                    sf.Alignment = StringAlignment.Far;
                    Brush brs = new SolidBrush(cmb.ForeColor);
                    // brsOwn keeps the brush created here so it can be disposed even after brs is
                    // swapped for the shared system brush, which must not be disposed.
                    Brush brsOwn = brs;
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        brs = SystemBrushes.HighlightText;

                    e.Graphics.DrawString(cmb.Items[e.Index].ToString(), cmb.Font, brs, e.Bounds, sf);
                    brsOwn.Dispose();
                    sf.Dispose();
                }
            }
        }

        private void cmbCommon_Leave(object sender, EventArgs e)
        {
            var cmb = (ComboBox)sender;
            try
            {
                // Text that fails to parse, such as "OFF" or blank, is left unchanged by the empty
                // catch, while "0" or "0.0" becomes "OFF".
                if (double.Parse(cmb.Text) == 0)
                {
                    cmb.Text = "OFF";
                }
            }
            catch
            {
            }
        }
    }
}
