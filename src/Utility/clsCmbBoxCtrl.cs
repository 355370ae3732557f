/*
 * Right-aligns the text of every combo box in a control tree. It walks the controls recursively,
 * asks Windows for each combo box's edit child through GetComboBoxInfo, and adds the right-align
 * bit to that edit window's style.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Utility
{
    public class clsCmbBoxCtrl
    {
        [DllImport("user32.dll")]
        static extern bool GetComboBoxInfo(IntPtr hwindCombo, ComboBoxInfo cbi);

        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        const int GWL_STYLE = -16;
        const int ES_RIGHT = 0x0002;

        static void SetRightAlign(ComboBox combo)
        {
            // コンボボックスからComboBoxInfo構造体を取得する
            ComboBoxInfo cbi = new ComboBoxInfo();
            // Reading combo.Handle creates the window if it does not exist yet; the method returns
            // silently if the call fails or the combo has no edit box.
            if (GetComboBoxInfo(combo.Handle, cbi) == false) return;

            // エディタボックスが無かったら終了する
            if (cbi.EditBoxHandle == IntPtr.Zero) return;

            int style = GetWindowLong(cbi.EditBoxHandle, GWL_STYLE);
            // ORs in 0x0002, the same value as ES_RIGHT, and keeps the existing style bits.
            SetWindowLong(cbi.EditBoxHandle, GWL_STYLE, style | 0x0002);
        }

        /// <summary>
        /// Declared as a class so it is passed to GetComboBoxInfo by reference; the field order
        /// mirrors COMBOBOXINFO, and Size must hold the byte count before the call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private class ComboBoxInfo
        {
            public int Size;
            public Rectangle RectItem;
            public Rectangle RectButton;
            public int ButtonState;
            public IntPtr ComboBoxHandle;
            public IntPtr EditBoxHandle;
            public IntPtr ListBoxHandle;

            public ComboBoxInfo()
            {
                this.Size = Marshal.SizeOf(this);
            }
        }

        /// <summary>
        /// 
        /// 使い方：フォームやパネルのデザインファイルのInitializeComponent()内で呼び出し。
        /// InitializeComponent();
        /// Utility.clsCmbBoxCtrl.SetComboTextAlignRight(this.Controls);
        /// 
        /// </summary>
        /// <param name="controls"></param>
        public static void SetComboTextAlignRight(Control.ControlCollection controls)
        {
            foreach (Control ctrl in controls)
            {
                if (ctrl is ComboBox)
                {
                    SetRightAlign((ComboBox)ctrl);
                }
                // Recursion reaches combo boxes nested inside panels and other containers.
                if (ctrl.Controls != null)
                {
                    SetComboTextAlignRight(ctrl.Controls);
                }
            }
        }
    }
}
