/*
 * Static numeric and string helpers. Torque maps the Power input through a quadratic, read as a
 * percentage of motor capacity, to a torque, and PowerFromTorque inverts that with the quadratic
 * formula. The two magnification methods shift the decimal point of a digit string by a
 * power-of-ten exponent, in opposite directions. CalcTimeSpan formats an interval.
 */
using System;

namespace Utility
{
    public class clsCalcuration
    {

        /// <summary>
        /// 電圧値からトルクを計算する
        /// </summary>
        /// <param name="Power">電力</param>
        /// <param name="Kouritu">効率</param>
        /// <param name="a">係数1</param>
        /// <param name="b">係数2</param>
        /// <param name="c">係数3</param>
        /// <param name="MotorCapa">モーター定格容量(W)</param>
        /// <param name="rmin">回転数</param>
        /// <returns></returns>
        public static double Torque(double Power, double Kouritu, double a, double b, double c,double MotorCapa,double rmin)
        {
            double ret = 0;
            //　入力エネルギー
            double af_DensanRef_W = (a * Math.Pow(Power, 2) + b * Power + c);
            // The quadratic gives a percentage of MotorCapa; with a = 0.01, b = 0, c = 0 and Power
            // 50 it gives 25, so 200 W yields 50 W.
            double af_DensanRef_W_2 = (MotorCapa * af_DensanRef_W / 100);

            // 出力エネルギー
            ret = 9550 * ((af_DensanRef_W_2 / 1000) / rmin) * (Kouritu / 100);

            // Continuing the example with rmin 1000 and Kouritu 80: 9550 * (50 / 1000 / 1000) *
            // 0.8 = 0.382; rmin 0 gives an infinite or NaN result, not an exception.
            return ret;
        }

        /// <summary>
        /// トルクから電圧値を計算する
        /// 解の公式を使用
        /// </summary>
        /// <param name="Torque">トルク</param>
        /// <param name="Kouritu">効率</param>
        /// <param name="a">係数1</param>
        /// <param name="b">係数2</param>
        /// <param name="c">係数3</param>
        /// <param name="MotorCapa">モーター定格容量(W)</param>
        /// <param name="rmin">回転数</param>
        /// <returns></returns>
        public static double PowerFromTorque(double Torque, double Kouritu, double a, double b, double c, double MotorCapa, double rmin)
        {
            double ret = 0;

            // Torque = a * Power^2 + b * Power + c
            double q = (Torque / (9550 * (Kouritu / 100) * (1 / rmin))) / (MotorCapa / 1000) * 100;

            // Power = -(b / 2a) + sqrt(((b^2 - 4ac) / (2a))
            ret = -(b / (2 * a)) + Math.Sqrt(Math.Pow(b, 2) - 4 * a * (c - q)) / (2 * a);

            // For the example above, torque 0.382 gives q = 25 and then sqrt(4 * 0.01 * 25) / 0.02
            // = 50; a negative discriminant gives NaN, and a = 0 divides by zero.
            return ret;
        }

        /// <summary>
        /// 読込アドレスの拡大縮小を行う
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="Magnification"></param>
        /// <returns></returns>
        public static string CalcMagnification_ReadData(string Data, int Magnification)
        {
            string RetData = "";
            if (Magnification == 0)
            {
                // 拡大縮小なし
                RetData = Data;
            }
            else if (0 < Magnification)
            {
                // 拡大
                if (Data == "0")
                {
                    RetData = Data;
                }
                else
                {
                    // "0".PadRight(n, '0') is n zeros for n of 1 or more, so "12" with 2 gives
                    // "1200"; a value of exactly "0" stays unchanged.
                    RetData = Data + "0".PadRight(Magnification, '0');
                }
            }
            else
            {
                // 縮小
                int wk_magnification = -1 * Magnification;

                // A negative exponent places the point |Magnification| digits from the right:
                // "1234" with -2 gives "12.34". With too few digits, zeros are added: "12" with -2
                // gives "0.12", and "5" with -3 gives "0.005".
                if (wk_magnification < Data.Length)
                {
                    // 小数点前のデータ数 + 小数点
                    int cut_num = Data.Length - wk_magnification;
                    string integer = Data.Substring(0, cut_num);
                    string decimalPoint = Data.Substring(cut_num);
                    RetData = integer + "." + decimalPoint;
                }
                else
                {
                    // 整数部が無い場合は小数点以下を0で埋める
                    RetData = "0.".PadRight(wk_magnification - Data.Length + 2, '0') + Data;
                }
            }

            return RetData;
        }

        /// <summary>
        /// 書込アドレスの拡大縮小を行う
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="Magnification"></param>
        /// <returns></returns>
        public static string CalcMagnification_WriteData(string Data, int Magnification)
        {
            // The signs are reversed from CalcMagnification_ReadData, so writing back a read value
            // with the same exponent recovers its digits, possibly with leading zeros ("0.005"
            // with -3 gives "0005").
            string RetData = "";
            if (Magnification == 0)
            {
                // 拡大縮小なし
                RetData = Data;
            }
            else if (0 < Magnification)
            {
                // 縮小
                if (Magnification < Data.Length)
                {
                    // Drops trailing characters without rounding: "1234" with 2 gives "12".
                    RetData = Data.Substring(0, Data.Length - Magnification);
                }
                else
                {
                    RetData = "0";
                }
            }
            else
            {
                // 拡大
                int wk_magnification = -1 * Magnification;
                // Without a point, zeros are appended ("7" with -2 gives "700"). With a point, up
                // to |Magnification| fraction digits move left of it, extra ones are dropped and
                // missing ones become zeros: "1.5" with -3 gives "1500", and "1.2345" with -2
                // gives "123".
                int pos = Data.IndexOf('.');
                if (pos < 0)
                {
                    // 小数点が無い場合
                    RetData = Data + "0".PadRight(wk_magnification, '0');
                }
                else
                {
                    // 小数点が有る場合
                    int wk_cnt = (Data.Length - (pos + 1)) < wk_magnification ? (Data.Length - (pos + 1)) : wk_magnification;
                    RetData = Data.Substring(0, pos) + Data.Substring(pos + 1, wk_cnt) +
                        ((0 < (wk_magnification - wk_cnt)) ? "0".PadRight(wk_magnification - wk_cnt, '0') : "");
                }
            }

            return RetData;
        }

        /// <summary>
        /// 差分を時分秒で表示する
        /// </summary>
        /// <param name="From"></param>
        /// <param name="To"></param>
        /// <returns></returns>
        public static string CalcTimeSpan(DateTime From, DateTime To)
        {
            string RetData = "";
            TimeSpan ts = To - From;

            // Days are folded into hours, so 1 day 2 h 3 min 4.005 s gives "26:03:04:005"; a
            // negative span gives each part its own minus sign.
            RetData = (ts.Days * 24 + ts.Hours).ToString("D2") + ":" + ts.Minutes.ToString("D2") + ":" + ts.Seconds.ToString("D2") + ":" + ts.Milliseconds.ToString("D3");
            return RetData;
        }
    }
}
