/*
 * Edits the parameters of an IV unit: four torque groups of nine values each and four common
 * values, read from and written to the unit through clsBoardCommunication. SetBoardCom must be
 * called before the form is shown, because frmParameter2_Shown uses the link to request the
 * register reads, and the replies come back through OnDataReadEvent and OnDataReadEvent2. Those
 * callbacks rescale the raw strings and fill the controls by position in lstlstTargetCtrl, the
 * grouping the constructor builds right after InitializeComponent creates the controls. User edits
 * tick the matching group check box unless m_ReadData is set. btnWrite_Click validates the ticked
 * groups, sends one WriteData per non-blank field and counts the replies in WriteCnt; after the
 * last success it reads everything back. SetLoadFactor turns each torque percentage into an output
 * torque using the rated torque, and every board callback moves its work onto the UI thread with
 * BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ICSharpCode.SharpZipLib.Zip;
using RS485_Sample.ThreadClass;

namespace PT
{
    /// <summary>
    /// The fields are parallel lookup tables over the same controls. The constructor links them by
    /// position, the event regions read and write through them, and the last region builds the
    /// layout the constructor depends on.
    /// </summary>
    public class frmParameter2 : Form
    {
        #region 変数・定数

        /// <summary>
        /// Set only by SetBoardCom. frmParameter2_Shown, the read and write callbacks and the power
        /// and torque helpers use it without a null test, while SetLoadFactor and mstParaAcc_Click
        /// test for null first.
        /// </summary>
        clsBoardCommunication m_BoardCom = null;

        /// <summary>
        /// Each array is indexed by torque group number minus one. btnReadInitData_Click fills the
        /// defaults through them.
        /// </summary>
        ComboBox[] MaxBoxesA;    // トルク設定1の上限値A.となどまとめる用
        ComboBox[] MaxBoxesB;
        ComboBox[] MinBoxesA;
        ComboBox[] MinBoxesB;
        /// <summary>
        /// StartBoxes and the four Shock arrays hold text boxes, not combos, so a read never shows
        /// "OFF" in them, and validation gives them no OFF exception.
        /// </summary>
        TextBox[] StartBoxes;
        TextBox[] ShockMaxA;
        TextBox[] ShockMaxB;
        TextBox[] ShockMinA;
        TextBox[] ShockMinB;


        /// <summary>
        /// Data names passed to WriteData. Entry i must match the i-th control of each torque group
        /// and PrmMax[i] and PrmMin[i].
        /// </summary>
        string[] strPrm = { "出力トルク上限A", "出力トルク上限B", "出力トルク下限A", "出力トルク下限B",
            "ｽﾀｰﾄﾀｲﾑ", "ｼｮｯｸﾀｲﾑ(トルク上限A)", "ｼｮｯｸﾀｲﾑ(トルク上限B)", "ｼｮｯｸﾀｲﾑ(トルク下限A)", "ｼｮｯｸﾀｲﾑ(トルク下限B)" };

        /// <summary>
        /// The order must match group 4 of lstlstTargetCtrl and CommonMax and CommonMin.
        /// </summary>
        string[] strCommon = { "過熱閾値", "過衝撃閾値", "ログ取得間隔", "自動復帰時間" };

        /// <summary>
        /// Ranges by strPrm index: torque limits 0-200, start time 0.1-30, shock times 0-30.
        /// </summary>
        double[] PrmMax = { 200, 200, 200, 200, 30, 30, 30, 30, 30 };
        double[] PrmMin = { 0, 0, 0, 0, 0.1, 0, 0, 0, 0 };
        /// <summary>
        /// Ranges by strCommon index: 0-100, 0-150, 0.1-10, 0-300.
        /// </summary>
        double[] CommonMax = { 100, 150, 10, 300 };
        double[] CommonMin = { 0, 0, 0.1, 0 };


        // 入力箇所をくくって選択
        List<List<Control>> lstlstTargetCtrl = new List<List<Control>>();
        /// <summary>
        /// While true, text changes made by code do not tick the group check boxes. It starts true
        /// so that setting up the controls does not tick them.
        /// </summary>
        bool m_ReadData = true;

        /// <summary>
        /// -1 when idle. During a write it holds the number of callbacks still outstanding.
        /// </summary>
        int WriteCnt = -1;

        #endregion
        #region 初期化

        /// <summary>
        /// InitializeComponent has to run first, because everything below stores references to the
        /// controls it creates and copies the label texts it sets. The result is seven groups in
        /// lstlstTargetCtrl: 0-3 torque, 4 common, 5 the button and 6 the acceleration and DIP
        /// switch display. The read, write and validation code address them by these fixed numbers.
        /// </summary>
        public frmParameter2()
        {
            InitializeComponent();

            // These arrays give a second, per-kind view of the same controls, indexed by group, so
            // btnReadInitData_Click can fill each kind with one loop over 0-3.
            MaxBoxesA = new ComboBox[4];
            MaxBoxesA[0] = cmbMaxA1T;
            MaxBoxesA[1] = cmbMaxA2T;
            MaxBoxesA[2] = cmbMaxA3T;
            MaxBoxesA[3] = cmbMaxA4T;
            MaxBoxesB = new ComboBox[4];
            MaxBoxesB[0] = cmbMaxB1T;
            MaxBoxesB[1] = cmbMaxB2T;
            MaxBoxesB[2] = cmbMaxB3T;
            MaxBoxesB[3] = cmbMaxB4T;
            MinBoxesA = new ComboBox[4];
            MinBoxesA[0] = cmbMinA1T;
            MinBoxesA[1] = cmbMinA2T;
            MinBoxesA[2] = cmbMinA3T;
            MinBoxesA[3] = cmbMinA4T;
            MinBoxesB = new ComboBox[4];
            MinBoxesB[0] = cmbMinB1T;
            MinBoxesB[1] = cmbMinB2T;
            MinBoxesB[2] = cmbMinB3T;
            MinBoxesB[3] = cmbMinB4T;
            StartBoxes = new TextBox[4];
            StartBoxes[0] = txtStartTime1;
            StartBoxes[1] = txtStartTime2;
            StartBoxes[2] = txtStartTime3;
            StartBoxes[3] = txtStartTime4;
            ShockMaxA = new TextBox[4];
            ShockMaxA[0] = txtShockMaxA1;
            ShockMaxA[1] = txtShockMaxA2;
            ShockMaxA[2] = txtShockMaxA3;
            ShockMaxA[3] = txtShockMaxA4;
            ShockMaxB = new TextBox[4];
            ShockMaxB[0] = txtShockMaxB1;
            ShockMaxB[1] = txtShockMaxB2;
            ShockMaxB[2] = txtShockMaxB3;
            ShockMaxB[3] = txtShockMaxB4;
            ShockMinA = new TextBox[4];
            ShockMinA[0] = txtShockMinA1;
            ShockMinA[1] = txtShockMinA2;
            ShockMinA[2] = txtShockMinA3;
            ShockMinA[3] = txtShockMinA4;
            ShockMinB = new TextBox[4];
            ShockMinB[0] = txtShockMinB1;
            ShockMinB[1] = txtShockMinB2;
            ShockMinB[2] = txtShockMinB3;
            ShockMinB[3] = txtShockMinB4;


            #region 入力可能箇所をくくっていく

            #region トルク設定

            // トルク設定１～４
            lstlstTargetCtrl.Add(new List<Control>());
            // The four torque lists follow. Index 0 is torque group 1, which matches chkAllParm1
            // and write address 0x02, and so on up to index 3 with chkAllParm4 and 0x10.
            lstlstTargetCtrl.Add(new List<Control>());
            lstlstTargetCtrl.Add(new List<Control>());
            lstlstTargetCtrl.Add(new List<Control>());

            // Order within each torque group must match strPrm, PrmMax and PrmMin and the order of
            // read-back values, since all of these are matched by position.
            lstlstTargetCtrl[0].Add(cmbMaxA1T);
            // The label text becomes the field name shown in validation messages.
            cmbMaxA1T.Tag = lblMaxA1.Text;
            // In concrete terms the nine-control order is upper A, upper B, lower A, lower B
            // (combos), then the start time and the four shock times (text boxes).
            lstlstTargetCtrl[0].Add(cmbMaxB1T);
            cmbMaxB1T.Tag = lblMaxB1.Text;
            lstlstTargetCtrl[0].Add(cmbMinA1T);
            cmbMinA1T.Tag = lblMinA1.Text;
            lstlstTargetCtrl[0].Add(cmbMinB1T);
            cmbMinB1T.Tag = lblMinB1.Text;
            lstlstTargetCtrl[0].Add(txtStartTime1);
            txtStartTime1.Tag = lblStartTime1.Text;
            lstlstTargetCtrl[0].Add(txtShockMaxA1);
            txtShockMaxA1.Tag = lblShockMaxA1.Text;
            lstlstTargetCtrl[0].Add(txtShockMaxB1);
            txtShockMaxB1.Tag = lblShockMaxB1.Text;
            lstlstTargetCtrl[0].Add(txtShockMinA1);
            txtShockMinA1.Tag = lblShockMinA1.Text;
            lstlstTargetCtrl[0].Add(txtShockMinB1);
            txtShockMinB1.Tag = lblShockMinB1.Text;



            // Group 2 repeats the same nine-control order with the "2" controls. A slip in any
            // group would shift every later read-back index, because OnDataReadEvent counts idx
            // straight across the groups.
            lstlstTargetCtrl[1].Add(cmbMaxA2T);
            cmbMaxA2T.Tag = lblMaxA2.Text;
            lstlstTargetCtrl[1].Add(cmbMaxB2T);
            cmbMaxB2T.Tag = lblMaxB2.Text;
            lstlstTargetCtrl[1].Add(cmbMinA2T);
            cmbMinA2T.Tag = lblMinA2.Text;
            lstlstTargetCtrl[1].Add(cmbMinB2T);
            cmbMinB2T.Tag = lblMinB2.Text;
            lstlstTargetCtrl[1].Add(txtStartTime2);
            txtStartTime2.Tag = lblStartTime2.Text;
            lstlstTargetCtrl[1].Add(txtShockMaxA2);
            txtShockMaxA2.Tag = lblShockMaxA2.Text;
            lstlstTargetCtrl[1].Add(txtShockMaxB2);
            txtShockMaxB2.Tag = lblShockMaxB2.Text;
            lstlstTargetCtrl[1].Add(txtShockMinA2);
            txtShockMinA2.Tag = lblShockMinA2.Text;
            lstlstTargetCtrl[1].Add(txtShockMinB2);
            txtShockMinB2.Tag = lblShockMinB2.Text;




            // Group 3 takes read-back entries 18-26.
            lstlstTargetCtrl[2].Add(cmbMaxA3T);
            cmbMaxA3T.Tag = lblMaxA3.Text;
            lstlstTargetCtrl[2].Add(cmbMaxB3T);
            cmbMaxB3T.Tag = lblMaxB3.Text;
            lstlstTargetCtrl[2].Add(cmbMinA3T);
            cmbMinA3T.Tag = lblMinA3.Text;
            lstlstTargetCtrl[2].Add(cmbMinB3T);
            cmbMinB3T.Tag = lblMinB3.Text;
            lstlstTargetCtrl[2].Add(txtStartTime3);
            txtStartTime3.Tag = lblStartTime3.Text;
            lstlstTargetCtrl[2].Add(txtShockMaxA3);
            txtShockMaxA3.Tag = lblShockMaxA3.Text;
            lstlstTargetCtrl[2].Add(txtShockMaxB3);
            txtShockMaxB3.Tag = lblShockMaxB3.Text;
            lstlstTargetCtrl[2].Add(txtShockMinA3);
            txtShockMinA3.Tag = lblShockMinA3.Text;
            lstlstTargetCtrl[2].Add(txtShockMinB3);
            txtShockMinB3.Tag = lblShockMinB3.Text;




            // Group 4 takes read-back entries 27-35, directly before the common values.
            lstlstTargetCtrl[3].Add(cmbMaxA4T);
            cmbMaxA4T.Tag = lblMaxA4.Text;
            lstlstTargetCtrl[3].Add(cmbMaxB4T);
            cmbMaxB4T.Tag = lblMaxB4.Text;
            lstlstTargetCtrl[3].Add(cmbMinA4T);
            cmbMinA4T.Tag = lblMinA4.Text;
            lstlstTargetCtrl[3].Add(cmbMinB4T);
            cmbMinB4T.Tag = lblMinB4.Text;
            lstlstTargetCtrl[3].Add(txtStartTime4);
            txtStartTime4.Tag = lblStartTime4.Text;
            lstlstTargetCtrl[3].Add(txtShockMaxA4);
            txtShockMaxA4.Tag = lblShockMaxA4.Text;
            lstlstTargetCtrl[3].Add(txtShockMaxB4);
            txtShockMaxB4.Tag = lblShockMaxB4.Text;
            lstlstTargetCtrl[3].Add(txtShockMinA4);
            txtShockMinA4.Tag = lblShockMinA4.Text;
            lstlstTargetCtrl[3].Add(txtShockMinB4);
            txtShockMinB4.Tag = lblShockMinB4.Text;

            #endregion

            #region 共通設定

            // 共通設定
            lstlstTargetCtrl.Add(new List<Control>());

            // Group 4 order must match strCommon and lstData indices 36-39.
            lstlstTargetCtrl[4].Add(cmbOverHeat);
            // In read-back terms cmbOverHeat is entry 36, cmbOverImpact 37, txtLogInterval 38 and
            // cmbAutoRTime 39. This is why OnDataReadEvent inserts a decimal point at 37 and drops
            // a digit at 39.
            cmbOverHeat.Tag = lblOverHeat.Text;
            lstlstTargetCtrl[4].Add(cmbOverImpact);
            cmbOverImpact.Tag = lblOverImpact.Text;
            lstlstTargetCtrl[4].Add(txtLogInterval);
            txtLogInterval.Tag = lblLogInterval.Text;
            lstlstTargetCtrl[4].Add(cmbAutoRTime);
            cmbAutoRTime.Tag = lblAutoRTime.Text;
            #endregion

            #region 他パラメータ
            // その他パラメータ
            {
                // Group 5 holds only the button. Reading and writing skip it.
                lstlstTargetCtrl.Add(new List<Control>());
                // With the button at index 5, the acceleration group falls at index 6, the index
                // OnDataReadEvent2 starts from. OnDataReadEvent's Count - 2 bound leaves out both
                // trailing groups.
                lstlstTargetCtrl[5].Add(mstParaAcc);
            }
            #endregion

            #region IV加速度平均
            {
                // Group 6 is filled only by OnDataReadEvent2, and only for master login.
                lstlstTargetCtrl.Add(new List<Control>());
                // The order is X, Y, Z, then the DIP switch. The average reply fills positions 0-2
                // and the switch reply fills position 3, so each reply touches only its own boxes.
                lstlstTargetCtrl[6].Add(txtXave);
                txtXave.Tag = lblXave.Text;
                lstlstTargetCtrl[6].Add(txtYave);
                txtYave.Tag = lblYave.Text;
                lstlstTargetCtrl[6].Add(txtZave);
                txtZave.Tag = lblZave.Text;
                lstlstTargetCtrl[6].Add(txtDipSw);
                txtDipSw.Tag = lblDipSw.Text;
            }
            #endregion

            #endregion

            // Called last, once every combo exists somewhere in Controls.
            Utility.clsCmbBoxCtrl.SetComboTextAlignRight(Controls);
        }

        /// <summary>
        /// Must be called before the form is shown, because frmParameter2_Shown reads SlaveNo and
        /// LoginMode from the link straight away.
        /// </summary>
        public void SetBoardCom(clsBoardCommunication Com)
        {
            m_BoardCom = Com;
        }

        /// <summary>
        /// Display only. txtType is read-only and nothing in this form reads it back.
        /// </summary>
        public void SetType(string Type)
        {
            txtType.Text = Type;
        }
        /// <summary>
        /// Display only. The calculations take the reduction from m_BoardCom.Reduction, not from
        /// this box.
        /// </summary>
        public void SetReduction(string Reduction)
        {
            txtReduction.Text = Reduction;
        }
        public void SetPowerCycle(string PowerCycle)
        {
            txtRatedT.Text = PowerCycle;
        }
        /// <summary>
        /// Rated torque feeds SetLoadFactor. Output torques change only on the next recalculation.
        /// </summary>
        public void SetRatedTorque(string RatedTorque)
        {
            // Stored as text. SetLoadFactor parses it with float.Parse on every recalculation, so
            // a value that is not a number makes that recalculation throw.
            txtRatedT.Text = RatedTorque;
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// Only a combo box counts as OFF. Its text is trimmed and compared without regard to case.
        /// </summary>
        bool IsInputData_Off(Control ctrl)
        {
            // Case and surrounding spaces are ignored, so " off " and "Off" also match. A text box
            // holding "OFF" returns false, goes through the normal parse and is rejected as
            // invalid by the checks.
            if (ctrl is ComboBox && (ctrl as ComboBox).Text.ToUpper().Trim() == "OFF")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the nine controls of torque group nPrmIndex (0-3) against PrmMin and PrmMax by
        /// position. Blank or hidden controls are not checked. At the first bad field it focuses
        /// that field, shows a message and returns false.
        /// </summary>
        bool IsInputCheckOkSub(int nPrmIndex)
        {
            double d = 0;
            int off = 0;
            // i runs over strPrm's nine entries, so the group must hold at least nine controls.
            // PrmMax[i] and PrmMin[i] give the range of the i-th control.
            for (int i = 0; i < strPrm.Length; i++)
            {

                // Blank means empty after trimming. Hidden controls are skipped, so only visible,
                // filled fields can block a write.
                if (lstlstTargetCtrl[nPrmIndex][i].Text.Trim() != "" &&
                    lstlstTargetCtrl[nPrmIndex][i].Visible)
                {
                    if (IsInputData_Off(lstlstTargetCtrl[nPrmIndex][i]))
                    {
                        off = 1;
                    }
                    // "OFF" fails to parse. The flag lets it through and is then cleared so the
                    // next field is checked normally.
                    if (!double.TryParse(lstlstTargetCtrl[nPrmIndex][i].Text, out d))
                    {
                        if (off != 1)
                        {
                            lstlstTargetCtrl[nPrmIndex][i].Focus();
                            // Tag holds the label text set in the constructor. A control without a
                            // Tag would throw here instead of showing the message.
                            MessageBox.Show(lstlstTargetCtrl[nPrmIndex][i].Tag.ToString() + "に不正な値が入力されています。");
                            return false;
                        }
                        off = 0;
                    }
                    else if (PrmMax[i] < d || PrmMin[i] > d || double.IsNaN(d))
                    {
                        // Bounds are inclusive. For the start time (index 4), 0.1 and 30 both
                        // pass, while 0.05 lands here with a message quoting 0.1～30. NaN compares
                        // false against both bounds, which is why it needs its own test.
                        lstlstTargetCtrl[nPrmIndex][i].Focus();
                        MessageBox.Show(lstlstTargetCtrl[nPrmIndex][i].Tag.ToString()
                            + "は" + PrmMin[i].ToString() + "～" + PrmMax[i].ToString() + "の範囲で入力してください");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same rules for the four common controls in group 4, checked against CommonMin and
        /// CommonMax. For example, the log interval must lie within 0.1-10.
        /// </summary>
        bool IsInputCheckOkCommon()
        {
            double d = 0;
            // Index 4 is the common group. i indexes strCommon, CommonMax and CommonMin in step,
            // so these three must stay the same length and order as the group's controls.
            int nIndex = 4;
            int off = 0;
            for (int i = 0; i < strCommon.Length; i++)
            {

                if (lstlstTargetCtrl[nIndex][i].Text.Trim() != "" &&
                    lstlstTargetCtrl[nIndex][i].Visible)
                {
                    if (IsInputData_Off(lstlstTargetCtrl[nIndex][i]))
                    {
                        off = 1;
                    }
                    if (!double.TryParse(lstlstTargetCtrl[nIndex][i].Text, out d))
                    {
                        if (off != 1)
                        {
                            lstlstTargetCtrl[nIndex][i].Focus();
                            MessageBox.Show(lstlstTargetCtrl[nIndex][i].Tag.ToString() + "に不正な値が入力されています。");
                            return false;
                        }
                        off = 0;
                    }
                    else if (CommonMax[i] < d || CommonMin[i] > d || double.IsNaN(d))
                    {
                        // For example, an over-impact value of 200 is above CommonMax[1] = 150, so
                        // it stops the write here with the 0～150 range in the message.
                        lstlstTargetCtrl[nIndex][i].Focus();
                        MessageBox.Show(lstlstTargetCtrl[nIndex][i].Tag.ToString()
                            + "は" + CommonMin[i].ToString() + "～" + CommonMax[i].ToString() + "の範囲で入力してください");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Validates the ticked groups in order 1-4, then common. The first rejection stops the
        /// whole write before anything is sent.
        /// </summary>
        bool IsInputCheckOk()
        {
            // A group is examined only when its check box is ticked, so bad text in an unticked
            // group does not block writing the others.
            if (chkAllParm1.Checked)
            {
                if (!IsInputCheckOkSub(0)) return false;
                // This runs after the range check, which allows up to 200. A limit above 100 needs
                // an explicit Yes. Any other answer refocuses the box and aborts the write.
                if (!IsInputData_Off(cmbMaxA1T))
                {
                    // double.Parse depends on IsInputCheckOkSub having accepted the same text, and
                    // "OFF" is excluded by the test above. For example, 120 passes the 0-200 range
                    // and then raises this prompt, while 100 does not.
                    if ((cmbMaxA1T.Text != "") && (100.0 < double.Parse(cmbMaxA1T.Text)))
                    {
                        if (MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxA1T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMaxB1T))
                {
                    if ((cmbMaxB1T.Text != "") && (100.0 < double.Parse(cmbMaxB1T.Text)))
                    {
                        if (MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxB1T.Focus();
                            return false;
                        }

                    }
                }
                // Lower limits get the same over-100 prompt as upper limits, with their own
                // message text.
                if (!IsInputData_Off(cmbMinA1T))
                {
                    if ((cmbMinA1T.Text != "") && (100.0 < double.Parse(cmbMinA1T.Text)))
                    {
                        if (MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinA1T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMinB1T))
                {
                    if ((cmbMinB1T.Text != "") && (100.0 < double.Parse(cmbMinB1T.Text)))
                    {
                        if (MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinB1T.Focus();
                            return false;
                        }
                    }
                }
            }
            // Groups 2-4 repeat the group 1 sequence with their own combos. A No in any group
            // returns at once, so later groups are not checked or prompted.
            if (chkAllParm2.Checked)
            {
                if (!IsInputCheckOkSub(1)) return false;
                if (!IsInputData_Off(cmbMaxA2T))
                {
                    if ((cmbMaxA2T.Text != "") && (100.0 < double.Parse(cmbMaxA2T.Text)))
                    {
                        if (MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxA2T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMaxB2T))
                {
                    if ((cmbMaxB2T.Text != "") && (100.0 < double.Parse(cmbMaxB2T.Text)))
                    {
                        if (MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxB2T.Focus();
                            return false;
                        }

                    }
                }
                if (!IsInputData_Off(cmbMinA2T))
                {
                    if ((cmbMinA2T.Text != "") && (100.0 < double.Parse(cmbMinA2T.Text)))
                    {
                        if (MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinA2T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMinB2T))
                {
                    if ((cmbMinB2T.Text != "") && (100.0 < double.Parse(cmbMinB2T.Text)))
                    {
                        if (MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinB2T.Focus();
                            return false;
                        }
                    }
                }
            }
            if (chkAllParm3.Checked)
            {
                if (!IsInputCheckOkSub(2)) return false;
                if (!IsInputData_Off(cmbMaxA3T))
                {
                    if ((cmbMaxA3T.Text != "") && (100.0 < double.Parse(cmbMaxA3T.Text)))
                    {
                        if (MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxA3T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMaxB3T))
                {
                    if ((cmbMaxB3T.Text != "") && (100.0 < double.Parse(cmbMaxB3T.Text)))
                    {
                        if (MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxB3T.Focus();
                            return false;
                        }

                    }
                }
                if (!IsInputData_Off(cmbMinA3T))
                {
                    if ((cmbMinA3T.Text != "") && (100.0 < double.Parse(cmbMinA3T.Text)))
                    {
                        if (MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinA3T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMinB3T))
                {
                    if ((cmbMinB3T.Text != "") && (100.0 < double.Parse(cmbMinB3T.Text)))
                    {
                        if (MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinB3T.Focus();
                            return false;
                        }
                    }
                }
            }
            if (chkAllParm4.Checked)
            {
                if (!IsInputCheckOkSub(3)) return false;
                if (!IsInputData_Off(cmbMaxA4T))
                {
                    if ((cmbMaxA4T.Text != "") && (100.0 < double.Parse(cmbMaxA4T.Text)))
                    {
                        if (MessageBox.Show("上限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxA4T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMaxB4T))
                {
                    if ((cmbMaxB4T.Text != "") && (100.0 < double.Parse(cmbMaxB4T.Text)))
                    {
                        if (MessageBox.Show("上限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMaxB4T.Focus();
                            return false;
                        }

                    }
                }
                if (!IsInputData_Off(cmbMinA4T))
                {
                    if ((cmbMinA4T.Text != "") && (100.0 < double.Parse(cmbMinA4T.Text)))
                    {
                        if (MessageBox.Show("下限値Aの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinA4T.Focus();
                            return false;
                        }
                    }
                }
                if (!IsInputData_Off(cmbMinB4T))
                {
                    if ((cmbMinB4T.Text != "") && (100.0 < double.Parse(cmbMinB4T.Text)))
                    {
                        if (MessageBox.Show("下限値Bの設定負荷率が１００％を超えています。書き込んでよろしいでしょうか？", "警告",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            cmbMinB4T.Focus();
                            return false;
                        }
                    }
                }
            }

            // Common values get only the range check and no over-100 prompt.
            if (chkCommonPrm.Checked)
            {
                if (!IsInputCheckOkCommon())
                {
                    return false;
                }
            }

            // true also covers the case where no group is ticked. btnWrite_Click then queues
            // nothing and reports that there is nothing to write.
            return true;
        }
        #endregion

        #region イベント

        #region 書込
        /// <summary>
        /// Writes are queued in group order 1-4, then common. OnDataWriteEvent hands its work to
        /// this thread with BeginInvoke, so that work runs after this handler returns, by which
        /// time WriteCnt holds the full count queued here.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Starts the count for this click at zero; -1 is the idle value. If validation rejects
            // the input, nothing is sent and the count stays at zero.
            WriteCnt = 0;
            if (!IsInputCheckOk()) return;

            double d;
            if (chkAllParm1.Checked)
            {
                // strPrm.Length * 1 is nine. i picks both the control and its data name, so the
                // two lists stay aligned by position.
                for (int i = 0; i < strPrm.Length * 1; i++)
                {
                    // Blank fields are neither sent nor counted, so a ticked group with every
                    // field empty adds nothing.
                    if (lstlstTargetCtrl[0][i].Text.Trim() != "")
                    {
                        WriteCnt++;

                        // Indices 0-3 are the four torque limits. Fractions are cut off both in
                        // the box and in what is sent, so "85.7" is sent as "85". "OFF" does not
                        // parse, leaves d at 0 and is sent as the text "OFF".
                        if (i == 0 || i == 1 || i == 2 ||
                            i == 3)
                        {
                            double.TryParse(lstlstTargetCtrl[0][i].Text, out d);
                            if (d - Math.Truncate(d) != 0)
                            {
                                // Assigning Text raises txt_TextChanged, which ticks this group's
                                // check box. The box is already ticked here, so nothing visible
                                // changes apart from the digits.
                                lstlstTargetCtrl[0][i].Text = Math.Truncate(d).ToString();
                            }
                        }
                        // Each torque group passes its own first argument (0x02, 0x04, 0x08,
                        // 0x10). The data name is taken from strPrm at the same index as the
                        // control.
                        m_BoardCom.WriteData(0x02, strPrm[i], lstlstTargetCtrl[0][i].Text, OnDataWriteEvent);
                    }
                }
            }

            // Group 2 goes to address 0x04. Otherwise the loop is the same as group 1, including
            // the cut of fractions on the four torque limits.
            if (chkAllParm2.Checked)
            {
                for (int i = 0; i < strPrm.Length * 1; i++)
                {
                    if (lstlstTargetCtrl[1][i].Text.Trim() != "")
                    {
                        WriteCnt++;
                        if (i == 0 || i == 1 || i == 2 ||
                            i == 3)
                        {
                            double.TryParse(lstlstTargetCtrl[1][i].Text, out d);
                            if (d - Math.Truncate(d) != 0)
                            {
                                lstlstTargetCtrl[1][i].Text = Math.Truncate(d).ToString();
                            }
                        }
                        m_BoardCom.WriteData(0x04, strPrm[i], lstlstTargetCtrl[1][i].Text, OnDataWriteEvent);
                    }
                }
            }
            // Group 3 goes to address 0x08.
            if (chkAllParm3.Checked)
            {
                for (int i = 0; i < strPrm.Length * 1; i++)
                {
                    if (lstlstTargetCtrl[2][i].Text.Trim() != "")
                    {
                        WriteCnt++;
                        if (i == 0 || i == 1 || i == 2 ||
                            i == 3)
                        {
                            double.TryParse(lstlstTargetCtrl[2][i].Text, out d);
                            if (d - Math.Truncate(d) != 0)
                            {
                                lstlstTargetCtrl[2][i].Text = Math.Truncate(d).ToString();
                            }
                        }
                        m_BoardCom.WriteData(0x08, strPrm[i], lstlstTargetCtrl[2][i].Text, OnDataWriteEvent);
                    }
                }
            }
            // Group 4 goes to address 0x10.
            if (chkAllParm4.Checked)
            {
                for (int i = 0; i < strPrm.Length * 1; i++)
                {
                    if (lstlstTargetCtrl[3][i].Text.Trim() != "")
                    {
                        WriteCnt++;
                        if (i == 0 || i == 1 || i == 2 ||
                            i == 3)
                        {
                            double.TryParse(lstlstTargetCtrl[3][i].Text, out d);
                            if (d - Math.Truncate(d) != 0)
                            {
                                lstlstTargetCtrl[3][i].Text = Math.Truncate(d).ToString(); ;
                            }
                        }
                        m_BoardCom.WriteData(0x10, strPrm[i], lstlstTargetCtrl[3][i].Text, OnDataWriteEvent);
                    }
                }
            }
            // Common values go to address 0x01 under the strCommon names, with no fraction cut, so
            // a log interval of "0.5" is sent as typed.
            if (chkCommonPrm.Checked)
            {
                for (int i = 0; i < strCommon.Length; i++)
                {
                    if (lstlstTargetCtrl[4][i].Text.Trim() != "")
                    {
                        WriteCnt++;
                        if (IsInputData_Off(lstlstTargetCtrl[4][i]))
                        {
                            // A common combo showing "OFF" is sent as "0", unlike the torque
                            // combos, which send the text "OFF".
                            m_BoardCom.WriteData(0x01, strCommon[i], "0", OnDataWriteEvent);
                        }
                        else
                        {
                            m_BoardCom.WriteData(0x01, strCommon[i], lstlstTargetCtrl[4][i].Text, OnDataWriteEvent);
                        }
                    }
                }
            }

            // No write was queued, because every ticked group was blank or no group was ticked.
            if (WriteCnt == 0)
            {
                // The counter stays at 0 here, not at the idle -1, because no write callback will
                // arrive for this click.
                MessageBox.Show("書き込むデータがありません。");
            }
        }

        /// <summary>
        /// Called once per write. BeginInvoke moves the work to the UI thread, since it shows
        /// messages and changes WriteCnt.
        /// </summary>
        private void OnDataWriteEvent(string DataName, bool bResult, string ErrMsg)
        {
            // Success is decided only by whether ErrMsg is empty. Because the body is posted, the
            // message boxes open on the UI thread even when the board layer calls back from
            // another thread.
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (ErrMsg != "")
                    {
                        // A failure sets the count to zero. Later successes in the same batch then
                        // drive it negative, so the completion message and read-back do not
                        // follow.
                        WriteCnt = 0;
                        // Each failing reply in a batch shows its own message, because every
                        // failure resets the count to zero again.
                        MessageBox.Show("書き込みに失敗しました");
                    }
                    else
                    {

                        // The last success of the batch brings the count to zero. It then shows
                        // completion and re-reads the registers, so the form shows what the unit
                        // now holds.
                        WriteCnt--;
                        // For example, three queued writes leave WriteCnt at 3. The replies take
                        // it to 2, then 1, then 0, and only the third reply triggers completion.
                        if (WriteCnt == 0)
                        {
                            // Back to idle. Any further callback moves the count below -1 and
                            // cannot reach zero again.
                            WriteCnt = -1;

                            MessageBox.Show("書き込みが完了しました");
                            // Set before the reads so that filling the controls from the replies
                            // does not tick the group check boxes.
                            m_ReadData = true;
                            // This is the same full-register read as on opening. Its reply goes
                            // through OnDataReadEvent, which clears m_ReadData unless master login
                            // leaves it for OnDataReadEvent2.
                            m_BoardCom.ReadData(1, "IV保持レジスタ全取得", OnDataReadEvent);
                            if (m_BoardCom.LoginMode == Setting.LOGIN_MODE.LOGIN_MASTER)
                            {
                                m_BoardCom.ReadData(1, "IV加速度平均取得", OnDataReadEvent2);
                                m_BoardCom.ReadData(1, "IVディップスイッチ取得", OnDataReadEvent2);
                            }
                        }
                    }
                }));
        }
        #endregion


        #region Shown
        /// <summary>
        /// Wired to Shown in InitializeComponent, so it runs after the constructor has grouped the
        /// controls and the form has first appeared.
        /// </summary>
        private void frmParameter2_Shown(object sender, EventArgs e)
        {
            // m_BoardCom must be set by SetBoardCom before the form is shown. For slave number 0,
            // writing is enabled without reading from the unit, and edits tick the group check
            // boxes at once.
            if (m_BoardCom.SlaveNo == 0)
            {
                // Slave 0 sends no read, so the fields stay empty until the user types or loads
                // the defaults.
                btnWrite.Enabled = true;
                btnReadInitData.Enabled = true;
                m_ReadData = false;
            }
            else
            {
                // Logged off: values can be viewed but not written, and the rated torque and
                // master-only panels stay hidden.
                if (m_BoardCom.LoginMode == Setting.LOGIN_MODE.LOGOFF)
                {
                    // Logged off, both buttons are disabled but the torque and common fields stay
                    // editable on screen.
                    btnWrite.Enabled = false;
                    btnReadInitData.Enabled = false;
                    label12.Visible = false;
                    label14.Visible = false;
                    txtRatedT.Visible = false;
                    chkOtherPrm.Visible = false;
                    panel2.Visible = false;
                    panel3.Visible = false;
                }
                else if (m_BoardCom.LoginMode == Setting.LOGIN_MODE.LOGIN_NORMAL)
                {
                    btnWrite.Enabled = true;
                    btnReadInitData.Enabled = true;
                    label12.Visible = false;
                    label14.Visible = false;
                    txtRatedT.Visible = false;
                    chkOtherPrm.Visible = false;
                    panel2.Visible = false;
                    panel3.Visible = false;
                }
                else if (m_BoardCom.LoginMode == Setting.LOGIN_MODE.LOGIN_MASTER)
                {
                    // Master login is the only mode that shows the rated torque, the acceleration
                    // and DIP switch panel (panel3) and the panel holding mstParaAcc (panel2).
                    btnWrite.Enabled = true;
                    btnReadInitData.Enabled = true;
                    label12.Visible = true;
                    label14.Visible = true;
                    txtRatedT.Visible = true;
                    chkOtherPrm.Visible = true;
                    panel2.Visible = true;
                    panel3.Visible = true;
                }

                // Reads the unit's values when the form opens. Master login also requests the
                // acceleration averages and the DIP switch, each answered through
                // OnDataReadEvent2. A login mode other than these three leaves the buttons as set
                // up in InitializeComponent.
                m_BoardCom.ReadData(1, "IV保持レジスタ全取得", OnDataReadEvent);
                if (m_BoardCom.LoginMode == Setting.LOGIN_MODE.LOGIN_MASTER)
                {
                    m_BoardCom.ReadData(1, "IV加速度平均取得", OnDataReadEvent2);
                    m_BoardCom.ReadData(1, "IVディップスイッチ取得", OnDataReadEvent2);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. lstData must carry at least 40 strings, in
        /// the order the constructor built. The conversions below change lstData in place before
        /// the fill loop reads it.
        /// </summary>
        private void OnDataReadEvent(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (ErrMsg != "")
                    {
                        // On failure the controls keep their previous text, and SetLoadFactor is
                        // not called.
                        MessageBox.Show("データの取得に失敗しました" + "(" + ErrMsg + ")");
                    }
                    else
                    {
                        // sIntData and DataLength are reassigned in each loop below, so these
                        // first values are overwritten before they are used.
                        string sIntData = lstData[0];
                        int DataLength = lstData[0].Length;
                        int i = 0;
                        // lstData holds nine entries per torque group in strPrm order (0-8, 9-17,
                        // 18-26, 27-35), then the four common values at 36-39. Only the first four
                        // entries of each group, the torque limits, get this conversion.
                        for (i = 0; i < 4; i++)// トルク設定1の値
                        {

                            //小数点挿入
                            sIntData = lstData[i];
                            DataLength = lstData[i].Length;
                            // Drops the second-to-last character of the raw reading and keeps the
                            // rest. For example, "1000" becomes "10" + "0" = "100", and "105"
                            // becomes "1" + "5" = "15". A raw value shorter than two characters
                            // makes Substring throw.
                            lstData[i] = sIntData.Substring(0, DataLength - 2);
                            // When exactly "0" is left in front, it is discarded, so "005" becomes
                            // "5" rather than "05".
                            if (lstData[i] == "0")
                            {
                                lstData[i] = sIntData.Substring(DataLength - 1, 1);
                            }
                            else
                            {
                                lstData[i] += sIntData.Substring(DataLength - 1, 1);
                            }
                        }
                        // The loops at 9, 18 and 27 repeat the group 1 conversion for groups 2-4.
                        // Each starts nine entries after the previous one, matching the nine
                        // controls per group.
                        for (i = 9; i < 13; i++)// トルク設定2の値
                        {

                            //小数点挿入
                            sIntData = lstData[i];
                            DataLength = lstData[i].Length;
                            lstData[i] = sIntData.Substring(0, DataLength - 2);
                            if (lstData[i] == "0")
                            {
                                lstData[i] = sIntData.Substring(DataLength - 1, 1);
                            }
                            else
                            {
                                lstData[i] += sIntData.Substring(DataLength - 1, 1);
                            }
                        }
                        for (i = 18; i < 22; i++)// トルク設定3の値
                        {

                            //小数点挿入
                            sIntData = lstData[i];
                            DataLength = lstData[i].Length;
                            lstData[i] = sIntData.Substring(0, DataLength - 2);
                            if (lstData[i] == "0")
                            {
                                lstData[i] = sIntData.Substring(DataLength - 1, 1);
                            }
                            else
                            {
                                lstData[i] += sIntData.Substring(DataLength - 1, 1);
                            }
                        }
                        for (i = 27; i < 31; i++)// トルク設定4の値
                        {

                            //小数点挿入
                            sIntData = lstData[i];
                            DataLength = lstData[i].Length;
                            lstData[i] = sIntData.Substring(0, DataLength - 2);
                            if (lstData[i] == "0")
                            {
                                lstData[i] = sIntData.Substring(DataLength - 1, 1);
                            }
                            else
                            {
                                lstData[i] += sIntData.Substring(DataLength - 1, 1);
                            }
                        }
                        // Index 37 is the second common value (cmbOverImpact), and this loop runs
                        // once. The character before the last is always skipped and a point is
                        // inserted. Examples: "125" gives "0.15", "1234" gives "1.24", "12345"
                        // gives "12.35" and "123456" gives "123.46". Any other length is shown
                        // unchanged.
                        for (i = 37; i < 38; i ++ )
                        {
                            sIntData = lstData[i];
                            DataLength = lstData[i].Length;
                            if (DataLength == 3)
                            {
                                lstData[i] = "0." + sIntData.Substring(0, 1) + sIntData.Substring(2, 1);
                            }
                            else if (DataLength == 4)
                            {
                                lstData[i] = sIntData.Substring(0, 1) + "." + sIntData.Substring(1, 1) + sIntData.Substring(3, 1);
                            }
                            else if (DataLength == 5)
                            {
                                lstData[i] = sIntData.Substring(0, 2) + "." + sIntData.Substring(2, 1) + sIntData.Substring(4, 1);
                            }
                            else if (DataLength == 6)
                            {
                                lstData[i] = sIntData.Substring(0, 3) + "." + sIntData.Substring(3, 1) + sIntData.Substring(5, 1);
                            }
                        }
                        // Index 39 is the fourth common value (cmbAutoRTime). It gets the same
                        // character drop as the torque limits.
                        for (i = 39; i < 40; i++)
                        {
                            sIntData = lstData[i];
                            DataLength = lstData[i].Length;
                            // For example, "3000" becomes "300". A raw "10" leaves an empty front
                            // part, not "0", so the result is "0", which the fill loop then shows
                            // as OFF in cmbAutoRTime.
                            lstData[i] = sIntData.Substring(0, DataLength - 2);
                            if (lstData[i] == "0")
                            {
                                lstData[i] = sIntData.Substring(DataLength - 1, 1);
                            }
                            else
                            {
                                lstData[i] += sIntData.Substring(DataLength - 1, 1);
                            }
                        }
                        // Count - 2 stops before group 5 (the mstParaAcc button) and group 6
                        // (filled by OnDataReadEvent2). So idx walks 0-39 and must match the
                        // control order built in the constructor.
                        for (int j = 0, idx = 0; j < lstlstTargetCtrl.Count - 2; j++)
                        {
                            for (int i2 = 0; i2 < lstlstTargetCtrl[j].Count; i2++, idx++)
                            {
                                // An empty reading clears the box rather than keeping its previous
                                // value.
                                if (lstData[idx] == "")
                                {
                                    lstlstTargetCtrl[j][i2].Text = "";
                                }
                                else
                                {
                                    // A zero in a combo box is shown as "OFF", while a text box
                                    // shows the zero itself. A combo value that is not a number
                                    // makes double.Parse throw.
                                    if (lstlstTargetCtrl[j][i2] is ComboBox &&
                                        double.Parse(lstData[idx]) == 0)
                                    {
                                        // Because of this mapping, a reading of 0 goes back to the
                                        // unit as the text "OFF" from a torque combo and as "0"
                                        // from a common combo, following btnWrite_Click.
                                        lstlstTargetCtrl[j][i2].Text = "OFF";
                                    }
                                    else
                                    {
                                        // Text boxes and non-zero combos get the string as
                                        // converted above. The start and shock times (positions
                                        // 4-8 of each group) and entry 38 are shown exactly as
                                        // received.
                                        lstlstTargetCtrl[j][i2].Text = lstData[idx];
                                    }
                                }
                            }
                        }
                        // Recomputed once here because cmbTorque_SelectedIndexChanged skips the
                        // calculation while m_ReadData is set.
                        SetLoadFactor();
                    }

                    // For master login the flag stays set until the DIP switch reply reaches
                    // OnDataReadEvent2, because two more reads still fill controls.
                    if (m_BoardCom.LoginMode != Setting.LOGIN_MODE.LOGIN_MASTER)
                    {
                        m_ReadData = false;
                    }
                }));
        }

        /// <summary>
        /// Handles both master-only replies and tells them apart by DataName; any other name is
        /// ignored. Each reply writes only its own positions in group 6, so neither overwrites the
        /// other's values.
        /// </summary>
        private void OnDataReadEvent2(int RegType, string DataName, bool bResult, string ErrMsg, List<string> lstData)
        {
            this.BeginInvoke(new MethodInvoker(() =>
                {
                    if (ErrMsg != "")
                    {
                        MessageBox.Show("データの取得に失敗しました" + "(" + ErrMsg + ")");
                        // A failed read fills nothing more, so edits tick the groups again.
                        m_ReadData = false;
                    }
                    else
                    {
                        switch (DataName)
                        {
                            case "IV加速度平均取得":
                                {
                                    // Group 6 holds txtXave, txtYave, txtZave and txtDipSw in that
                                    // order. This reply fills the first three from lstData[0] to
                                    // lstData[2].
                                    int idx = 6;
                                    // idx2 indexes lstData separately from the control position,
                                    // so the reply's first value goes to the first target box.
                                    int idx2 = 0;
                                    // j starts at 6 and runs to Count, which is 7 after the
                                    // constructor, so the body runs once, for group 6.
                                    for (int j = idx; j < lstlstTargetCtrl.Count; j++)
                                    {
                                        for (int i2 = 0; i2 < 3; i2++, idx2++)
                                        {
                                            if (lstData[idx2] == "")
                                            {
                                                lstlstTargetCtrl[j][i2].Text = "";
                                            }
                                            else
                                            {
                                                // Group 6 holds only text boxes, so the OFF branch
                                                // is not taken here and the averages are shown as
                                                // received.
                                                if (lstlstTargetCtrl[j][i2] is ComboBox &&
                                                    double.Parse(lstData[idx2]) == 0)
                                                {
                                                    lstlstTargetCtrl[j][i2].Text = "OFF";
                                                }
                                                else
                                                {
                                                    lstlstTargetCtrl[j][i2].Text = lstData[idx2];
                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            case "IVディップスイッチ取得":
                                {
                                    // The DIP switch reply carries one value at lstData[0]. It
                                    // goes to the fourth control of group 6.
                                    int idx = 6;
                                    int idx2 = 0;
                                    for (int j = idx; j < lstlstTargetCtrl.Count; j++)
                                    {
                                        // i2 covers only position 3 while idx2 starts at 0, so the
                                        // single reply value lands in txtDipSw.
                                        for (int i2 = 3; i2 < 4; i2++, idx2++)
                                        {
                                            if (lstData[idx2] == "")
                                            {
                                                lstlstTargetCtrl[j][i2].Text = "";
                                            }
                                            else
                                            {
                                                if (lstlstTargetCtrl[j][i2] is ComboBox &&
                                                    double.Parse(lstData[idx2]) == 0)
                                                {
                                                    lstlstTargetCtrl[j][i2].Text = "OFF";
                                                }
                                                else
                                                {

                                                    // Convert.ToInt32 accepts only integer text, so
                                                    // "5.0" would throw here. A negative value would be
                                                    // shown as its 32-bit two's complement, 32 digits
                                                    // long.
                                                    int intData = Convert.ToInt32(lstData[idx2]);
                                                    // Shown as binary padded to six digits, for example
                                                    // 5 gives "000101". PadLeft never shortens, so a
                                                    // value needing more than six bits shows all its
                                                    // digits.
                                                    lstlstTargetCtrl[j][i2].Text = Convert.ToString(intData, 2).PadLeft(6, '0');
                                                }
                                            }
                                        }
                                    }
                                }
                                // Cleared only after the DIP switch reply, the last of the three
                                // reads requested for master login. Until then, edits do not tick
                                // the group check boxes.
                                m_ReadData = false;
                                break;

                            default:
                                break;
                        }
                    }
                }));
        }

        // 負荷率算出
        private void SetLoadFactor()
        {
            // Output torque = set percentage / 100 × rated torque, to one decimal. For example, 80
            // % of a rated 25.0 N·m gives 20.0. "OFF" in any letter case is copied as "OFF", and a
            // blank rated torque or a blank percentage blanks the result. Nothing is computed
            // before SetBoardCom. A non-numeric percentage makes float.Parse throw.
            if (m_BoardCom != null)
            {
                // There are sixteen blocks in all. Each pairs one torque combo with its read-only
                // result box: group 1 upper A, upper B, lower A, lower B, then groups 2-4 in the
                // same order.
                if (IsInputData_Off(cmbMaxA1T))
                {
                    txtMaxA1R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxA1T.Text.Trim() != "")
                {
                    // For example, 120 % of a rated 40 gives 1.2 × 40 = 48, shown as "48.0". The
                    // rated torque box is tested only for being non-empty, not trimmed, before it
                    // is parsed.
                    txtMaxA1R.Text = ((float.Parse(cmbMaxA1T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxA1R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxB1T))
                {
                    txtMaxB1R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxB1T.Text.Trim() != "")
                {
                    txtMaxB1R.Text = ((float.Parse(cmbMaxB1T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxB1R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinA1T))
                {
                    txtMinA1R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinA1T.Text.Trim() != "")
                {
                    txtMinA1R.Text = ((float.Parse(cmbMinA1T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinA1R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinB1T))
                {
                    txtMinB1R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinB1T.Text.Trim() != "")
                {
                    txtMinB1R.Text = ((float.Parse(cmbMinB1T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinB1R.Text = "";
                }
            }
            // Group 2 starts here. All four groups share the single rated torque in txtRatedT.
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxA2T))
                {
                    txtMaxA2R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxA2T.Text.Trim() != "")
                {
                    txtMaxA2R.Text = ((float.Parse(cmbMaxA2T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxA2R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxB2T))
                {
                    txtMaxB2R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxB2T.Text.Trim() != "")
                {
                    txtMaxB2R.Text = ((float.Parse(cmbMaxB2T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxB2R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinA2T))
                {
                    txtMinA2R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinA2T.Text.Trim() != "")
                {
                    txtMinA2R.Text = ((float.Parse(cmbMinA2T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinA2R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinB2T))
                {
                    txtMinB2R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinB2T.Text.Trim() != "")
                {
                    txtMinB2R.Text = ((float.Parse(cmbMinB2T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinB2R.Text = "";
                }
            }
            // Group 3 starts here, with the same four-block pattern.
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxA3T))
                {
                    txtMaxA3R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxA3T.Text.Trim() != "")
                {
                    txtMaxA3R.Text = ((float.Parse(cmbMaxA3T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxA3R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxB3T))
                {
                    txtMaxB3R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxB3T.Text.Trim() != "")
                {
                    txtMaxB3R.Text = ((float.Parse(cmbMaxB3T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxB3R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinA3T))
                {
                    txtMinA3R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinA3T.Text.Trim() != "")
                {
                    txtMinA3R.Text = ((float.Parse(cmbMinA3T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinA3R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinB3T))
                {
                    txtMinB3R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinB3T.Text.Trim() != "")
                {
                    txtMinB3R.Text = ((float.Parse(cmbMinB3T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinB3R.Text = "";
                }
            }
            // Group 4 starts here and ends the recalculation. Nothing else is derived from these
            // results in this form.
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxA4T))
                {
                    txtMaxA4R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxA4T.Text.Trim() != "")
                {
                    txtMaxA4R.Text = ((float.Parse(cmbMaxA4T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxA4R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMaxB4T))
                {
                    txtMaxB4R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMaxB4T.Text.Trim() != "")
                {
                    txtMaxB4R.Text = ((float.Parse(cmbMaxB4T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMaxB4R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinA4T))
                {
                    txtMinA4R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinA4T.Text.Trim() != "")
                {
                    txtMinA4R.Text = ((float.Parse(cmbMinA4T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinA4R.Text = "";
                }
            }
            if (m_BoardCom != null)
            {
                if (IsInputData_Off(cmbMinB4T))
                {
                    txtMinB4R.Text = "OFF";
                }
                else if (txtRatedT.Text != "" && cmbMinB4T.Text.Trim() != "")
                {
                    txtMinB4R.Text = ((float.Parse(cmbMinB4T.Text) / 100) * float.Parse(txtRatedT.Text)).ToString("F1");
                }
                else
                {
                    txtMinB4R.Text = "";
                }
            }
        }

        /// <summary>
        /// 出力軸トルクから電力(%)を設定する
        /// [入] txtPower :書込み値格納位置
        ///      cmbTrque :出力軸トルク格納位置
        ///      txtHiritu:負荷率表示位置
        /// </summary>
        /// <param name="txtPower"></param>
        /// <param name="cmbTrque"></param>
        /// <param name="txtHiritu"></param>
        private void SetTorqueShowSub(TextBox txtPower, ComboBox cmbTrque, TextBox txtHiritu)
        {
            // Goes from the stored power value back to torque, then to a percentage of
            // GetMaxTrque. For example, a torque of 30 against a maximum of 60 shows 50.0. A blank
            // product name or reduction blanks both outputs, and a power of 0 shows OFF with 0.0.
            // Any parse failure clears all three boxes, including txtPower.
            try
            {
                double d = double.Parse(txtPower.Text);
                // A blank product name or reduction takes precedence over a zero power, so OFF is
                // shown only when both are set.
                if (m_BoardCom.ProductName == "" || m_BoardCom.Reduction == "")
                {
                    cmbTrque.Text = "";
                    txtHiritu.Text = "";

                }
                else if (d != 0)
                {
                    double dTorque = 0;
                    // The text is parsed a second time for CalcTorque; d already holds the same
                    // value.
                    if (m_BoardCom.CalcTorque(double.Parse(txtPower.Text), out dTorque))
                    {
                        cmbTrque.Text = dTorque.ToString("F1");
                        // dTorque is a percentage of the value returned by GetMaxTrque, shown to
                        // one decimal, while the torque itself also keeps one decimal in cmbTrque.
                        txtHiritu.Text = ((dTorque / m_BoardCom.GetMaxTrque()) * 100).ToString("F1");
                    }
                    else
                    {
                        cmbTrque.Text = "";
                        txtHiritu.Text = "";
                    }
                }
                else
                {
                    cmbTrque.Text = "OFF";
                    txtHiritu.Text = "0.0";
                }
            }
            catch
            {
                // Clearing txtPower as well means a later call parses an empty string and comes
                // back here until the box is filled again.
                txtPower.Text = "";
                cmbTrque.Text = "";
                txtHiritu.Text = "";
            }
        }
        #endregion

        private string GetFileName()
        {
            // The name is built from the series, motor capacity and reduction held by m_BoardCom.
            // How they are combined is decided in Utility.clsCSVAccess.
            return Utility.clsCSVAccess.GetFileName(m_BoardCom.SeriesName, m_BoardCom.MotorCapa, m_BoardCom.Reduction);
        }

        #region 初期設定読込

        private void btnReadInitData_Click(object sender, EventArgs e)
        {
            // Set so that filling in the defaults does not tick the check boxes one by one. The
            // finally block ticks them all together.
            m_ReadData = true;

            // BeginInvoke runs the fill on the UI thread after the click handler returns.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                try
                {
                    // One pass per torque group. The switch sets the two upper limits, which
                    // differ per group, and the rest are the same for all four groups.
                    for (int i = 0; i < 4; i++)
                    {

                        switch (i)
                        {
                            // Groups 2 and 4 default to upper limits above 100, so writing them
                            // asks for confirmation.
                            case 0:
                                // Group 1 gets A 100 and B 80. Neither is above 100, so writing
                                // these defaults raises no prompt for group 1.
                                MaxBoxesA[i].Text = "100";
                                MaxBoxesB[i].Text = "80";
                                break;
                            case 1:
                                MaxBoxesA[i].Text = "120";
                                MaxBoxesB[i].Text = "100";
                                break;
                            case 2:
                                MaxBoxesA[i].Text = "80";
                                MaxBoxesB[i].Text = "60";
                                break;
                            case 3:
                                MaxBoxesA[i].Text = "150";
                                MaxBoxesB[i].Text = "130";
                                break;
                            default:
                                break;
                        }
                        // The lower limits are set to the text "OFF". btnWrite_Click sends that
                        // text as it is, and SetLoadFactor shows OFF in their result boxes.
                        MinBoxesA[i].Text = "OFF";
                        MinBoxesB[i].Text = "OFF";
                        // The time defaults (1.0 s start, 1.0 s and 10.0 s shock) lie inside the
                        // 0.1-30 and 0-30 ranges, so they pass validation.
                        StartBoxes[i].Text = "1.0";
                        ShockMaxA[i].Text = "1.0";
                        ShockMaxB[i].Text = "10.0";
                        ShockMinA[i].Text = "1.0";
                        ShockMinB[i].Text = "10.0";

                    }
                    // These OFF common combos are sent as "0" on the next write.
                    cmbOverHeat.Text = "OFF";
                    cmbOverImpact.Text = "OFF";
                    // Within the 0.1-10 range required by the common check.
                    txtLogInterval.Text = "0.5";
                    cmbAutoRTime.Text = "OFF";
                }
                catch
                {
                }
                finally
                {
                    // The flag is cleared before ticking, and every group is ticked so the next
                    // write sends all defaults.
                    m_ReadData = false;

                    chkAllParm1.Checked = true;
                    chkAllParm2.Checked = true;
                    chkAllParm3.Checked = true;
                    chkAllParm4.Checked = true;
                    chkCommonPrm.Checked = true;

                    // 負荷率算出
                    SetLoadFactor();
                }
            }));

        }

        #endregion 
        #endregion
        #region チェックボックス ON/OFF

        #region txtBox _ Changeイベント
        /// <summary>
        /// Shared by every torque text box and combo through NewTimeText and NewTorqueCombo. It
        /// ticks the check box of the group that owns the edited control.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (!m_ReadData)
            {
                int ParNo = 0;
                Control ctrl;

                if (sender is TextBox)
                {
                    TextBox txt = sender as TextBox;
                    // The group number is the last character of a text box name (txtStartTime3
                    // gives 3). For a combo box it is the second to last (cmbMaxA3T gives 3).
                    // Renaming these controls breaks int.Parse here, and only groups 1-9 fit.
                    ParNo = int.Parse(txt.Name.Substring(txt.Name.Length - 1, 1));
                }
                else
                {
                    ComboBox cmb = sender as ComboBox;
                    ParNo = int.Parse(cmb.Name.Substring(cmb.Name.Length - 2, 1));
                }

                // The search is recursive because the check boxes sit inside panel4. Index [0]
                // throws if no control has that name.
                ctrl = this.Controls.Find("chkAllParm" + ParNo.ToString(), true)[0] as CheckBox; // 見てるフォーム（＝MainからのFind) と このソースのフォーム（自分）とで帰ってくるオブジェクトが違うのの回避。
                (ctrl as CheckBox).Checked = true;
            }
        }
        /// <summary>
        /// Shared by the three common combos and txtLogInterval. Any edit outside a read ticks
        /// chkCommonPrm.
        /// </summary>
        private void txtCommon_TextChanged(object sender, EventArgs e)
        {
            if (!m_ReadData)
            {
                chkCommonPrm.Checked = true;
            }
        }
        #endregion

        #region txtBox _ Changeイベント
        /// <summary>
        /// Recomputes all sixteen result boxes when a torque combo loses focus, so a typed value
        /// shows its torque without pressing Enter.
        /// </summary>
        private void cmbTorque_Leave(object sender, EventArgs e)
        {
            SetLoadFactor();
        }

        private void cmbTorque_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter recomputes at once. The key is not marked handled, so the combo still
            // processes it.
            if (e.KeyCode == Keys.Enter)
            {
                SetLoadFactor();
            }
        }

        private void cmbTorque_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during reads, because OnDataReadEvent recomputes once at the end. Leave and
            // Enter recompute regardless of the flag.
            if (!m_ReadData)
            {
                SetLoadFactor();
            }
        }

        #region 電力、トルク計算
        /// <summary>
        /// トルクチェックボックス(OFF)のイベント  
        /// トルクが設定されたら電力を割り出す
        /// </summary>
        /// <param name="cmbTorque"></param>
        /// <param name="txtPower"></param>
        private void InputTorque_Denryoku(ComboBox cmbTorque, TextBox txtPower, bool P50Hz)
        {
            // "OFF" counts as torque 0. Other text that does not parse leaves txtPower unchanged,
            // and a failed CalcDenryoku blanks it.
            double dTorque = 0;
            if (cmbTorque.Text.Trim().ToUpper() != "OFF")
            {
                if (!double.TryParse(cmbTorque.Text, out dTorque))
                {
                    return;
                }
            }

            double dDenryoku = 0;
            // P50Hz is passed through to CalcDenryoku as it is, and the result is shown to one
            // decimal.
            if (m_BoardCom.CalcDenryoku(dTorque, P50Hz, out dDenryoku))
            {
                txtPower.Text = dDenryoku.ToString("F1");
            }
            else
            {
                txtPower.Text = "";
            }
        }


        /// <summary>
        /// トルクチェックボックス(OFF)のイベント  
        /// 基本入力トルクから負荷率を計算する。
        /// </summary>
        /// <param name="cmbTorque"></param>
        /// <param name="txtFuka"></param>
        private void InputTorque_Fuka(ComboBox cmbTorque, TextBox txtFuka)
        {
            double dTorque = 0;

            if (cmbTorque.Text.Trim().ToUpper() != "OFF")
            {
                if (!double.TryParse(cmbTorque.Text, out dTorque))
                {
                    return;
                }
            }

        }
        #endregion
        #endregion

        #region コンボボックスDrawイベント
        /// <summary>
        /// Needed because the combos use OwnerDrawFixed. Items are drawn aligned right and bottom,
        /// and the selected item uses the highlight text colour.
        /// </summary>
        private void cmb_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The as-cast plus the null test makes the handler do nothing when the sender is not a
            // combo.
            ComboBox cmb = sender as ComboBox;
            if (cmb != null)
            {
                e.DrawBackground();
                // Index -1 means there is no item to draw, so only the background is painted.
                if (e.Index >= 0)
                {
                    StringFormat sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Far;   //文字の右下に表示
                    sf.Alignment = StringAlignment.Far;

                    Brush b = new SolidBrush(cmb.ForeColor);
                    // bOwn keeps the brush created here, so it can be disposed even after b is
                    // switched to the system brush, which must not be disposed.
                    Brush bOwn = b;
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                        b = System.Drawing.SystemBrushes.HighlightText;
                    //描画する文字列
                    e.Graphics.DrawString(cmb.Items[e.Index].ToString(),
                                          cmb.Font, b, e.Bounds, sf);
                    bOwn.Dispose();
                    sf.Dispose();
                }
            }
        }
        #endregion

        #region 共通設定のコンボイベント
        private void cmbCommon_Leave(object sender, EventArgs e) 
        {
            // The direct cast throws for a sender that is not a combo. Within this form the
            // handler is wired only by NewCommonCombo.
            ComboBox cmb = (ComboBox)sender;
            try
            {
                // A typed 0 is shown as "OFF", which btnWrite_Click sends back as "0". Text that
                // is not a number is left as typed.
                if (double.Parse(cmb.Text) == 0)
                {
                    // For example, "0" and "0.0" both become "OFF". An empty box makes
                    // double.Parse throw, and the catch leaves it empty. Setting Text also raises
                    // txtCommon_TextChanged, which ticks chkCommonPrm outside reads.
                    cmb.Text = "OFF";
                }
            }
            catch
            {

            }
        }
        #endregion

        #region その他パラメータイベント
        /// <summary>
        /// Ticks chkOtherPrm during user edits, behind the same m_ReadData gate as the other
        /// groups.
        /// </summary>
        private void txtOther_TextChanged(object sender, EventArgs e)
        {
            if (!m_ReadData)
            {
                chkOtherPrm.Checked = true;
            }
        }
        #endregion

        #region IVパラメータ設定
        private void mstParaAcc_Click(object sender, EventArgs e)
        {
            // The dialog needs an open connection. The using block disposes it after the modal
            // dialog closes.
            if (m_BoardCom == null || m_BoardCom.Connected == false)
            {
                MessageBox.Show("接続されていません。");
                return;
            }
            using (mstParameter mst = new mstParameter())
            {
                // The dialog receives the same clsBoardCommunication instance, so both forms talk
                // through one link.
                mst.SetBoardCom(m_BoardCom);
                // ShowDialog(this) makes this form the owner and blocks here until the dialog
                // closes.
                mst.ShowDialog(this);
            }
        }
        #endregion

        #endregion

        #region 画面部品

        /// <summary>
        /// Remains null, because InitializeComponent creates no container. Dispose checks for that
        /// before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All of these are assigned in InitializeComponent. The constructor reads them right after
        /// it returns, so they must exist before it groups them.
        /// </summary>
        private Panel panel1, panel2, panel3, panel4, panel5, panel6, panel7, pnlPrm1;
        private Button btnWrite, btnReadInitData, mstParaAcc;
        private CheckBox chkAllParm1, chkAllParm2, chkAllParm3, chkAllParm4, chkCommonPrm, chkOtherPrm;
        private ComboBox cmbMaxA1T, cmbMaxA2T, cmbMaxA3T, cmbMaxA4T;
        private ComboBox cmbMaxB1T, cmbMaxB2T, cmbMaxB3T, cmbMaxB4T;
        private ComboBox cmbMinA1T, cmbMinA2T, cmbMinA3T, cmbMinA4T;
        private ComboBox cmbMinB1T, cmbMinB2T, cmbMinB3T, cmbMinB4T;
        private ComboBox cmbOverHeat, cmbOverImpact, cmbAutoRTime;
        private TextBox txtStartTime1, txtStartTime2, txtStartTime3, txtStartTime4;
        private TextBox txtShockMaxA1, txtShockMaxA2, txtShockMaxA3, txtShockMaxA4;
        private TextBox txtShockMaxB1, txtShockMaxB2, txtShockMaxB3, txtShockMaxB4;
        private TextBox txtShockMinA1, txtShockMinA2, txtShockMinA3, txtShockMinA4;
        private TextBox txtShockMinB1, txtShockMinB2, txtShockMinB3, txtShockMinB4;
        private TextBox txtMaxA1R, txtMaxA2R, txtMaxA3R, txtMaxA4R;
        private TextBox txtMaxB1R, txtMaxB2R, txtMaxB3R, txtMaxB4R;
        private TextBox txtMinA1R, txtMinA2R, txtMinA3R, txtMinA4R;
        private TextBox txtMinB1R, txtMinB2R, txtMinB3R, txtMinB4R;
        private TextBox txtLogInterval, txtRatedT, txtReduction, txtType;
        private TextBox txtDipSw, txtXave, txtYave, txtZave;
        private Label lblStartTime1, lblStartTime2, lblStartTime3, lblStartTime4;
        private Label lblShockMaxA1, lblShockMaxA2, lblShockMaxA3, lblShockMaxA4;
        private Label lblShockMaxB1, lblShockMaxB2, lblShockMaxB3, lblShockMaxB4;
        private Label lblShockMinA1, lblShockMinA2, lblShockMinA3, lblShockMinA4;
        private Label lblShockMinB1, lblShockMinB2, lblShockMinB3, lblShockMinB4;
        private Label lblMaxA1, lblMaxA2, lblMaxA3, lblMaxA4;
        private Label lblMaxB1, lblMaxB2, lblMaxB3, lblMaxB4;
        private Label lblMinA1, lblMinA2, lblMinA3, lblMinA4;
        private Label lblMinB1, lblMinB2, lblMinB3, lblMinB4;
        private Label lblOverHeat, lblOverImpact, lblLogInterval, lblAutoRTime;
        private Label lblDipSw, lblXave, lblYave, lblZave;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10;
        private Label label11, label12, label13, label14, label15, label16, label18, label19, label21, label22;
        private Label label23, label24, label29, label30, label31, label32, label34, label35, label36, label37;
        private Label label39, label40, label41, label42, label43, label45, label46, label47, label48, label50;
        private Label label51, label52, label53, label55, label56, label57, label58, label59, label60, label61;
        private Label label62, label67, label68, label69, label70, label71, label73, label74, label75, label80;
        private Label label81, label82, label83, label84, label89, label90, label92, label93, label94, label95;
        private Label label97, label98, label99, label100, label102, label103, label105, label107, label108, label109;
        private Label label110, label112, label113, label114, label115, label117, label118, label119, label120, label122;
        private Label label123, label125;

        /// <summary>
        /// The child controls are released by base.Dispose through the form's Controls collection.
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
        /// Builds a positioned, auto-sized label. For the labels named lbl…, the text set here
        /// later becomes a control's Tag and so appears in validation messages.
        /// </summary>
        private static Label NewLabel(string name, int x, int y, int width, int height, int tabIndex, string text)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(x, y);
            lbl.Name = name;
            lbl.Size = new Size(width, height);
            lbl.TabIndex = tabIndex;
            lbl.Text = text;
            return lbl;
        }

        /// <summary>
        /// ReadOnly and TabStop false keep the result and display boxes out of typing and out of
        /// the tab order. The text is right-aligned like the numeric inputs.
        /// </summary>
        private static TextBox NewReadOnlyText(string name, int x, int y, int width, int height, int tabIndex)
        {
            TextBox txt = new TextBox();
            txt.Location = new Point(x, y);
            txt.Name = name;
            txt.ReadOnly = true;
            txt.Size = new Size(width, height);
            txt.TabIndex = tabIndex;
            txt.TabStop = false;
            txt.TextAlign = HorizontalAlignment.Right;
            return txt;
        }

        /// <summary>
        /// Hooked to txt_TextChanged, so the name must end with its torque group digit.
        /// </summary>
        private TextBox NewTimeText(string name, int y, int tabIndex)
        {
            TextBox txt = new TextBox();
            // Only y varies, so all time boxes line up at x 152 in their panel. ImeMode.Disable
            // turns off the input method editor for numeric entry.
            txt.ImeMode = ImeMode.Disable;
            txt.Location = new Point(152, y);
            txt.Name = name;
            txt.Size = new Size(69, 20);
            txt.TabIndex = tabIndex;
            txt.TextAlign = HorizontalAlignment.Right;
            txt.TextChanged += new EventHandler(txt_TextChanged);
            return txt;
        }

        /// <summary>
        /// Hooked to txt_TextChanged, so the second-to-last character of the name must be the group
        /// digit. The list offers OFF and 10-100; values up to 200 must be typed.
        /// </summary>
        private ComboBox NewTorqueCombo(string name, int y, int tabIndex)
        {
            ComboBox cmb = new ComboBox();
            // OwnerDrawFixed is what sends item painting to cmb_DrawItem.
            cmb.DrawMode = DrawMode.OwnerDrawFixed;
            cmb.ImeMode = ImeMode.Disable;
            cmb.Items.AddRange(new object[] { "OFF", "10", "20", "30", "40", "50", "60", "70", "80", "90", "100" });
            cmb.Location = new Point(152, y);
            cmb.Name = name;
            cmb.Size = new Size(69, 21);
            cmb.TabIndex = tabIndex;
            cmb.DrawItem += new DrawItemEventHandler(cmb_DrawItem);
            // SelectedIndexChanged, Leave and Enter all recompute the load factors, while
            // TextChanged only ticks the group check box.
            cmb.SelectedIndexChanged += new EventHandler(cmbTorque_SelectedIndexChanged);
            cmb.TextChanged += new EventHandler(txt_TextChanged);
            cmb.KeyDown += new KeyEventHandler(cmbTorque_KeyDown);
            cmb.Leave += new EventHandler(cmbTorque_Leave);
            return cmb;
        }

        /// <summary>
        /// The list holds only "OFF", so numbers are typed. A zero becomes OFF when the box loses
        /// focus.
        /// </summary>
        private ComboBox NewCommonCombo(string name, int y, int tabIndex)
        {
            ComboBox cmb = new ComboBox();
            cmb.DrawMode = DrawMode.OwnerDrawFixed;
            cmb.ImeMode = ImeMode.Disable;
            cmb.Items.AddRange(new object[] { "OFF" });
            cmb.Location = new Point(151, y);
            cmb.Name = name;
            cmb.Size = new Size(69, 20);
            cmb.TabIndex = tabIndex;
            cmb.DrawItem += new DrawItemEventHandler(cmb_DrawItem);
            // TextChanged ticks chkCommonPrm. These combos have no load-factor handler and are not
            // inputs to SetLoadFactor.
            cmb.TextChanged += new EventHandler(txtCommon_TextChanged);
            cmb.Leave += new EventHandler(cmbCommon_Leave);
            return cmb;
        }

        /// <summary>
        /// No handlers are attached here. The Checked state is read by IsInputCheckOk and
        /// btnWrite_Click and set by the TextChanged handlers and btnReadInitData_Click.
        /// </summary>
        private static CheckBox NewCheck(string name, int x, int y, int width, int tabIndex, string text)
        {
            CheckBox chk = new CheckBox();
            chk.AutoSize = true;
            chk.Location = new Point(x, y);
            chk.Name = name;
            chk.Size = new Size(width, 16);
            chk.TabIndex = tabIndex;
            chk.TabStop = false;
            chk.Text = text;
            chk.UseVisualStyleBackColor = true;
            return chk;
        }

        private static Button NewButton(string name, int x, int y, int width, int tabIndex, string text, EventHandler click)
        {
            Button btn = new Button();
            // The last font argument, 128, is the Windows Shift-JIS character set, used for the
            // Japanese caption.
            btn.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)128);
            btn.Location = new Point(x, y);
            btn.Name = name;
            btn.Size = new Size(width, 34);
            btn.TabIndex = tabIndex;
            btn.Text = text;
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// params lets each call list a panel's children inline. AddRange adds them in the given
        /// order.
        /// </summary>
        private static Panel NewPanel(string name, int x, int y, int width, int height, int tabIndex, params Control[] controls)
        {
            Panel pnl = new Panel();
            pnl.BorderStyle = BorderStyle.Fixed3D;
            pnl.Controls.AddRange(controls);
            pnl.Location = new Point(x, y);
            pnl.Name = name;
            pnl.Size = new Size(width, height);
            pnl.TabIndex = tabIndex;
            return pnl;
        }

        /// <summary>
        /// Rated torque, panel2, panel3 and chkOtherPrm start hidden; frmParameter2_Shown shows
        /// them only for master login. Handlers are attached here while m_ReadData is still true.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // トルク設定1
            label15 = NewLabel("label15", 79, 52, 67, 13, 171, "設定負荷率");
            label23 = NewLabel("label23", 392, 95, 35, 13, 170, "[N・m]");
            txtMinB1R = NewReadOnlyText("txtMinB1R", 320, 92, 69, 20, 169);
            label24 = NewLabel("label24", 250, 96, 69, 13, 168, "出力軸トルク");
            label29 = NewLabel("label29", 223, 96, 21, 13, 166, "[%]");
            cmbMinB1T = NewTorqueCombo("cmbMinB1T", 93, 5);
            label30 = NewLabel("label30", 79, 97, 67, 13, 164, "設定負荷率");
            label18 = NewLabel("label18", 392, 73, 35, 13, 163, "[N・m]");
            txtMinA1R = NewReadOnlyText("txtMinA1R", 320, 70, 69, 20, 162);
            label19 = NewLabel("label19", 250, 74, 69, 13, 161, "出力軸トルク");
            label21 = NewLabel("label21", 223, 74, 21, 13, 159, "[%]");
            cmbMinA1T = NewTorqueCombo("cmbMinA1T", 71, 4);
            label22 = NewLabel("label22", 79, 75, 67, 13, 157, "設定負荷率");
            label10 = NewLabel("label10", 392, 51, 35, 13, 156, "[N・m]");
            txtMaxB1R = NewReadOnlyText("txtMaxB1R", 320, 48, 69, 20, 155);
            label13 = NewLabel("label13", 250, 52, 69, 13, 154, "出力軸トルク");
            label16 = NewLabel("label16", 223, 52, 21, 13, 152, "[%]");
            cmbMaxB1T = NewTorqueCombo("cmbMaxB1T", 49, 3);
            label5 = NewLabel("label5", 392, 29, 35, 13, 149, "[N・m]");
            txtMaxA1R = NewReadOnlyText("txtMaxA1R", 320, 26, 69, 20, 148);
            label6 = NewLabel("label6", 250, 30, 69, 13, 147, "出力軸トルク");
            label3 = NewLabel("label3", 223, 30, 21, 13, 145, "[%]");
            cmbMaxA1T = NewTorqueCombo("cmbMaxA1T", 27, 2);
            label2 = NewLabel("label2", 79, 31, 67, 13, 143, "設定負荷率");
            lblStartTime1 = NewLabel("lblStartTime1", 14, 8, 69, 13, 142, "スタートタイム");
            lblShockMinB1 = NewLabel("lblShockMinB1", 14, 181, 102, 13, 141, "ショックタイム(下限B)");
            lblShockMinA1 = NewLabel("lblShockMinA1", 14, 160, 102, 13, 140, "ショックタイム(下限A)");
            lblShockMaxB1 = NewLabel("lblShockMaxB1", 14, 139, 102, 13, 139, "ショックタイム(上限B)");
            lblShockMaxA1 = NewLabel("lblShockMaxA1", 14, 118, 102, 13, 138, "ショックタイム(上限A)");
            lblMinB1 = NewLabel("lblMinB1", 14, 97, 50, 13, 137, "下限値B");
            lblMinA1 = NewLabel("lblMinA1", 14, 75, 50, 13, 136, "下限値A");
            lblMaxB1 = NewLabel("lblMaxB1", 14, 52, 50, 13, 135, "上限値B");
            lblMaxA1 = NewLabel("lblMaxA1", 14, 31, 50, 13, 134, "上限値A");
            txtStartTime1 = NewTimeText("txtStartTime1", 5, 1);
            txtShockMinB1 = NewTimeText("txtShockMinB1", 178, 9);
            txtShockMinA1 = NewTimeText("txtShockMinA1", 157, 8);
            txtShockMaxB1 = NewTimeText("txtShockMaxB1", 136, 7);
            txtShockMaxA1 = NewTimeText("txtShockMaxA1", 115, 6);
            label43 = NewLabel("label43", 223, 8, 18, 13, 115, "[s]");
            label39 = NewLabel("label39", 223, 181, 18, 13, 114, "[s]");
            label40 = NewLabel("label40", 223, 160, 18, 13, 113, "[s]");
            label41 = NewLabel("label41", 223, 139, 18, 13, 112, "[s]");
            label42 = NewLabel("label42", 223, 118, 18, 13, 111, "[s]");
            pnlPrm1 = NewPanel("pnlPrm1", 11, 27, 436, 217, 89,
                label15, label23, txtMinB1R, label24, label29, cmbMinB1T, label30, label18, txtMinA1R, label19,
                label21, cmbMinA1T, label22, label10, txtMaxB1R, label13, label16, cmbMaxB1T, label5, txtMaxA1R,
                label6, label3, cmbMaxA1T, label2, lblStartTime1, lblShockMinB1, lblShockMinA1, lblShockMaxB1, lblShockMaxA1, lblMinB1,
                lblMinA1, lblMaxB1, lblMaxA1, txtStartTime1, txtShockMinB1, txtShockMinA1, txtShockMaxB1, txtShockMaxA1, label43, label39,
                label40, label41, label42);
            pnlPrm1.Font = new Font("Microsoft Sans Serif", 8.25F);

            // トルク設定2
            label57 = NewLabel("label57", 392, 96, 35, 13, 198, "[N・m]");
            txtMinB2R = NewReadOnlyText("txtMinB2R", 320, 93, 69, 20, 197);
            label71 = NewLabel("label71", 250, 97, 69, 13, 196, "出力軸トルク");
            label73 = NewLabel("label73", 223, 96, 21, 13, 194, "[%]");
            cmbMinB2T = NewTorqueCombo("cmbMinB2T", 93, 14);
            label74 = NewLabel("label74", 79, 97, 67, 13, 192, "設定負荷率");
            label89 = NewLabel("label89", 392, 74, 35, 13, 191, "[N・m]");
            txtMinA2R = NewReadOnlyText("txtMinA2R", 320, 71, 69, 20, 190);
            label90 = NewLabel("label90", 250, 75, 69, 13, 189, "出力軸トルク");
            label92 = NewLabel("label92", 223, 74, 21, 13, 187, "[%]");
            cmbMinA2T = NewTorqueCombo("cmbMinA2T", 71, 13);
            label93 = NewLabel("label93", 79, 75, 67, 13, 185, "設定負荷率");
            label94 = NewLabel("label94", 392, 52, 35, 13, 184, "[N・m]");
            txtMaxB2R = NewReadOnlyText("txtMaxB2R", 320, 49, 69, 20, 183);
            label95 = NewLabel("label95", 250, 53, 69, 13, 182, "出力軸トルク");
            label97 = NewLabel("label97", 223, 52, 21, 13, 180, "[%]");
            cmbMaxB2T = NewTorqueCombo("cmbMaxB2T", 49, 12);
            label98 = NewLabel("label98", 79, 53, 67, 13, 178, "設定負荷率");
            label99 = NewLabel("label99", 392, 30, 35, 13, 177, "[N・m]");
            txtMaxA2R = NewReadOnlyText("txtMaxA2R", 320, 27, 69, 20, 176);
            label100 = NewLabel("label100", 250, 31, 69, 13, 175, "出力軸トルク");
            label102 = NewLabel("label102", 223, 30, 21, 13, 173, "[%]");
            cmbMaxA2T = NewTorqueCombo("cmbMaxA2T", 27, 11);
            label103 = NewLabel("label103", 79, 31, 67, 13, 171, "設定負荷率");
            lblStartTime2 = NewLabel("lblStartTime2", 14, 8, 69, 13, 142, "スタートタイム");
            lblShockMinB2 = NewLabel("lblShockMinB2", 14, 181, 102, 13, 141, "ショックタイム(下限B)");
            lblShockMinA2 = NewLabel("lblShockMinA2", 14, 160, 102, 13, 140, "ショックタイム(下限A)");
            lblShockMaxB2 = NewLabel("lblShockMaxB2", 14, 139, 102, 13, 139, "ショックタイム(上限B)");
            lblShockMaxA2 = NewLabel("lblShockMaxA2", 14, 118, 102, 13, 138, "ショックタイム(上限A)");
            lblMinB2 = NewLabel("lblMinB2", 14, 96, 50, 13, 137, "下限値B");
            lblMinA2 = NewLabel("lblMinA2", 14, 74, 50, 13, 136, "下限値A");
            lblMaxB2 = NewLabel("lblMaxB2", 14, 51, 50, 13, 135, "上限値B");
            lblMaxA2 = NewLabel("lblMaxA2", 14, 30, 50, 13, 134, "上限値A");
            txtStartTime2 = NewTimeText("txtStartTime2", 5, 10);
            txtShockMinB2 = NewTimeText("txtShockMinB2", 178, 18);
            txtShockMinA2 = NewTimeText("txtShockMinA2", 157, 17);
            txtShockMaxB2 = NewTimeText("txtShockMaxB2", 136, 16);
            txtShockMaxA2 = NewTimeText("txtShockMaxA2", 115, 15);
            label58 = NewLabel("label58", 223, 8, 18, 13, 115, "[s]");
            label59 = NewLabel("label59", 223, 181, 18, 13, 114, "[s]");
            label60 = NewLabel("label60", 223, 160, 18, 13, 113, "[s]");
            label61 = NewLabel("label61", 223, 139, 18, 13, 112, "[s]");
            label62 = NewLabel("label62", 223, 118, 18, 13, 111, "[s]");
            panel5 = NewPanel("panel5", 453, 27, 436, 217, 124,
                label57, txtMinB2R, label71, label73, cmbMinB2T, label74, label89, txtMinA2R, label90, label92,
                cmbMinA2T, label93, label94, txtMaxB2R, label95, label97, cmbMaxB2T, label98, label99, txtMaxA2R,
                label100, label102, cmbMaxA2T, label103, lblStartTime2, lblShockMinB2, lblShockMinA2, lblShockMaxB2, lblShockMaxA2, lblMinB2,
                lblMinA2, lblMaxB2, lblMaxA2, txtStartTime2, txtShockMinB2, txtShockMinA2, txtShockMaxB2, txtShockMaxA2, label58, label59,
                label60, label61, label62);
            panel5.Font = new Font("Microsoft Sans Serif", 8.25F);

            // トルク設定3
            label31 = NewLabel("label31", 392, 96, 35, 13, 198, "[N・m]");
            txtMinB3R = NewReadOnlyText("txtMinB3R", 320, 93, 69, 20, 197);
            label32 = NewLabel("label32", 250, 97, 69, 13, 196, "出力軸トルク");
            label34 = NewLabel("label34", 223, 96, 21, 13, 194, "[%]");
            cmbMinB3T = NewTorqueCombo("cmbMinB3T", 93, 23);
            label35 = NewLabel("label35", 79, 97, 67, 13, 192, "設定負荷率");
            label36 = NewLabel("label36", 392, 74, 35, 13, 191, "[N・m]");
            txtMinA3R = NewReadOnlyText("txtMinA3R", 320, 71, 69, 20, 190);
            label37 = NewLabel("label37", 250, 75, 69, 13, 189, "出力軸トルク");
            label45 = NewLabel("label45", 223, 74, 21, 13, 187, "[%]");
            cmbMinA3T = NewTorqueCombo("cmbMinA3T", 71, 22);
            label46 = NewLabel("label46", 79, 75, 67, 13, 185, "設定負荷率");
            label47 = NewLabel("label47", 392, 52, 35, 13, 184, "[N・m]");
            txtMaxB3R = NewReadOnlyText("txtMaxB3R", 320, 49, 69, 20, 183);
            label48 = NewLabel("label48", 250, 53, 69, 13, 182, "出力軸トルク");
            label50 = NewLabel("label50", 223, 52, 21, 13, 180, "[%]");
            cmbMaxB3T = NewTorqueCombo("cmbMaxB3T", 49, 21);
            label51 = NewLabel("label51", 79, 53, 67, 13, 178, "設定負荷率");
            label52 = NewLabel("label52", 392, 30, 35, 13, 177, "[N・m]");
            txtMaxA3R = NewReadOnlyText("txtMaxA3R", 320, 27, 69, 20, 176);
            label53 = NewLabel("label53", 250, 31, 69, 13, 175, "出力軸トルク");
            label55 = NewLabel("label55", 223, 30, 21, 13, 173, "[%]");
            cmbMaxA3T = NewTorqueCombo("cmbMaxA3T", 27, 20);
            label56 = NewLabel("label56", 79, 31, 67, 13, 171, "設定負荷率");
            lblStartTime3 = NewLabel("lblStartTime3", 14, 8, 69, 13, 142, "スタートタイム");
            lblShockMinB3 = NewLabel("lblShockMinB3", 14, 181, 102, 13, 141, "ショックタイム(下限B)");
            lblShockMinA3 = NewLabel("lblShockMinA3", 14, 160, 102, 13, 140, "ショックタイム(下限A)");
            lblShockMaxB3 = NewLabel("lblShockMaxB3", 14, 139, 102, 13, 139, "ショックタイム(上限B)");
            lblShockMaxA3 = NewLabel("lblShockMaxA3", 14, 118, 102, 13, 138, "ショックタイム(上限A)");
            lblMinB3 = NewLabel("lblMinB3", 14, 96, 50, 13, 137, "下限値B");
            lblMinA3 = NewLabel("lblMinA3", 14, 74, 50, 13, 136, "下限値A");
            lblMaxB3 = NewLabel("lblMaxB3", 14, 51, 50, 13, 135, "上限値B");
            lblMaxA3 = NewLabel("lblMaxA3", 14, 30, 50, 13, 134, "上限値A");
            txtStartTime3 = NewTimeText("txtStartTime3", 5, 19);
            txtShockMinB3 = NewTimeText("txtShockMinB3", 178, 27);
            txtShockMinA3 = NewTimeText("txtShockMinA3", 157, 26);
            txtShockMaxB3 = NewTimeText("txtShockMaxB3", 136, 25);
            txtShockMaxA3 = NewTimeText("txtShockMaxA3", 115, 24);
            label67 = NewLabel("label67", 223, 8, 18, 13, 115, "[s]");
            label68 = NewLabel("label68", 223, 181, 18, 13, 114, "[s]");
            label69 = NewLabel("label69", 223, 160, 18, 13, 113, "[s]");
            label70 = NewLabel("label70", 223, 139, 18, 13, 112, "[s]");
            label75 = NewLabel("label75", 223, 118, 18, 13, 111, "[s]");
            panel6 = NewPanel("panel6", 11, 273, 436, 217, 125,
                label31, txtMinB3R, label32, label34, cmbMinB3T, label35, label36, txtMinA3R, label37, label45,
                cmbMinA3T, label46, label47, txtMaxB3R, label48, label50, cmbMaxB3T, label51, label52, txtMaxA3R,
                label53, label55, cmbMaxA3T, label56, lblStartTime3, lblShockMinB3, lblShockMinA3, lblShockMaxB3, lblShockMaxA3, lblMinB3,
                lblMinA3, lblMaxB3, lblMaxA3, txtStartTime3, txtShockMinB3, txtShockMinA3, txtShockMaxB3, txtShockMaxA3, label67, label68,
                label69, label70, label75);
            panel6.Font = new Font("Microsoft Sans Serif", 8.25F);

            // トルク設定4
            label4 = NewLabel("label4", 392, 97, 35, 13, 226, "[N・m]");
            txtMinB4R = NewReadOnlyText("txtMinB4R", 320, 93, 69, 20, 225);
            label105 = NewLabel("label105", 250, 97, 69, 13, 224, "出力軸トルク");
            label107 = NewLabel("label107", 223, 96, 21, 13, 222, "[%]");
            cmbMinB4T = NewTorqueCombo("cmbMinB4T", 93, 32);
            label108 = NewLabel("label108", 79, 97, 67, 13, 220, "設定負荷率");
            label109 = NewLabel("label109", 392, 74, 35, 13, 219, "[N・m]");
            txtMinA4R = NewReadOnlyText("txtMinA4R", 320, 71, 69, 20, 218);
            label110 = NewLabel("label110", 250, 75, 69, 13, 217, "出力軸トルク");
            label112 = NewLabel("label112", 223, 74, 21, 13, 215, "[%]");
            cmbMinA4T = NewTorqueCombo("cmbMinA4T", 71, 31);
            label113 = NewLabel("label113", 79, 75, 67, 13, 213, "設定負荷率");
            label114 = NewLabel("label114", 392, 52, 35, 13, 212, "[N・m]");
            txtMaxB4R = NewReadOnlyText("txtMaxB4R", 320, 49, 69, 20, 211);
            label115 = NewLabel("label115", 250, 53, 69, 13, 210, "出力軸トルク");
            label117 = NewLabel("label117", 223, 52, 21, 13, 208, "[%]");
            cmbMaxB4T = NewTorqueCombo("cmbMaxB4T", 49, 30);
            label118 = NewLabel("label118", 79, 53, 67, 13, 206, "設定負荷率");
            label119 = NewLabel("label119", 392, 30, 35, 13, 205, "[N・m]");
            txtMaxA4R = NewReadOnlyText("txtMaxA4R", 320, 27, 69, 20, 204);
            label120 = NewLabel("label120", 250, 31, 69, 13, 203, "出力軸トルク");
            label122 = NewLabel("label122", 223, 30, 21, 13, 201, "[%]");
            cmbMaxA4T = NewTorqueCombo("cmbMaxA4T", 27, 29);
            label123 = NewLabel("label123", 79, 31, 67, 13, 199, "設定負荷率");
            lblStartTime4 = NewLabel("lblStartTime4", 14, 8, 69, 13, 142, "スタートタイム");
            lblShockMinB4 = NewLabel("lblShockMinB4", 14, 181, 102, 13, 141, "ショックタイム(下限B)");
            lblShockMinA4 = NewLabel("lblShockMinA4", 14, 160, 102, 13, 140, "ショックタイム(下限A)");
            lblShockMaxB4 = NewLabel("lblShockMaxB4", 14, 139, 102, 13, 139, "ショックタイム(上限B)");
            lblShockMaxA4 = NewLabel("lblShockMaxA4", 14, 118, 102, 13, 138, "ショックタイム(上限A)");
            lblMinB4 = NewLabel("lblMinB4", 14, 96, 50, 13, 137, "下限値B");
            lblMinA4 = NewLabel("lblMinA4", 14, 74, 50, 13, 136, "下限値A");
            lblMaxB4 = NewLabel("lblMaxB4", 14, 51, 50, 13, 135, "上限値B");
            lblMaxA4 = NewLabel("lblMaxA4", 14, 30, 50, 13, 134, "上限値A");
            txtStartTime4 = NewTimeText("txtStartTime4", 5, 28);
            txtShockMinB4 = NewTimeText("txtShockMinB4", 178, 36);
            txtShockMinA4 = NewTimeText("txtShockMinA4", 157, 35);
            txtShockMaxB4 = NewTimeText("txtShockMaxB4", 136, 34);
            txtShockMaxA4 = NewTimeText("txtShockMaxA4", 115, 33);
            label80 = NewLabel("label80", 223, 8, 18, 13, 115, "[s]");
            label81 = NewLabel("label81", 223, 181, 18, 13, 114, "[s]");
            label82 = NewLabel("label82", 223, 160, 18, 13, 113, "[s]");
            label83 = NewLabel("label83", 223, 139, 18, 13, 112, "[s]");
            label84 = NewLabel("label84", 223, 118, 18, 13, 111, "[s]");
            panel7 = NewPanel("panel7", 453, 273, 436, 217, 126,
                label4, txtMinB4R, label105, label107, cmbMinB4T, label108, label109, txtMinA4R, label110, label112,
                cmbMinA4T, label113, label114, txtMaxB4R, label115, label117, cmbMaxB4T, label118, label119, txtMaxA4R,
                label120, label122, cmbMaxA4T, label123, lblStartTime4, lblShockMinB4, lblShockMinA4, lblShockMaxB4, lblShockMaxA4, lblMinB4,
                lblMinA4, lblMaxB4, lblMaxA4, txtStartTime4, txtShockMinB4, txtShockMinA4, txtShockMaxB4, txtShockMaxA4, label80, label81,
                label82, label83, label84);
            panel7.Font = new Font("Microsoft Sans Serif", 8.25F);

            // 共通設定
            cmbAutoRTime = NewCommonCombo("cmbAutoRTime", 72, 40);
            lblAutoRTime = NewLabel("lblAutoRTime", 13, 74, 77, 12, 154, "自動復帰時間");
            label125 = NewLabel("label125", 226, 74, 19, 12, 153, "[s]");
            lblLogInterval = NewLabel("lblLogInterval", 13, 54, 71, 12, 151, "ログ取得間隔");
            lblOverImpact = NewLabel("lblOverImpact", 13, 33, 65, 12, 150, "振動上限値");
            lblOverHeat = NewLabel("lblOverHeat", 13, 12, 65, 12, 149, "温度上限値");
            txtLogInterval = new TextBox();
            txtLogInterval.ImeMode = ImeMode.Disable;
            txtLogInterval.Location = new Point(151, 51);
            txtLogInterval.Name = "txtLogInterval";
            txtLogInterval.Size = new Size(69, 19);
            txtLogInterval.TabIndex = 39;
            txtLogInterval.TextAlign = HorizontalAlignment.Right;
            txtLogInterval.TextChanged += new EventHandler(txtCommon_TextChanged);
            cmbOverImpact = NewCommonCombo("cmbOverImpact", 30, 38);
            cmbOverHeat = NewCommonCombo("cmbOverHeat", 9, 37);
            label7 = NewLabel("label7", 226, 54, 19, 12, 145, "[s]");
            label8 = NewLabel("label8", 226, 33, 37, 12, 144, "[m/s²]");
            label9 = NewLabel("label9", 226, 12, 25, 12, 143, "[℃]");
            panel1 = NewPanel("panel1", 11, 522, 271, 98, 128,
                cmbAutoRTime, lblAutoRTime, label125, lblLogInterval, lblOverImpact, lblOverHeat,
                txtLogInterval, cmbOverImpact, cmbOverHeat, label7, label8, label9);

            // 加速度平均・ディップスイッチ
            lblDipSw = NewLabel("lblDipSw", 166, 4, 72, 12, 160, "ディップスイッチ");
            txtDipSw = NewReadOnlyText("txtDipSw", 239, 1, 61, 19, 159);
            lblXave = NewLabel("lblXave", 3, 4, 12, 12, 158, "X");
            txtXave = NewReadOnlyText("txtXave", 21, 1, 30, 19, 157);
            lblYave = NewLabel("lblYave", 57, 4, 12, 12, 156, "Y");
            txtYave = NewReadOnlyText("txtYave", 75, 1, 30, 19, 155);
            lblZave = NewLabel("lblZave", 111, 4, 12, 12, 154, "Z");
            txtZave = NewReadOnlyText("txtZave", 129, 1, 30, 19, 153);
            panel3 = NewPanel("panel3", 405, 493, 309, 25, 131,
                lblDipSw, txtDipSw, lblXave, txtXave, lblYave, txtYave, lblZave, txtZave);
            panel3.Margin = new Padding(2);
            panel3.Visible = false;

            // その他
            chkOtherPrm = NewCheck("chkOtherPrm", 305, 500, 55, 130, "その他");
            chkOtherPrm.Visible = false;
            mstParaAcc = NewButton("mstParaAcc", 140, 30, 145, 41, "パラメータ設定M", new EventHandler(mstParaAcc_Click));
            panel2 = NewPanel("panel2", 288, 522, 428, 98, 129, mstParaAcc);
            panel2.Visible = false;

            btnWrite = NewButton("btnWrite", 760, 574, 98, 41, "書込", new EventHandler(btnWrite_Click));
            btnReadInitData = NewButton("btnReadInitData", 737, 519, 145, 40, "初期設定読込", new EventHandler(btnReadInitData_Click));
            chkCommonPrm = NewCheck("chkCommonPrm", 25, 500, 72, 127, "共通項目");
            chkAllParm4 = NewCheck("chkAllParm4", 465, 252, 80, 120, "トルク設定4");
            chkAllParm3 = NewCheck("chkAllParm3", 25, 254, 80, 119, "トルク設定3");
            chkAllParm2 = NewCheck("chkAllParm2", 465, 10, 80, 118, "トルク設定2");
            chkAllParm1 = NewCheck("chkAllParm1", 25, 8, 80, 117, "トルク設定1");

            panel4 = new Panel();
            panel4.Controls.AddRange(new Control[] {
                panel3, chkOtherPrm, panel2, btnWrite, btnReadInitData, panel1, chkCommonPrm, panel7,
                panel6, panel5, chkAllParm4, chkAllParm3, chkAllParm2, chkAllParm1, pnlPrm1 });
            panel4.Location = new Point(-1, 40);
            panel4.Name = "panel4";
            panel4.Size = new Size(899, 622);
            panel4.TabIndex = 1;

            // 形番・減速比・定格トルク
            label14 = new Label();
            label14.Location = new Point(393, 14);
            label14.Name = "label14";
            label14.Size = new Size(40, 20);
            label14.TabIndex = 64;
            label14.Text = "[N・m]";
            label14.Visible = false;
            txtRatedT = NewReadOnlyText("txtRatedT", 332, 10, 59, 19, 63);
            txtRatedT.Visible = false;
            label12 = new Label();
            label12.Location = new Point(271, 14);
            label12.Name = "label12";
            label12.Size = new Size(58, 20);
            label12.TabIndex = 62;
            label12.Text = "定格トルク";
            label12.Visible = false;
            txtReduction = NewReadOnlyText("txtReduction", 193, 10, 51, 19, 61);
            label11 = new Label();
            label11.Location = new Point(148, 13);
            label11.Name = "label11";
            label11.Size = new Size(107, 16);
            label11.TabIndex = 60;
            label11.Text = "減速比";
            txtType = new TextBox();
            txtType.Location = new Point(47, 10);
            txtType.Name = "txtType";
            txtType.ReadOnly = true;
            txtType.Size = new Size(88, 19);
            txtType.TabIndex = 59;
            txtType.TabStop = false;
            label1 = new Label();
            label1.Location = new Point(15, 14);
            label1.Name = "label1";
            label1.Size = new Size(107, 16);
            label1.TabIndex = 58;
            label1.Text = "形番";

            // frmParameter2
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(896, 666);
            this.Controls.Add(label14);
            this.Controls.Add(txtRatedT);
            this.Controls.Add(label12);
            this.Controls.Add(txtReduction);
            this.Controls.Add(label11);
            this.Controls.Add(txtType);
            this.Controls.Add(label1);
            this.Controls.Add(panel4);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmParameter2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "パラメータ設定IV";
            this.Shown += new EventHandler(frmParameter2_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
