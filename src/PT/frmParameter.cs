/*
 * A Windows Forms screen that checks parameter input for four numbered groups of thirteen values
 * each, plus three common settings. The constructor puts each group's input controls into one list
 * inside lstlstTargetCtrl: indices 0–3 hold the groups and index 4 holds the common controls. It
 * also copies the text of each neighbouring label into the control's Tag. IsInputCheckOkSub and
 * IsInputCheckOkCommon walk those lists by position, reading the limits at the same index in
 * PrmMax/PrmMin or CommonMax/CommonMin. The order in which the constructor adds controls must
 * therefore match the order of strPrm and strCommon. The board communication object and the type,
 * reduction and power-cycle texts come in through public setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RS485_Sample.ThreadClass;
using RS485;

namespace PT
{
    public partial class frmParameter : Form
    {
        /// <summary>
        /// Designer-created controls. A trailing digit 1–4 on a name marks the parameter group the
        /// control belongs to. The 50 and 60 text boxes of one group sit next to each other in
        /// lstlstTargetCtrl.
        /// </summary>
        private Panel panel4;
        private Panel pnlPrm1;
        private Label label43;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label28;
        private Label label38;
        private Label label27;
        private Label label26;
        private CheckBox chkAllParm4;
        private CheckBox chkAllParm3;
        private CheckBox chkAllParm2;
        private CheckBox chkAllParm1;
        private Button btnWrite;
        private Button btnReadInitData;
        private TextBox txtStartTime1;
        private TextBox txtShockMinB1;
        private TextBox txtShockMinA1;
        private TextBox txtShockMaxB1;
        private TextBox txtShockMaxA1;
        private TextBox txtMinB50_1;
        private TextBox txtMinA50_1;
        private TextBox txtMaxB50_1;
        private TextBox txtMaxA50_1;
        private Panel panel7;
        private Label lblStartTime4;
        private Label lblShockMinB4;
        private Label lblShockMinA4;
        private Label lblShockMaxB4;
        private Label lblShockMaxA4;
        private Label lblMinB4;
        private Label lblMinA4;
        private Label lblMaxB4;
        private Label lblMaxA4;
        private TextBox txtStartTime4;
        private TextBox txtShockMinB4;
        private TextBox txtShockMinA4;
        private TextBox txtShockMaxB4;
        private TextBox txtShockMaxA4;
        private TextBox txtMinB50_4;
        private TextBox txtMinA50_4;
        private TextBox txtMaxB50_4;
        private TextBox txtMaxA50_4;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Panel panel6;
        private Label lblStartTime3;
        private Label lblShockMinB3;
        private Label lblShockMinA3;
        private Label lblShockMaxB3;
        private Label lblShockMaxA3;
        private Label lblMinB3;
        private Label lblMinA3;
        private Label lblMaxB3;
        private Label lblMaxA3;
        private TextBox txtStartTime3;
        private TextBox txtShockMinB3;
        private TextBox txtShockMinA3;
        private TextBox txtShockMaxB3;
        private TextBox txtShockMaxA3;
        private TextBox txtMinB50_3;
        private TextBox txtMinA50_3;
        private TextBox txtMaxB50_3;
        private TextBox txtMaxA50_3;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label70;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Panel panel5;
        private Label lblStartTime2;
        private Label lblShockMinB2;
        private Label lblShockMinA2;
        private Label lblShockMaxB2;
        private Label lblShockMaxA2;
        private Label lblMinB2;
        private Label lblMinA2;
        private Label lblMaxB2;
        private Label lblMaxA2;
        private TextBox txtStartTime2;
        private TextBox txtShockMinB2;
        private TextBox txtShockMinA2;
        private TextBox txtShockMaxB2;
        private TextBox txtShockMaxA2;
        private TextBox txtMinB50_2;
        private TextBox txtMinA50_2;
        private TextBox txtMaxB50_2;
        private TextBox txtMaxA50_2;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label66;
        private Label lblStartTime1;
        private Label lblShockMinB1;
        private Label lblShockMinA1;
        private Label lblShockMaxB1;
        private Label lblShockMaxA1;
        private Label lblMinB1;
        private Label lblMinA1;
        private Label lblMaxB1;
        private Label lblMaxA1;
        private Panel panel1;
        private CheckBox chkCommonPrm;
        private Label lblLogInterval;
        private Label lblOverImpact;
        private Label lblOverHeat;
        private TextBox txtLogInterval;
        private ComboBox cmbOverImpact;
        private ComboBox cmbOverHeat;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label14;
        private TextBox txtPowerCycle;
        private Label label12;
        private TextBox txtReduction;
        private Label label11;
        private TextBox txtType;
        private Label label1;
        private ComboBox cmbMaxA1T;
        private Label label2;
        private Label label5;
        private TextBox txtMaxA1R;
        private Label label6;
        private Label label4;
        private Label label3;
        private Label label23;
        private TextBox txtMinB1R;
        private Label label24;
        private Label label25;
        private Label label29;
        private ComboBox cmbMinB1T;
        private Label label30;
        private Label label18;
        private TextBox txtMinA1R;
        private Label label19;
        private Label label20;
        private Label label21;
        private ComboBox cmbMinA1T;
        private Label label22;
        private Label label10;
        private TextBox txtMaxB1R;
        private Label label13;
        private Label label15;
        private Label label16;
        private ComboBox cmbMaxB1T;
        private Label label31;
        private TextBox txtMinB3R;
        private Label label32;
        private Label label33;
        private Label label34;
        private ComboBox cmbMinB3T;
        private Label label35;
        private Label label36;
        private TextBox txtMinA3R;
        private Label label37;
        private Label label44;
        private Label label45;
        private ComboBox cmbMinA3T;
        private Label label46;
        private Label label47;
        private TextBox txtMaxB3R;
        private Label label48;
        private Label label49;
        private Label label50;
        private ComboBox cmbMaxB3T;
        private Label label51;
        private Label label52;
        private TextBox txtMaxA3R;
        private Label label53;
        private Label label54;
        private Label label55;
        private ComboBox cmbMaxA3T;
        private Label label56;
        private Label label57;
        private TextBox txtMinB2R;
        private Label label71;
        private Label label72;
        private Label label73;
        private ComboBox cmbMinB2T;
        private Label label74;
        private Label label89;
        private TextBox txtMinA2R;
        private Label label90;
        private Label label91;
        private Label label92;
        private ComboBox cmbMinA2T;
        private Label label93;
        private Label label94;
        private TextBox txtMaxB2R;
        private Label label95;
        private Label label96;
        private Label label97;
        private ComboBox cmbMaxB2T;
        private Label label98;
        private Label label99;
        private TextBox txtMaxA2R;
        private Label label100;
        private Label label101;
        private Label label102;
        private ComboBox cmbMaxA2T;
        private Label label103;
        private Label label104;
        private TextBox txtMinB4R;
        private Label label105;
        private Label label106;
        private Label label107;
        private ComboBox cmbMinB4T;
        private Label label108;
        private Label label109;
        private TextBox txtMinA4R;
        private Label label110;
        private Label label111;
        private Label label112;
        private ComboBox cmbMinA4T;
        private Label label113;
        private Label label114;
        private TextBox txtMaxB4R;
        private Label label115;
        private Label label116;
        private Label label117;
        private ComboBox cmbMaxB4T;
        private Label label118;
        private Label label119;
        private TextBox txtMaxA4R;
        private Label label120;
        private Label label121;
        private Label label122;
        private ComboBox cmbMaxA4T;
        private Label label123;
        /// <summary>
        /// Text boxes for the second value of each limit pair. In each group list they come right
        /// after their 50 counterparts, so they take the odd positions 1, 3, 5 and 7.
        /// </summary>
        private TextBox txtMinB60_1;
        private TextBox txtMinA60_1;
        private TextBox txtMaxB60_1;
        private TextBox txtMaxA60_1;
        private TextBox txtMinB60_2;
        private TextBox txtMinA60_2;
        private TextBox txtMaxB60_2;
        private TextBox txtMaxA60_2;
        private TextBox txtMinB60_4;
        private TextBox txtMinA60_4;
        private TextBox txtMaxB60_4;
        private TextBox txtMaxA60_4;
        private TextBox txtMinB60_3;
        private TextBox txtMinA60_3;
        private TextBox txtMaxB60_3;
        private TextBox txtMaxA60_3;
        private Label label17;


        // スレッドの通信クラスを納めます。
        private clsBoardCommunication m_BoardCom = null;
        // 読み込みチェックボックスのオンオフを制御します。
        private bool m_ReadData = true;
        // 書き込みボタンのカウント数を格納します。
        private int WriteCnt = -1;
        /// <summary>
        /// Thirteen per-group parameter names. IsInputCheckOkSub uses only the length of this array
        /// as its loop count, so every group list and both PrmMax and PrmMin need at least this
        /// many entries in this order.
        /// </summary>
        private string[] strPrm = new string[] { "電力上限値A_Set50", 
                                                 "電力上限値A_Set60", 
                                                 "電力上限値B_Set50",
                                                 "電力上限値B_Set60", 
                                                 "電力下限値A_Set50", 
                                                 "電力下限値A_Set60", 
                                                 "電力下限値B_Set50", 
                                                 "電力下限値B_Set60", 
                                                 "ｽﾀｰﾄﾀｲﾑSet", 
                                                 "ｼｮｯｸﾀｲﾑSET(電力上限A)", 
                                                 "ｼｮｯｸﾀｲﾑSET(電力上限B)", 
                                                 "ｼｮｯｸﾀｲﾑSET(電力下限A)", 
                                                 "ｼｮｯｸﾀｲﾑSET(電力下限B)" };

        /// <summary>
        /// Names of the three common settings. Their count limits the loop in IsInputCheckOkCommon
        /// and must match CommonMax, CommonMin and the list at index 4 of lstlstTargetCtrl.
        /// </summary>
        private string[] strCommon = new string[] { "過熱設定", 
                                                    "過衝撃設定",
                                                    "ログ間隔" };

        /// <summary>
        /// Inclusive upper limits by parameter position: indices 0–7 allow up to 1000, index 8
        /// (start time) up to 5.0, and indices 9–12 (shock times) up to 30.0.
        /// </summary>
        private double[] PrmMax = new double[] { 1000, 1000, 1000, 1000, 1000, 1000, 
                                                 1000, 1000, 5.0, 30.0, 30.0, 30.0, 30.0 };

        /// <summary>
        /// Inclusive lower limits matching PrmMax. Index 8 is the only one above zero, so a start
        /// time of 0.1 passes and 0.05 fails.
        /// </summary>
        private double[] PrmMin = new double[] { 0, 0, 0, 0, 0, 0, 
                                                 0, 0, 0.1, 0, 0, 0, 0 };

        /// <summary>
        /// Inclusive upper limits for the common settings in strCommon order: 100, 150 and 10.0.
        /// CommonMin gives 0, 0 and 0.1, so a log interval of 0 is rejected.
        /// </summary>
        private double[] CommonMax = new double[] { 100, 150, 10.0 };
        private double[] CommonMin = new double[] { 0, 0, 0.1 };

        /// <summary>
        /// Five lists of input controls. Index n (0–3) is parameter group n+1 and the last index
        /// holds the common settings. Both validators index into this with the same i they use for
        /// the limit arrays.
        /// </summary>
        private List<List<Control>> lstlstTargetCtrl = new List<List<Control>>();

        public frmParameter()
        {
            // Must run first so the designer fields and labels exist before they are put into the
            // lists and before their label texts are read into Tags.
            InitializeComponent();

            // Creates the five inner lists in order. IsInputCheckOkCommon finds the common list as
            // Count - 1, so the common list must stay the last one added.
            lstlstTargetCtrl.Add(new List<Control>()); 
            lstlstTargetCtrl.Add(new List<Control>());  
            lstlstTargetCtrl.Add(new List<Control>());  
            lstlstTargetCtrl.Add(new List<Control>());  
            lstlstTargetCtrl.Add(new List<Control>());
            
            // Group 1 in strPrm order: four pairs of limits (max A, max B, min A, min B, each as
            // 50 then 60), then start time, then four shock times. Each Tag holds the label text
            // that validation messages show. The 50 and 60 boxes of a pair share one label, so
            // their error messages name the same item.
            lstlstTargetCtrl[0].Add(txtMaxA50_1);
            txtMaxA50_1.Tag = lblMaxA1.Text;
            lstlstTargetCtrl[0].Add(txtMaxA60_1);
            txtMaxA60_1.Tag = lblMaxA1.Text;
            lstlstTargetCtrl[0].Add(txtMaxB50_1);
            txtMaxB50_1.Tag = lblMaxB1.Text;
            lstlstTargetCtrl[0].Add(txtMaxB60_1);
            txtMaxB60_1.Tag = lblMaxB1.Text;
            lstlstTargetCtrl[0].Add(txtMinA50_1);
            txtMinA50_1.Tag = lblMinA1.Text;
            lstlstTargetCtrl[0].Add(txtMinA60_1);
            txtMinA60_1.Tag = lblMinA1.Text;
            lstlstTargetCtrl[0].Add(txtMinB50_1);
            txtMinB50_1.Tag = lblMinB1.Text;
            lstlstTargetCtrl[0].Add(txtMinB60_1);
            txtMinB60_1.Tag = lblMinB1.Text;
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
            // Group 2 follows the same order as group 1, so position i here is checked against
            // PrmMax[i] and PrmMin[i] just as in group 1.
            lstlstTargetCtrl[1].Add(txtMaxA50_2); 
            txtMaxA50_2.Tag = lblMaxA2.Text;
            lstlstTargetCtrl[1].Add(txtMaxA60_2);
            txtMaxA60_2.Tag = lblMaxA2.Text;
            lstlstTargetCtrl[1].Add(txtMaxB50_2);
            txtMaxB50_2.Tag = lblMaxB2.Text;
            lstlstTargetCtrl[1].Add(txtMaxB60_2);
            txtMaxB60_2.Tag = lblMaxB2.Text;
            lstlstTargetCtrl[1].Add(txtMinA50_2);
            txtMinA50_2.Tag = lblMinA2.Text;
            lstlstTargetCtrl[1].Add(txtMinA60_2);
            txtMinA60_2.Tag = lblMinA2.Text;
            lstlstTargetCtrl[1].Add(txtMinB50_2);
            txtMinB50_2.Tag = lblMinB2.Text;
            lstlstTargetCtrl[1].Add(txtMinB60_2);
            txtMinB60_2.Tag = lblMinB2.Text;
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
            // Group 3 uses the same layout, with the group-3 labels as Tags.
            lstlstTargetCtrl[2].Add(txtMaxA50_3); 
            txtMaxA50_3.Tag = lblMaxA3.Text;
            lstlstTargetCtrl[2].Add(txtMaxA60_3);
            txtMaxA60_3.Tag = lblMaxA3.Text;
            lstlstTargetCtrl[2].Add(txtMaxB50_3);
            txtMaxB50_3.Tag = lblMaxB3.Text;
            lstlstTargetCtrl[2].Add(txtMaxB60_3);
            txtMaxB60_3.Tag = lblMaxB3.Text;
            lstlstTargetCtrl[2].Add(txtMinA50_3);
            txtMinA50_3.Tag = lblMinA3.Text;
            lstlstTargetCtrl[2].Add(txtMinA60_3);
            txtMinA60_3.Tag = lblMinA3.Text;
            lstlstTargetCtrl[2].Add(txtMinB50_3);
            txtMinB50_3.Tag = lblMinB3.Text;
            lstlstTargetCtrl[2].Add(txtMinB60_3);
            txtMinB60_3.Tag = lblMinB3.Text;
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
            // Group 4 uses the same layout. This completes the four lists that IsInputCheckOkSub
            // accepts through nPrmIndex 0–3.
            lstlstTargetCtrl[3].Add(txtMaxA50_4); 
            txtMaxA50_4.Tag = lblMaxA4.Text;
            lstlstTargetCtrl[3].Add(txtMaxA60_4);
            txtMaxA60_4.Tag = lblMaxA4.Text;
            lstlstTargetCtrl[3].Add(txtMaxB50_4);
            txtMaxB50_4.Tag = lblMaxB4.Text;
            lstlstTargetCtrl[3].Add(txtMaxB60_4);
            txtMaxB60_4.Tag = lblMaxB4.Text;
            lstlstTargetCtrl[3].Add(txtMinA50_4);
            txtMinA50_4.Tag = lblMinA4.Text;
            lstlstTargetCtrl[3].Add(txtMinA60_4);
            txtMinA60_4.Tag = lblMinA4.Text;
            lstlstTargetCtrl[3].Add(txtMinB50_4);
            txtMinB50_4.Tag = lblMinB4.Text;
            lstlstTargetCtrl[3].Add(txtMinB60_4);
            txtMinB60_4.Tag = lblMinB4.Text;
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
            // Common settings in strCommon order. The first two are combo boxes, the only controls
            // in any list whose text "OFF" is accepted without being a number.
            lstlstTargetCtrl[4].Add(cmbOverHeat);
            cmbOverHeat.Tag = lblOverHeat.Text;
            lstlstTargetCtrl[4].Add(cmbOverImpact);
            cmbOverImpact.Tag = lblOverImpact.Text;
            lstlstTargetCtrl[4].Add(txtLogInterval);
            txtLogInterval.Tag = lblLogInterval.Text;

            // Runs after all list and Tag setup, passing the form's top-level Controls collection
            // to the combo box helper in Utility.
            Utility.clsCmbBoxCtrl.SetComboTextAlignRight(Controls);
        }

        /// <summary>
        /// スレッドの通信クラスを受け取ります。
        /// </summary>
        /// <param name="Com">通信クラス</param>
        public void SetBoardCom(clsBoardCommunication Com)
        {
            // Keeps the reference as given. m_BoardCom stays null until this is called.
            m_BoardCom = Com;
        }

        /// <summary>
        /// 型式をテキストボックスに表示します。
        /// </summary>
        /// <param name="Type">表示するデータ</param>
        public void SetType(string Type)
        {
            // Shows the text exactly as given, with no checking or formatting. The two setters
            // below work the same way.
            txtType.Text = Type;
        }

        /// <summary>
        /// 減速比をテキストボックスに表示します。
        /// </summary>
        /// <param name="Reduction">表示するデータ</param>
        public void SetReduction(string Reduction)
        {
            // Text is shown unchanged.
            txtReduction.Text = Reduction;
        }

        /// <summary>
        /// パワーサイクルをテキストボックスに表示します。
        /// </summary>
        /// <param name="PowerCycle">表示するデータ</param>
        public void SetPowerCycle(string PowerCycle)
        {
            // Text is shown unchanged.
            txtPowerCycle.Text = PowerCycle;
        }

        /// <summary>
        /// Returns true only for a ComboBox whose text, trimmed and upper-cased, is "OFF". For
        /// example " off " gives true, but a TextBox holding "OFF" gives false and is then treated
        /// as non-numeric input.
        /// </summary>
        private bool IsInputData_Off(Control ctrl)
        {
            // The type test runs first, so text boxes never count as OFF even when they hold that
            // word.
            if (ctrl is ComboBox && ctrl.Text.ToUpper().Trim() == "OFF")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks group nPrmIndex (expected 0–3) position by position against PrmMin/PrmMax. It
        /// stops at the first bad entry, moving focus to that control and showing a message built
        /// from its Tag, and returns false. It returns true when every checked entry is fine.
        /// </summary>
        private bool IsInputCheckOkSub(int nPrmIndex)
        {
            double d = 0;
            // Marks that the current control is an OFF combo box, so its non-numeric text is not
            // reported. Group lists hold only text boxes, so here this flag never becomes 1.
            int bOffOn = 0;
            for (int i = 0; i < strPrm.Length; i++)
            {
                // Empty or whitespace-only entries and controls whose Visible is false are
                // skipped, so they always pass. Visible is also false when a parent container is
                // hidden.
                if (lstlstTargetCtrl[nPrmIndex][i].Text.Trim() != "" && lstlstTargetCtrl[nPrmIndex][i].Visible)
                {
                    if (IsInputData_Off(lstlstTargetCtrl[nPrmIndex][i]))
                    {
                        bOffOn = 1;
                    }
                    // Parsing uses the current culture. Text such as "abc" reaches the error
                    // branch, while "OFF" from a combo box sets bOffOn first and is let through.
                    if (double.TryParse(lstlstTargetCtrl[nPrmIndex][i].Text, out d) == false)
                    {
                        if (bOffOn != 1)
                        {
                            lstlstTargetCtrl[nPrmIndex][i].Focus();
                            MessageBox.Show(lstlstTargetCtrl[nPrmIndex][i].Tag.ToString() + "に不正な値が入力されています。");
                            return false;
                        }
                        // Clears the OFF flag after it has excused one control, so the next
                        // control is judged on its own text.
                        bOffOn = 0;                        
                    }
                    else if (PrmMax[i] < d || PrmMin[i] > d || double.IsNaN(d))
                    {
                        lstlstTargetCtrl[nPrmIndex][i].Focus();
                        // The message shows the limits with the default double formatting of the
                        // current culture.
                        MessageBox.Show(lstlstTargetCtrl[nPrmIndex][i].Tag.ToString() + "は" + PrmMin[i].ToString() + "～" + PrmMax[i].ToString() + "の範囲で入力してください");
                        return false;
                    }
                }
            }
            // Reached only when no checked control failed, including the case where every box is
            // blank or hidden.
            return true;
        }

        /// <summary>
        /// Validates the three common settings in the same way as IsInputCheckOkSub, using
        /// CommonMin/CommonMax. Here the OFF exception really applies, because the first two
        /// controls are combo boxes.
        /// </summary>
        private bool IsInputCheckOkCommon()
        {
            double d = 0;
            // With the five lists built in the constructor this is 4, the common list. Adding
            // another list after it would point this at the wrong controls.
            int nCmnIndex = lstlstTargetCtrl.Count - 1;
            int bOffOn = 0;
            for (int i = 0; i < strCommon.Length; i++)
            {
                if (lstlstTargetCtrl[nCmnIndex][i].Text.Trim() != "" && lstlstTargetCtrl[nCmnIndex][i].Visible)
                {
                    // Only cmbOverHeat and cmbOverImpact can set the flag. A log interval text of
                    // "OFF" is still reported as invalid.
                    if (IsInputData_Off(lstlstTargetCtrl[nCmnIndex][i]))
                    {
                        bOffOn = 1;
                    }
                    // An OFF combo box fails to parse and is accepted through the flag. For
                    // example "off" in cmbOverHeat passes, while "hot" is reported.
                    if (double.TryParse(lstlstTargetCtrl[nCmnIndex][i].Text, out d) == false)
                    {
                        if (bOffOn != 1)
                        {
                            lstlstTargetCtrl[nCmnIndex][i].Focus();
                            MessageBox.Show(lstlstTargetCtrl[nCmnIndex][i].Tag.ToString() + "に不正な値が入力されています。");
                            return false;
                        }
                        // Resets the flag so the next common control is not excused by this one.
                        bOffOn = 0;
                    }
                    else if (CommonMax[i] < d || CommonMin[i] > d || double.IsNaN(d))
                    {
                        lstlstTargetCtrl[nCmnIndex][i].Focus();
                        MessageBox.Show(lstlstTargetCtrl[nCmnIndex][i].Tag.ToString() + "は" + CommonMin[i].ToString() + "～" + CommonMax[i].ToString() + "の範囲で入力してください");
                        return false;
                    }
                }
            }
            // True also when all three common controls are blank or hidden.
            return true;
        }
    }
}
