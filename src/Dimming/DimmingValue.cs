/*
 * Converts lighting levels between percentages and the integer indexes or raw codes of the DALI,
 * DMX, 8/16-bit and ZeroToTen scales, and maps between the keys, R values and V readings of two
 * fixed tables. Conversion runs both ways: the *DimValue methods turn an index into a percent, the
 * *IndexByPercent methods turn a percent back into an index, and the Diff* methods snap a percent
 * to the nearest table entry as a one-decimal string. The three DMX curves are shared static
 * arrays that stay null until InitGammaCurve scales the kDmx tables to percent, so InitGammaCurve
 * must run before any DMX gamma, square or log lookup. NtcMapTrv is a shared list that the UInt16
 * GetNtcTMapByV builds on first use. GetNtcVMapByT rebuilds its key-to-R dictionary on every call.
 */
using System;

using System.Collections.Generic;
using System.Linq;



namespace SmartKeyTool.Dimming
{
    public class DimmingValue
    {

        /// <summary>
        /// Full-scale codes of the 8-bit and 16-bit outputs, so 100% maps to 255 or 65535.
        /// Linear8Bit is also passed as the 255-step count for DMX linear indexes.
        /// </summary>
        private const int Linear8Bit = 255;
        private const int Linear16Bit = 65535;

        private const int Percent = 100;

        /// <summary>
        /// Log8Bit is passed as the 254-step count by the DALI linear index method and by the
        /// stored-value method.
        /// </summary>
        private const int Log8Bit = 254;
        private const int Log16Bit = 65534;

        private const double ScaleMin = 5d;
        private const double ScaleMax = 11d;

        /// <summary>
        /// Filled by CreateNtcMaps and null until the UInt16 GetNtcTMapByV overload first needs it.
        /// A rebuild clears and refills the same list object.
        /// </summary>
        public static List<NtcMap> NtcMapTrv;

        /// <summary>
        /// Constants of the divider formula R*1024/(15000+R), used by GetNtcVMapByT and reversed by
        /// the int GetNtcTMapByV.
        /// </summary>
        private const int _value1024 = 1024;
        private const int _value15K = 15000;

        /// <summary>
        /// Log curve in percent with 0 at index 0. Entry i is GetDaliLogDimValue(i) rounded to
        /// three decimals, so index 2 gives 10^(3/253 - 1) ≈ 0.103 and the top entry is 100. Read
        /// by GetLogDimValue.
        /// </summary>
        public static readonly double[] PercentLogDimmingValues =
            {   0d,0.1d,0.103d,0.106d,0.109d,0.112d,0.115d,0.118d,0.121d,0.124d,0.128d,0.131d,0.135d,0.139d,0.143d,0.147d,0.151d,0.155d,0.159d,0.163d,0.168d,0.173d,0.177d,0.182d,0.187d,
                0.193d,0.198d,0.203d,0.209d,0.215d,0.221d,0.227d,0.233d,0.240d,0.246d,0.253d,0.260d,0.267d,0.275d,0.282d,0.290d,0.298d,0.306d,0.315d,0.324d,0.332d,0.342d,0.351d,0.361d,0.371d,
                0.381d,0.392d,0.402d,0.414d,0.425d,0.437d,0.449d,0.461d,0.474d,0.487d,0.501d,0.515d,0.529d,0.543d,0.559d,0.574d,0.590d,0.606d,0.623d,0.640d,0.658d,0.676d,0.695d,0.714d,0.734d,
                0.754d,0.775d,0.796d,0.819d,0.841d,0.864d,0.888d,0.913d,0.938d,0.964d,0.991d,1.018d,1.047d,1.076d,1.105d,1.136d,1.167d,1.200d,1.233d,1.267d,1.302d,1.338d,1.375d,1.413d,1.452d,
                1.492d,1.534d,1.576d,1.620d,1.665d,1.711d,1.758d,1.807d,1.857d,1.908d,1.961d,2.015d,2.071d,2.128d,2.187d,2.248d,2.310d,2.374d,2.440d,2.507d,2.577d,2.648d,2.721d,2.797d,2.874d,
                2.954d,3.035d,3.119d,3.206d,3.294d,3.386d,3.479d,3.576d,3.675d,3.776d,3.881d,3.988d,4.099d,4.212d,4.329d,4.449d,4.572d,4.698d,4.828d,4.962d,5.099d,5.240d,5.385d,5.535d,5.688d,
                5.845d,6.007d,6.173d,6.344d,6.520d,6.700d,6.886d,7.076d,7.272d,7.473d,7.680d,7.893d,8.111d,8.336d,8.567d,8.804d,9.047d,9.298d,9.555d,9.820d,10.091d,10.371d,10.658d,10.953d,11.256d,
                11.568d,11.888d,12.217d,12.555d,12.902d,13.260d,13.627d,14.004d,14.391d,14.790d,15.199d,15.620d,16.052d,16.496d,16.953d,17.422d,17.905d,18.400d,18.909d,19.433d,19.971d,20.524d,21.092d,
                21.675d,22.275d,22.892d,23.526d,24.177d,24.846d,25.534d,26.241d,26.967d,27.713d,28.480d,29.269d,30.079d,30.911d,31.767d,32.646d,33.550d,34.479d,35.433d,36.414d,37.422d,38.457d,39.522d,
                40.616d,41.740d,42.895d,44.083d,45.303d,46.557d,47.846d,49.170d,50.531d,51.930d,53.367d,54.844d,56.362d,57.922d,59.526d,61.173d,62.866d,64.607d,66.395d,68.233d,70.121d,72.062d,74.057d,
               76.107d,78.213d,80.378d,82.603d,84.889d,87.239d,89.654d,92.135d,94.686d,97.307d,100.000d 
            };


        /// <summary>
        /// Truncates toward zero to tenths of a percent, so 12.34 gives 123 and 99.99 gives 999.
        /// There is no rounding or range check.
        /// </summary>
        public static int GetLinIndexByPercent(double value)
        {
            return (int)(value * 10);
        }
        /////////////////////////////////////////////////////////
        public static readonly double[] DaliLogDimmingValues =
            {   0d,0.1d,0.103d,0.106d,0.109d,0.112d,0.115d,0.118d,0.121d,0.124d,0.128d,0.131d,0.135d,0.139d,0.143d,0.147d,0.151d,0.155d,0.159d,0.163d,0.168d,0.173d,0.177d,0.182d,0.187d,
                0.193d,0.198d,0.203d,0.209d,0.215d,0.221d,0.227d,0.233d,0.240d,0.246d,0.253d,0.260d,0.267d,0.275d,0.282d,0.290d,0.298d,0.306d,0.315d,0.324d,0.332d,0.342d,0.351d,0.361d,0.371d,
                0.381d,0.392d,0.402d,0.414d,0.425d,0.437d,0.449d,0.461d,0.474d,0.487d,0.501d,0.515d,0.529d,0.543d,0.559d,0.574d,0.590d,0.606d,0.623d,0.640d,0.658d,0.676d,0.695d,0.714d,0.734d,
                0.754d,0.775d,0.796d,0.819d,0.841d,0.864d,0.888d,0.913d,0.938d,0.964d,0.991d,1.018d,1.047d,1.076d,1.105d,1.136d,1.167d,1.200d,1.233d,1.267d,1.302d,1.338d,1.375d,1.413d,1.452d,
                1.492d,1.534d,1.576d,1.620d,1.665d,1.711d,1.758d,1.807d,1.857d,1.908d,1.961d,2.015d,2.071d,2.128d,2.187d,2.248d,2.310d,2.374d,2.440d,2.507d,2.577d,2.648d,2.721d,2.797d,2.874d,
                2.954d,3.035d,3.119d,3.206d,3.294d,3.386d,3.479d,3.576d,3.675d,3.776d,3.881d,3.988d,4.099d,4.212d,4.329d,4.449d,4.572d,4.698d,4.828d,4.962d,5.099d,5.240d,5.385d,5.535d,5.688d,
                5.845d,6.007d,6.173d,6.344d,6.520d,6.700d,6.886d,7.076d,7.272d,7.473d,7.680d,7.893d,8.111d,8.336d,8.567d,8.804d,9.047d,9.298d,9.555d,9.820d,10.091d,10.371d,10.658d,10.953d,11.256d,
                11.568d,11.888d,12.217d,12.555d,12.902d,13.260d,13.627d,14.004d,14.391d,14.790d,15.199d,15.620d,16.052d,16.496d,16.953d,17.422d,17.905d,18.400d,18.909d,19.433d,19.971d,20.524d,21.092d,
                21.675d,22.275d,22.892d,23.526d,24.177d,24.846d,25.534d,26.241d,26.967d,27.713d,28.480d,29.269d,30.079d,30.911d,31.767d,32.646d,33.550d,34.479d,35.433d,36.414d,37.422d,38.457d,39.522d,
                40.616d,41.740d,42.895d,44.083d,45.303d,46.557d,47.846d,49.170d,50.531d,51.930d,53.367d,54.844d,56.362d,57.922d,59.526d,61.173d,62.866d,64.607d,66.395d,68.233d,70.121d,72.062d,
               74.057d,76.107d,78.213d,80.378d,82.603d,84.889d,87.239d,89.654d,92.135d,94.686d,97.307d,100.000d 
            };
        /// <summary>
        /// Series read by DiffDaliLinearDimValue: 0, then 0.1, then steps of about 0.395 ((100 -
        /// 0.1)/253) up to 100, so entry 2 is 0.1 + 0.395 ≈ 0.5.
        /// </summary>
        public static double[] DaliLinearDimmingValues = { 0d,0.1d,0.5d,0.9d,1.3d,1.7d,2.1d,2.5d,2.9d,3.3d,3.7d,4.0d,4.4d,4.8d,5.2d,5.6d,6.0d,6.4d,6.8d,7.2d,7.6d,8.0d,8.4d,8.8d,9.2d,9.6d,
                                                                10.0d,10.4d,10.8d,11.2d,11.6d,11.9d,12.3d,12.7d,13.1d,13.5d,13.9d,14.3d,14.7d,15.1d,15.5d,15.9d,16.3d,16.7d,17.1d,17.5d,17.9d,18.3d,18.7d,19.1d,19.4d,19.8d,20.2d,
                                                                20.6d,21.0d,21.4d,21.8d,22.2d,22.6d,23.0d,23.4d,23.8d,24.2d,24.6d,25.0d,25.4d,25.8d,26.2d,26.6d,27.0d,27.3d,27.7d,28.1d,
                                                                 28.5d,28.9d,29.3d,29.7d,30.1d,30.5d,30.9d,31.3d,31.7d,32.1d,32.5d,32.9d,33.3d,33.7d,34.1d,34.5d,34.8d,35.2d,35.6d,36.0d,36.4d,36.8d,37.2d,37.6d,38.0d,38.4d,38.8d,
                                                                39.2d,39.6d,40.0d,40.4d,40.8d,41.2d,41.6d,42.0d,42.4d,42.7d,43.1d,43.5d,43.9d,44.3d,44.7d,45.1d,45.5d,45.9d,46.3d,46.7d,
                                                                47.1d,47.5d,47.9d,48.3d,48.7d,49.1d,49.5d,49.9d,50.2d,50.6d,51.0d,51.4d,51.8d,52.2d,52.6d,53.0d,53.4d,53.8d,54.2d,54.6d,55.0d,55.4d,55.8d,56.2d,56.6d,57.0d,57.4d,57.7d,58.1d,58.5d,58.9d,59.3d,59.7d,60.1d,60.5d,60.9d,61.3d,61.7d,62.1d,62.5d,
                                                                62.9d,63.3d,63.7d,64.1d,64.5d,64.9d,65.3d,65.6d,66.0d,66.4d,66.8d,67.2d,67.6d,68.0d,68.4d,68.8d,69.2d,69.6d,70.0d,70.4d,70.8d,71.2d,71.6d,72.0d,72.4d,72.8d,
                                                                73.1d,73.5d,73.9d,74.3d,74.7d,75.1d,75.5d,75.9d,76.3d,76.7d,77.1d,77.5d,77.9d,78.3d,78.7d,79.1d,79.5d,79.9d,80.3d,80.7d,81.0d,
                                                                81.4d,81.8d,82.2d,82.6d,83.0d,83.4d,83.8d,84.2d,84.6d,85.0d,85.4d,85.8d,86.2d,86.6d,87.0d,87.4d,87.8d,88.2d,88.5d,88.9d,89.3d,89.7d,90.1d,90.5d,90.9d,91.3d,91.7d,92.1d,92.5d,92.9d,93.3d,93.7d,
                                                                94.1d,94.5d,94.9d,95.3d,95.7d,96.1d,96.4d,96.8d,97.2d,97.6d,98.0d,98.4d,98.8d,99.2d,99.6d,100d };

        ///////////////////////////////////////////////////////////////////
        public static double[] dmxGammaDimmingCurve = null;
        /// <summary>
        /// These arrays, like dmxGammaDimmingCurve above, stay null until InitGammaCurve fills
        /// them. The DMX Get*DimValue and Get*IndexByPercent methods read them without a null
        /// check, so calling them first throws NullReferenceException.
        /// </summary>
        public static double[] dmxSquareDimmingCurve = null;

        public static double[] dmxLogDimmingCurve = null;

        //Gamma values
        public static void InitGammaCurve()
        {
            // Only the gamma array is tested because all three arrays are assigned together below,
            // so a second call returns at once.
            if (dmxGammaDimmingCurve != null)
            {
                return;
            }

            // All three arrays are sized, and the loop is run, by the gamma table's length, so the
            // square and log tables must hold at least that many entries.
            dmxGammaDimmingCurve = new double[kDmxGammaDimmingCurve.Length];
            dmxSquareDimmingCurve = new double[kDmxGammaDimmingCurve.Length];
            dmxLogDimmingCurve = new double[kDmxGammaDimmingCurve.Length];
            for (int i = 0; i < kDmxGammaDimmingCurve.Length; i++)
            {
                // Converts from the 1024*1024 full scale to percent: 1048576 becomes 100 and the
                // first nonzero step, 1048, becomes about 0.0999.
                dmxGammaDimmingCurve[i] = kDmxGammaDimmingCurve[i] * 100.0d / (double)(1024 * 1024);
                dmxSquareDimmingCurve[i] = kDmxSquareDimmingCurve[i] * 100.0d / (double)(1024 * 1024);
                dmxLogDimmingCurve[i] = kDmxLogDimmingCurve[i] * 100.0d / (double)(1024 * 1024);
            }

        }

        ///////////////////////////////////////////////////////////////////////
        public static int Get8BitLinearValue(double percent)
        {
            // There is no clamping. Convert.ToInt32 rounds halves to even, so 50% gives 127.5 →
            // 128 and 30% gives 76.5 → 76. Inputs over 100 yield codes over 255.
            double temp = (double)percent * Linear8Bit / 100;
            return Convert.ToInt32(temp);
        }//Get8BitLinearValue()

        public static int Get16BitLinearValue(double percent)
        {
            // Rounds halves to even like the 8-bit version, so 50% gives 32767.5 → 32768.
            double temp = (double)percent * Linear16Bit / 100;
            return Convert.ToInt32(temp);
        }//Get16BitLinearValue()

        public static int GetGamma8BitValue(double percent)
        {
            double a = (double)percent / 100;
            // Raising the fraction to 1/2.2 lifts low levels: 50% gives 255 * 0.5^0.4545 ≈ 186.1 →
            // 186. A negative percent makes Math.Pow return NaN, and Convert.ToInt32 then throws
            // OverflowException.
            double u = Linear8Bit * Math.Pow(a, 1 / 2.2);

            return Convert.ToInt32(u);
        }//GetGamma8BitValue()

        public static int GetGamma16BitValue(double percent)
        {
            double a = (double)percent / 100;
            // Same curve on the 65535 scale, with the same NaN behaviour for negative input.
            double u = Linear16Bit * Math.Pow(a, 1 / 2.2);

            return Convert.ToInt32(u);
        }//GetGamma16BitValue()

        public static string DiffDaliLogDimValue(double value)
        {
            // Computes the distance from value to every entry and takes the smallest. IndexOf
            // returns the first index holding that distance, so an exact tie goes to the lower
            // entry. For 0.11 the nearest entry is 0.109, returned as "0.1". The text uses the
            // current culture's decimal separator.
            List<double> list = DaliLogDimmingValues.Select(p => Math.Abs(value - p)).ToList();
            double item = list.OrderBy(p => p).First();
            int n = list.IndexOf(item);
            double comValue = DaliLogDimmingValues[n];
            string s = comValue.ToString("0.0");
            return s;
        }
        public static string DiffDaliLinearDimValue(double value)
        {
            // Same nearest-entry snap over DaliLinearDimmingValues. For 1.0 the entries 0.9 and
            // 1.3 lie 0.1 and 0.3 away, so the result is "0.9".
            List<double> list = DaliLinearDimmingValues.Select(p => Math.Abs(value - p)).ToList();
            double item = list.OrderBy(p => p).First();
            int n = list.IndexOf(item);
            double comValue = DaliLinearDimmingValues[n];
            string s = comValue.ToString("0.0");
            return s;
        }



        public static double GetDaliLogDimValue(int index)
        {

            // Zero and negative indexes map to 0% before the formula, which would otherwise give
            // values below 0.1.
            if (index <= 0)
            {
                return 0.0d;
            }

            // Spreads indexes 1..254 over three decades: index 1 gives 10^-1 = 0.1, index 128
            // gives 10^(381/253 - 1) ≈ 3.206, and index 254 gives 10^2 = 100. Larger indexes go
            // past 100.
            double dValue = Math.Pow(10, ((index - 1) * 3.0d) / 253.0d - 1.0d);

            return dValue;
        }



        public static double GetGammaDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            // Indexes past the end are clamped to the last entry, which is 100%. Zero and
            // negatives return 0 before any array access.
            if (index >= dmxGammaDimmingCurve.Length)
            {
                index = dmxGammaDimmingCurve.Length - 1;
            }

            return dmxGammaDimmingCurve[index];
        }

        public static double GetDmxSquareDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            // Same clamp as GetGammaDimValue, applied to the square curve.
            if (index >= dmxSquareDimmingCurve.Length)
            {
                index = dmxSquareDimmingCurve.Length - 1;
            }

            return dmxSquareDimmingCurve[index];
        }

        public static double GetDmxLogDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            // Same clamp, applied to the log curve.
            if (index >= dmxLogDimmingCurve.Length)
            {
                index = dmxLogDimmingCurve.Length - 1;
            }

            return dmxLogDimmingCurve[index];
        }



        public static int GetStoreValuelLinCurveFromCurrnetPercent(double value)
        {
            byte level;
            // Snaps value to the nearest of 254 equal steps and gets that step back as a fraction
            // from 0 to 1. The step number in level is not used here.
            double actual = GetActuaPercentlLinCurveFromCurrnetPercent(value, Log8Bit, out level);
            // Multiplying by 1000, adding 0.5 and truncating rounds to the nearest thousandth: 50%
            // snaps to 127/254 = 0.5, giving 500.5 → 500.
            value = actual * 1000;//save actual percent
            value = value + 0.5;
            // The clamp also covers exactly 100%, where the helper returns 1000 rather than a
            // fraction, and inputs over 100, where the helper returns 1 and the sum is 1000.5.
            if (value > 1000)
            {
                value = 1000;

            }
            return (int)value;
        }


        /// <summary>
        /// Snaps a percent to the nearest multiple of 1/MaxLevel, returning that multiple as a
        /// fraction and its step number through level. Steps are scanned upward; at the first step
        /// above value, value is compared with the midpoint to the previous step, and a tie at the
        /// midpoint goes up. With MaxLevel 255, 0.6% is 0.006, which lies above the midpoint
        /// 0.00588 of 1/255 and 2/255, so the result is 2/255 with level 2. MaxLevel must stay at
        /// or below 255 because level is a byte.
        /// </summary>
        public static double GetActuaPercentlLinCurveFromCurrnetPercent(double value, int MaxLevel, out byte level)
        {
            // The early returns below leave level at 1, for zero and negative input as well as for
            // input over 100.
            level = 1;
            if (value <= 0)
            {
                return 0;

            }
            else if (value > 100)
            {
                // Input over 100 returns the fraction 1, not 100.
                return 1;
            }



            // Holds the previous step's fraction. It is 0 only before the first step has been
            // passed.
            double prelevelPercent = 0.0f;

            value = value / 100;
            for (int i = 1; i <= MaxLevel; i++)
            {
                level = (byte)i;

                double levelPercent = i / (double)MaxLevel;
                if (value < levelPercent)
                {
                    if (prelevelPercent != 0.0f)
                    {
                        // Midpoint between the two neighbouring steps. At 50% with MaxLevel 254,
                        // step 128 (0.50394) is the first above 0.5 and the midpoint is 0.50197,
                        // so the method falls back to step 127, which is 0.5.
                        levelPercent = prelevelPercent + (levelPercent - prelevelPercent) / 2;
                        if (value < levelPercent)
                        {
                            level = (byte)(level - 1);
                            return prelevelPercent;

                        }
                        else
                        {
                            return i / (double)MaxLevel;

                        }
                    }
                    // Only the first step gets here, because prelevelPercent is still 0, so any
                    // value in (0, 1/MaxLevel) snaps up to step 1.
                    return i / (double)MaxLevel;
                }
                prelevelPercent = levelPercent;


            }
            // The loop finishes only when value is not below the last step, that is at exactly
            // 100%, and level then already equals MaxLevel.
            if (level > MaxLevel)
            {
                level = (byte)MaxLevel;

            }

            // This path returns 1000 instead of a fraction.
            // GetStoreValuelLinCurveFromCurrnetPercent clamps it, and the index methods read only
            // level.
            return 1000;
        }

        public static double GetDaliLinerDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            double dValue = Convert.ToDouble(index);
            // Linear index to percent over 254 steps: 127 gives 50 and 254 gives 100. There is no
            // upper clamp.
            dValue = dValue * 100;
            dValue = dValue / 254;
            return dValue;
        }

        public static double GetDmxLinerDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            double dValue = Convert.ToDouble(index);
            // Same over 255 steps, so 255 gives 100 and 128 gives about 50.2.
            dValue = dValue * 100;
            dValue = dValue / 255;
            return dValue;
        }
        /// <summary>
        /// Returns the step number from the shared snapping helper with 254 steps, so 50% gives
        /// 127. Input over 100 gives 1, because the helper leaves level unchanged on that path.
        /// </summary>
        public static byte GetDaliLinerIndexByPercent(double value)
        {
            byte level = 1;
            if (value <= 0)
            {
                return 0;

            }

            double actual = GetActuaPercentlLinCurveFromCurrnetPercent(value, Log8Bit, out level);



            return level;

        }
        /// <summary>
        /// 255-step counterpart. At 75%, 192/255 is the first step above and the value lies below
        /// the midpoint 191.5/255, so the index is 191.
        /// </summary>
        public static byte GetDmxLinerIndexByPercent(double value)
        {
            byte level = 1;
            if (value <= 0)
            {
                return 0;

            }
            double actual = GetActuaPercentlLinCurveFromCurrnetPercent(value, Linear8Bit, out level);

            return level;

        }
        public static byte GetDaliLogIndexByPercent(double value)
        {
            if (value <= 0)
            {
                return 0;

            }

            // Reverses GetDaliLogDimValue: 0.1 gives 1, 1 gives 253/3 + 1 ≈ 85.3 → 85, and 100
            // gives 254. Convert.ToByte rounds halves to even and throws OverflowException when
            // the result leaves 0..255, which happens below about 0.096 and above about 104.2.
            return Convert.ToByte((Math.Log10(value) + 1) * 253.0d / 3.0d + 1.0d);

        }


        public static byte GetGammaIndexByPercent(double value)
        {
            if (value <= 0)
            {
                return 0;
            }

            int i = 0;



            // Linear scan of the ascending curve for the last entry not above value. Entry 0 is 0,
            // so a positive value never yields -1. For 0.5%, which is 5242.9 on the 1048576 scale,
            // entry 21 (5359) is the first above, so 20 is returned. Past 100% the loop runs out
            // and 255 is returned. Needs InitGammaCurve first.
            for (i = 0; i < dmxGammaDimmingCurve.Length; i++)
            {

                if (dmxGammaDimmingCurve[i] > value)
                {
                    return (byte)(i - 1);
                }

                if (dmxGammaDimmingCurve[i] == value)
                {
                    return (byte)(i);
                }
            }

            return (byte)(i - 1);


        }

        public static byte GetDmxSquareIndexByPercent(double value)
        {
            if (value <= 0)
            {
                return 0;
            }

            int i = 0;



            // Same floor search over the square curve: 0.5% lies between entries 16 (5160) and 17
            // (5692), so 16 is returned.
            for (i = 0; i < dmxSquareDimmingCurve.Length; i++)
            {

                if (dmxSquareDimmingCurve[i] > value)
                {
                    return (byte)(i - 1);
                }

                if (dmxSquareDimmingCurve[i] == value)
                {
                    return (byte)(i);
                }
            }

            return (byte)(i - 1);


        }

        public static byte GetDmxLogIndexByPercent(double value)
        {
            if (value <= 0)
            {
                return 0;
            }

            int i = 0;



            // Same floor search over the log curve: 0.5% lies between entries 60 (5217) and 61
            // (5361), so 60 is returned. The byte cast requires the curve to stay at most 256
            // entries long.
            for (i = 0; i < dmxLogDimmingCurve.Length; i++)
            {

                if (dmxLogDimmingCurve[i] > value)
                {
                    return (byte)(i - 1);
                }

                if (dmxLogDimmingCurve[i] == value)
                {
                    return (byte)(i);
                }
            }

            return (byte)(i - 1);


        }

        public static string DiffLogDimValue(double value)
        {
            // Nearest-entry snap over logValues, with ties going to the lower index, formatted to
            // one decimal. For 1.03 the nearest entry is 1.037, returned as "1.0".
            List<double> list = logValues.Select(p => Math.Abs(value - p)).ToList();
            double item = list.OrderBy(p => p).First();
            int n = list.IndexOf(item);
            double comValue = logValues[n];
            string s = comValue.ToString("0.0");
            return s;
        }

        public static string DiffLinearDimValue(double value)
        {
            // Same snap over linearValue. For 1.25 the entries 1 and 1.4 lie 0.25 and 0.15 away,
            // so the result is "1.4".
            List<double> list = linearValue.Select(p => Math.Abs(value - p)).ToList();
            double item = list.OrderBy(p => p).First();
            int n = list.IndexOf(item);
            double comValue = linearValue[n];
            string s = comValue.ToString("0.0");
            return s;
        }

        public static double GetZeroToTenLogDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            // Spreads indexes 1..255 over two decades: index 1 gives 10^-1 * 10 = 1, index 128
            // gives 10^0 * 10 = 10, and index 255 gives 100. logValues holds the same points to
            // three decimals, so index 2 gives 1.018.
            double dValue = Math.Pow(10, ((index - 1) * 2.0d) / 254.0d - 1.0d) * 10;

            return dValue;
        }

        public static double GetZeroToTenLinerDimValue(int index)
        {

            if (index <= 0)
            {
                return 0.0d;
            }

            // Linear from 1% at index 1 to 100% at index 255 in steps of 99/254 ≈ 0.39. Index 2
            // gives 1.39, which linearValue lists as 1.4.
            double dValue = (index - 1) * (99.0d / 254.0d) + 1.0d;
            return dValue;
        }

        public static byte GetZeroToTenLinerIndexByPercent(double value)
        {
            if (value <= 0)
            {
                return 0;

            }

            // Reverses GetZeroToTenLinerDimValue: 1 gives 1, 100 gives 255, and 50 gives 49*254/99
            // + 1 ≈ 126.7 → 127. Convert.ToByte throws OverflowException below about 0.42 or above
            // about 100.2, where the rounded result leaves 0..255.
            return Convert.ToByte((value - 1.0d) * 254.0d / 99.0d + 1.0d);

        }

        public static byte GetZeroToTenLogIndexByPercent(double value)
        {
            if (value <= 0)
            {
                return 0;

            }

            // This equals 127*log10(value) + 1, so 1 gives 1, 10 gives 128 and 100 gives 255.
            // Values between 0 and about 0.97, or above about 100.9, round outside 0..255 and make
            // Convert.ToByte throw OverflowException.
            return Convert.ToByte((Math.Log10(value / 10.0d) + 1.0d) * 254.0d / 2.0d + 1.0d);

        }

        public static int GetLogIndexByPercent(double value)
        {
            // Scans DaliLogDimmingValues from the top down and compares truncated thousandths, so
            // 3.2064 and 3.206 count as equal. Input above 100 stops at the top entry and returns
            // its index, because i + 1 is read only below the top.
            for (int i = DaliLogDimmingValues.Length - 1; i >= 0; i--)
            {
                double levelValue = DaliLogDimmingValues[i];
                int levelThousandth = (int)(levelValue * 1000);
                int valueThousandth = (int)(value * 1000);
                if (levelThousandth == valueThousandth)
                {
                    return i;
                }

                if (levelThousandth < valueThousandth)
                {
                    if (i < DaliLogDimmingValues.Length - 1 && i >= 0)
                    {
                        int nextThousandth = (int)(DaliLogDimmingValues[i + 1] * 1000);
                        if (nextThousandth - value < 1000)
                        {
                            return i + 1;
                        }
                    }
                    return i;
                }
            }

            // Reached only when no entry is at or below value, which happens for values at or
            // below -0.001.
            return 0;
        }

        public static double GetLogDimValue(int index)
        {
            // Direct lookup with no bounds check, so an index outside the table throws
            // IndexOutOfRangeException. GetDaliLogDimValue computes the same curve without a
            // table.
            return PercentLogDimmingValues[index];
        }


        /// <summary>
        /// Log series for the ZeroToTen scale: 0, then 1% to 100% in ratios of about 1.0183,
        /// matching GetZeroToTenLogDimValue point for point. Read by DiffLogDimValue.
        /// </summary>
        private static double[] logValues = new double[]
		{
            0.0d,
			1.000d, 1.018d, 1.037d, 1.056d, 1.075d, 1.095d, 1.115d, 1.135d, 1.156d, 1.177d, 1.199d, 1.221d, 1.243d, 1.266d, 1.289d,
			1.313d, 1.337d, 1.361d, 1.386d, 1.411d, 1.437d, 1.463d, 1.490d, 1.517d, 1.545d, 1.573d, 1.602d, 1.632d, 1.661d, 1.692d,
			1.723d, 1.754d, 1.786d, 1.819d, 1.852d, 1.886d, 1.921d, 1.956d, 1.992d, 2.028d, 2.065d, 2.103d, 2.141d, 2.181d, 2.221d,
			2.261d, 2.303d, 2.345d, 2.388d, 2.431d, 2.476d, 2.521d, 2.567d, 2.614d, 2.662d, 2.711d, 2.760d, 2.811d, 2.862d, 2.915d,
			2.968d, 3.022d, 3.077d, 3.134d, 3.191d, 3.249d, 3.309d, 3.369d, 3.431d, 3.494d, 3.558d, 3.623d, 3.689d, 3.757d, 3.825d,
			3.895d, 3.967d, 4.039d, 4.113d, 4.188d, 4.265d, 4.343d, 4.423d, 4.503d, 4.586d, 4.670d, 4.755d, 4.842d, 4.931d, 5.021d,
			5.113d, 5.206d, 5.302d, 5.399d, 5.497d, 5.598d, 5.700d, 5.805d, 5.911d, 6.019d, 6.129d, 6.241d, 6.355d, 6.472d, 6.590d,
			6.711d, 6.834d, 6.959d, 7.086d, 7.216d, 7.348d, 7.482d, 7.619d, 7.758d, 7.900d, 8.045d, 8.192d, 8.342d, 8.494d, 8.650d,
			8.808d, 8.969d, 9.133d, 9.300d, 9.471d, 9.644d, 9.820d, 10.000d, 10.183d, 10.369d, 10.559d, 10.752d, 10.949d, 11.149d, 11.353d,
			11.561d, 11.772d, 11.988d, 12.207d, 12.430d, 12.658d, 12.890d, 13.125d, 13.365d, 13.610d, 13.859d, 14.113d, 14.371d, 14.634d, 14.901d,
			15.174d, 15.452d, 15.734d, 16.022d, 16.315d, 16.614d, 16.918d, 17.227d, 17.543d, 17.864d, 18.190d, 18.523d, 18.862d, 19.207d, 19.559d,
			19.916d, 20.281d, 20.652d, 21.030d, 21.415d, 21.806d, 22.205d, 22.612d, 23.025d, 23.447d, 23.876d, 24.312d, 24.757d, 25.210d, 25.671d,
			26.141d, 26.619d, 27.106d, 27.602d, 28.107d, 28.622d, 29.145d, 29.678d, 30.221d, 30.774d, 31.337d, 31.911d, 32.495d, 33.089d, 33.695d,
			34.311d, 34.939d, 35.578d, 36.229d, 36.892d, 37.567d, 38.254d, 38.954d, 39.667d, 40.392d, 41.131d, 41.884d, 42.650d, 43.431d, 44.225d,
			45.034d, 45.858d, 46.697d, 47.552d, 48.422d, 49.308d, 50.210d, 51.128d, 52.064d, 53.016d, 53.986d, 54.974d, 55.980d, 57.004d, 58.047d,
			59.109d, 60.190d, 61.292d, 62.413d, 63.555d, 64.718d, 65.902d, 67.108d, 68.335d, 69.586d, 70.859d, 72.155d, 73.475d, 74.820d, 76.189d,
			77.583d, 79.002d, 80.447d, 81.919d, 83.418d, 84.944d, 86.498d, 88.081d, 89.692d, 91.333d, 93.004d, 94.706d, 96.439d, 98.203d, 100.000d
			};
        /// <summary>
        /// Linear series for the ZeroToTen scale: 0, then 1 rising by about 0.39 per entry to 100,
        /// matching GetZeroToTenLinerDimValue to one decimal. Read by DiffLinearDimValue.
        /// </summary>
        private static double[] linearValue = new double[]
		{
            0,
			1, 1.4d, 1.8d, 2.2d, 2.6d, 2.9d, 3.3d, 3.7d, 4.1d, 4.5d, 4.9d, 5.3d, 5.7d, 6.1d, 6.5d,
			6.8d, 7.2d, 7.6d, 8, 8.4d, 8.8d, 9.2d, 9.6d, 10, 10.4d, 10.7d, 11.1d, 11.5d, 11.9d, 12.3d,
			12.7d, 13.1d, 13.5d, 13.9d, 14.3d, 14.6d, 15d, 15.4d, 15.8d, 16.2d, 16.6d, 17d, 17.4d, 17.8d, 18.1d,
			18.5d, 18.9d, 19.3d, 19.7d, 20.1d, 20.5d, 20.9d, 21.3d, 21.7d, 22d, 22.4d, 22.8d, 23.2d, 23.6d, 24,
			24.4d, 24.8d, 25.2d, 25.6d, 25.9d, 26.3d, 26.7d, 27.1d, 27.5d, 27.9d, 28.3d, 28.7d, 29.1d, 29.5d, 29.8d,
			30.2d, 30.6d, 31, 31.4d, 31.8d, 32.2d, 32.6d, 33, 33.4d, 33.7d, 34.1d, 34.5d, 34.9d, 35.3d, 35.7d,
			36.1d, 36.5d, 36.9d, 37.2d, 37.6d, 38, 38.4d, 38.8d, 39.2d, 39.6d, 40d, 40.4d, 40.8d, 41.1d, 41.5d,
			41.9d, 42.3d, 42.7d, 43.1d, 43.5d, 43.9d, 44.3d, 44.7d, 45d, 45.4d, 45.8d, 46.2d, 46.6d, 47, 47.4d,
			47.8d, 48.2d, 48.6d, 48.9d, 49.3d, 49.7d, 50.1d, 50.5d, 50.9d, 51.3d, 51.7d, 52.1d, 52.4d, 52.8d, 53.2d,
			53.6d, 54, 54.4d, 54.8d, 55.2d, 55.6d, 56, 56.3d, 56.7d, 57.1d, 57.5d, 57.9d, 58.3d, 58.7d, 59.1d,
			59.5d, 59.9d, 60.2d, 60.6d, 61, 61.4d, 61.8d, 62.2d, 62.6d, 63, 63.4d, 63.8d, 64.1d, 64.5d, 64.9d,
			65.3d, 65.7d, 66.1d, 66.5d, 66.9d, 67.3d, 67.6d, 68, 68.4d, 68.8d, 69.2d, 69.6d, 70, 70.4d, 70.8d,
			71.2d, 71.5d, 71.9d, 72.3d, 72.7d, 73.1d, 73.5d, 73.9d, 74.3d, 74.7d, 75.1d, 75.4d, 75.8d, 76.2d, 76.6d,
			77, 77.4d, 77.8d, 78.2d, 78.6d, 79, 79.3d, 79.7d, 80.1d, 80.5d, 80.9d, 81.3d, 81.7d, 82.1d, 82.5d,
			82.9d, 83.2d, 83.6d, 84, 84.4d, 84.8d, 85.2d, 85.6d, 86, 86.4d, 86.7d, 87.1d, 87.5d, 87.9d, 88.3d,
			88.7d, 89.1d, 89.5d, 89.9d, 90.3d, 90.6d, 91, 91.4d, 91.8d, 92.2d, 92.6d, 93, 93.4d, 93.8d, 94.2d,
			94.5d, 94.9d, 95.3d, 95.7d, 96.1d, 96.5d, 96.9d, 97.3d, 97.7d, 98.1d, 98.4d, 98.8d, 99.2d, 99.6d, 100
		};
        /// <summary>
        /// Log curve on a 1048576 (1024*1024) full scale. Index 0 is 0, index 1 is 1048 (about
        /// 0.1%), and each later entry grows by roughly 2.8% up to 1048576. InitGammaCurve turns it
        /// into dmxLogDimmingCurve, and GetDmxLogIndexByPercent needs it in ascending order.
        /// </summary>
        public static double[] kDmxLogDimmingCurve = 	                                                    {0,                         1048,
			1077,  1107,  1137,  1169,  1201,  1234,  1268,  1303,  1339,  1376,  1414,  1453,  1493,  1534,  1576,
			1620,  1664,  1710,  1758,  1806,  1856,  1907,  1960,  2014,  2069,  2126,  2185,  2245,  2307,  2371,
			2436,  2503,  2572,  2643,  2716,  2791,  2868,  2947,  3028,  3112,  3197,  3286,  3376,  3469,  3565,
			3663,  3764,  3868,  3975,  4084,  4197,  4312,  4431,  4554,  4679,  4808,  4941,  5077,  5217,  5361,
			5509,  5660,  5816,  5977,  6142,  6311,  6485,  6664,  6847,  7036,  7230,  7430,  7634,  7845,  8061,
			8284,  8512,  8747,  8988,  9236,  9490,  9752,  10021,  10297,  10581,  10873,  11172,  11480,  11797,  12122,
			12456,  12800,  13153,  13515,  13888,  14271,  14664,  15068,  15484,  15911,  16349,  16800,  17263,  17739,  18228,
			18731,  19247,  19778,  20323,  20883,  21459,  22051,  22659,  23283,  23925,  24585,  25263,  25959,  26675,  27410,
			28166,  28943,  29741,  30560,  31403,  32269,  33158,  34073,  35012,  35977,  36969,  37988,  39036,  40112,  41218,
			42354,  43522,  44722,  45954,  47221,  48523,  49861,  51236,  52648,  54100,  55591,  57124,  58699,  60317,  61980,
			63689,  65444,  67249,  69103,  71008,  72965,  74977,  77044,  79168,  81351,  83593,  85898,  88266,  90700,  93200,
			95770,  98410,  101123,  103911,  106776,  109719,  112744,  115852,  119046,  122328,  125701,  129166,  132727,  136387,  140147,
			144010,  147981,  152060,  156253,  160560,  164987,  169535,  174209,  179012,  183947,  189019,  194230,  199584,  205087,  210741,
			216551,  222521,  228656,  234959,  241437,  248093,  254933,  261961,  269183,  276604,  284230,  292066,  300118,  308392,  316894,
			325631,  334608,  343833,  353312,  363053,  373062,  383347,  393915,  404775,  415934,  427401,  439184,  451292,  463734,  476519,
			489656,  503155,  517027,  531281,  545928,  560978,  576444,  592336,  608666,  625446,  642689,  660408,  678615,  697323,  716548,
			736303,  756602,  777461,  798895,  820919,  843551,  866807,  890704,  915260,  940493,  966422,  993065, 1020443, 1048576
         };

        /// <summary>
        /// Raw values for dmxGammaDimmingCurve on the same 1048576 scale, from 1048 at index 1 to
        /// 1048576 at index 255. The row comments give the index of each row's first entry.
        /// </summary>
        public static double[] kDmxGammaDimmingCurve = {	//Gamma: 2.2
                                                                           0,
/*	1*/				1048,	1067,	1103,	1155,	1227,	1317,	1428,	1559,	1712,	1887,
/*	11*/			2084,	2303,	2546,	2812,	3102,	3416,	3754,	4118,	4506,	4920,
/*	21*/			5359,	5824,	6315,	6833,	7377,	7948,	8546,	9171,	9823,	10503,
/*	31*/			11210,	11946,	12710,	13501,	14322,	15171,	16049,	16955,	17891,	18856,
/*	41*/			19851,	20875,	21928,	23012,	24125,	25269,	26443,	27647,	28881,	30147,
/*	51*/			31442,	32769,	34127,	35516,	36936,	38387,	39870,	41385,	42931,	44508,
/*	61*/			46118,	47760,	49434,	51140,	52878,	54648,	56451,	58287,	60156,	62057,
/*	71*/			63991,	65958,	67958,	69991,	72057,	74157,	76290,	78457,	80657,	82891,
/*	81*/			85159,	87461,	89796,	92166,	94569,	97007,	99479,	101985,	104526,	107101,
/*	91*/			109711,	112356,	115035,	117749,	120498,	123282,	126100,	128954,	131843,	134768,
/*	101*/			137727,	140722,	143753,	146819,	149920,	153057,	156230,	159439,	162683,	165964,
/*	111*/			169280,	172633,	176021,	179446,	182907,	186404,	189938,	193508,	197115,	200758,
/*	121*/			204438,	208154,	211907,	215697,	219524,	223388,	227288,	231226,	235201,	239213,
/*	131*/			243262,	247349,	251472,	255633,	259832,	264068,	268342,	272653,	277002,	281388,
/*	141*/			285813,	290275,	294775,	299313,	303888,	308502,	313154,	317845,	322573,	327339,
/*	151*/			332144,	336987,	341869,	346789,	351747,	356744,	361780,	366854,	371967,	377119,
/*	161*/			382309,	387539,	392807,	398114,	403460,	408845,	414269,	419732,	425235,	430776,
/*	171*/			436357,	441978,	447637,	453336,	459074,	464852,	470670,	476527,	482423,	488359,
/*	181*/			494335,	500351,	506407,	512502,	518637,	524812,	531027,	537282,	543578,	549913,
/*	191*/			556288,	562704,	569160,	575656,	582192,	588769,	595386,	602044,	608742,	615480,
/*	201*/			622259,	629079,	635939,	642840,	649782,	656764,	663788,	670852,	677957,	685103,
/*	211*/			692289,	699517,	706786,	714096,	721447,	728839,	736273,	743747,	751263,	758820,
/*	221*/			766418,	774058,	781739,	789462,	797226,	805032,	812879,	820768,	828698,	836671,
/*	231*/			844684,	852740,	860837,	868976,	877157,	885380,	893645,	901952,	910301,	918691,
/*	241*/			927124,	935599,	944116,	952675,	961277,	969920,	978606,	987334,	996105,	1004918,
/*	251*/			1013773,	1022671,	1031611,	1040594,	1048576
            };


        /// <summary>
        /// Raw values for dmxSquareDimmingCurve, with the same scale and index layout as the gamma
        /// table but rising faster at low indexes: index 10 is 2645 against 1887.
        /// </summary>
        public static double[] kDmxSquareDimmingCurve = {	//Gamma: 2.0
/*	0*/                   0,
/*	1*/				1048,	1097,	1177,	1290,	1435,	1613,	1822,	2064,	2338,	2645,
/*	11*/			2983,	3354,	3757,	4193,	4660,	5160,	5692,	6257,	6853,	7482,
/*	21*/			8143,	8837,	9563,	10320,	11111,	11933,	12788,	13675,	14594,	15545,
/*	31*/			16529,	17545,	18593,	19673,	20786,	21931,	23108,	24318,	25559,	26833,
/*	41*/			28139,	29478,	30848,	32251,	33687,	35154,	36654,	38186,	39750,	41346,
/*	51*/			42975,	44636,	46329,	48055,	49812,	51602,	53425,	55279,	57166,	59085,
/*	61*/			61036,	63019,	65035,	67083,	69163,	71276,	73420,	75597,	77807,	80048,
/*	71*/			82322,	84628,	86966,	89337,	91739,	94174,	96641,	99141,	101673,	104237,
/*	81*/			106833,	109461,	112122,	114815,	117540,	120298,	123088,	125910,	128764,	131650,
/*	91*/			134569,	137520,	140503,	143519,	146567,	149647,	152759,	155904,	159080,	162289,
/*	101*/			165531,	168804,	172110,	175448,	178818,	182221,	185656,	189123,	192622,	196153,
/*	111*/			199717,	203313,	206942,	210602,	214295,	218020,	221777,	225567,	229389,	233243,
/*	121*/			237129,	241047,	244998,	248981,	252997,	257044,	261124,	265236,	269380,	273557,
/*	131*/			277766,	282007,	286280,	290586,	294924,	299294,	303696,	308131,	312597,	317096,
/*	141*/			321628,	326191,	330787,	335415,	340076,	344768,	349493,	354250,	359039,	363861,
/*	151*/			368715,	373601,	378519,	383470,	388453,	393468,	398515,	403595,	408707,	413851,
/*	161*/			419027,	424236,	429477,	434750,	440055,	445393,	450763,	456165,	461599,	467066,
/*	171*/			472565,	478096,	483659,	489255,	494883,	500543,	506235,	511960,	517717,	523506,
/*	181*/			529327,	535181,	541067,	546985,	552935,	558918,	564933,	570980,	577059,	583171,
/*	191*/			589315,	595491,	601700,	607940,	614213,	620518,	626856,	633225,	639627,	646061,
/*	201*/			652528,	659027,	665557,	672121,	678716,	685344,	692004,	698696,	705420,	712177,
/*	211*/			718966,	725787,	732641,	739526,	746444,	753394,	760377,	767391,	774438,	781518,
/*	221*/			788629,	795773,	802949,	810157,	817397,	824670,	831975,	839312,	846682,	854083,
/*	231*/			861517,	868984,	876482,	884013,	891576,	899171,	906798,	914458,	922150,	929874,
/*	241*/			937631,	945420,	953241,	961094,	968979,	976897,	984847,	992829,	1000844,	1008891,
/*	251*/			1016970,	1025081,	1033224,	1041400,	1048576
            };



        /////////////////////////////////////////////////////////////////
        private static void CreateNtcMaps()
        {
            // An existing list is cleared and refilled instead of replaced, so the same list
            // object stays in NtcMapTrv.
            if (NtcMapTrv != null)
            {
                NtcMapTrv.Clear();
            }
            else
            {
                NtcMapTrv = new List<NtcMap>();
            }

            // Rows run from T=20 to T=150 in steps of 5, with R and V both falling. The T=25 row
            // fits the divider formula used elsewhere: 47000*1024/62000 ≈ 776.3, stored as V=776.
            NtcMap m = new NtcMap();
            m.T = 20;
            m.R = 59098;
            m.V = 816;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 25;
            m.R = 47000;
            m.V = 776;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 30;
            m.R = 37628;
            m.V = 732;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 35;
            m.R = 30318;
            m.V = 685;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 40;
            m.R = 24578;
            m.V = 636;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 45;
            m.R = 20043;
            m.V = 586;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 50;
            m.R = 16437;
            m.V = 535;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 55;
            m.R = 13553;
            m.V = 486;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 60;
            m.R = 11233;
            m.V = 438;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 65;
            m.R = 9358;
            m.V = 393;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 70;
            m.R = 7833;
            m.V = 351;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 75;
            m.R = 6587;
            m.V = 312;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 80;
            m.R = 5565;
            m.V = 277;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 85;
            m.R = 4721;
            m.V = 245;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 90;
            m.R = 4022;
            m.V = 217;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 95;
            m.R = 3440;
            m.V = 191;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 100;
            m.R = 2954;
            m.V = 168;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 105;
            m.R = 2546;
            m.V = 149;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 110;
            m.R = 2202;
            m.V = 131;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 115;
            m.R = 1911;
            m.V = 116;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 120;
            m.R = 1664;
            m.V = 102;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 125;
            m.R = 1454;
            m.V = 90;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 130;
            m.R = 1274;
            m.V = 80;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 135;
            m.R = 1120;
            m.V = 71;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 140;
            m.R = 987.6d;
            m.V = 63;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 145;
            m.R = 873.2d ;
            m.V = 56;
            NtcMapTrv.Add(m);

            m = new NtcMap();
            m.T = 150;
            m.R = 774.1d;
            m.V = 50;
            NtcMapTrv.Add(m);
        }

        /// <summary>
        /// Builds a new dictionary on every call, keyed 0 to 125 with a falling R value per key.
        /// Key 25 holds 47000, the same R as the T=25 row of NtcMapTrv.
        /// </summary>
        private static Dictionary<int, double> CreateNtcAndRnor()
        {
            Dictionary<int, double> ntcAndR=new Dictionary<int,double>();
            ntcAndR.Add(0, 155520);
	        ntcAndR.Add(1, 147840);
	        ntcAndR.Add(2, 140580);
	        ntcAndR.Add(3, 133710);
	        ntcAndR.Add(4, 127200);
	        ntcAndR.Add(5, 121030);
	        ntcAndR.Add(6, 115190);
	        ntcAndR.Add(7, 109660);
	        ntcAndR.Add(8, 104410);
	        ntcAndR.Add(9, 99441);
	        ntcAndR.Add(10, 94728);
	        ntcAndR.Add(11, 90259);
	        ntcAndR.Add(12, 86020);
	        ntcAndR.Add(13, 81999);
	        ntcAndR.Add(14, 78184);
	        ntcAndR.Add(15, 74563);
	        ntcAndR.Add(16, 71126);
	        ntcAndR.Add(17, 67862);
	        ntcAndR.Add(18, 64764);
	        ntcAndR.Add(19, 61821);
	        ntcAndR.Add(20, 59026);
	        ntcAndR.Add(21, 56370);
	        ntcAndR.Add(22, 53847);
	        ntcAndR.Add(23, 51448);
	        ntcAndR.Add(24, 49168);
	        ntcAndR.Add(25, 47000);
	        ntcAndR.Add(26, 44938);
	        ntcAndR.Add(27, 42977);
	        ntcAndR.Add(28, 41112);
	        ntcAndR.Add(29, 39336);
	        ntcAndR.Add(30, 37647);
	        ntcAndR.Add(31, 36038);
	        ntcAndR.Add(32, 34507);
	        ntcAndR.Add(33, 33049);
	        ntcAndR.Add(34, 31659);
	        ntcAndR.Add(35, 30336);
	        ntcAndR.Add(36, 29075);
	        ntcAndR.Add(37, 27872);
	        ntcAndR.Add(38, 26726);
	        ntcAndR.Add(39, 25633);
	        ntcAndR.Add(40, 24591);
	        ntcAndR.Add(41, 23596);
	        ntcAndR.Add(42, 22647);
	        ntcAndR.Add(43, 21741);
	        ntcAndR.Add(44, 20876);
	        ntcAndR.Add(45, 20050);
	        ntcAndR.Add(46, 19262);
	        ntcAndR.Add(47, 18508);
	        ntcAndR.Add(48, 17788);
	        ntcAndR.Add(49, 17100);
	        ntcAndR.Add(50, 16442);
	        ntcAndR.Add(51, 15812);
	        ntcAndR.Add(52, 15210);
	        ntcAndR.Add(53, 14635);
	        ntcAndR.Add(54, 14084);
	        ntcAndR.Add(55, 13556);
	        ntcAndR.Add(56, 13051);
	        ntcAndR.Add(57, 12568);
	        ntcAndR.Add(58, 12105);
	        ntcAndR.Add(59, 11661);
	        ntcAndR.Add(60, 11236);
	        ntcAndR.Add(61, 10829);
	        ntcAndR.Add(62, 10438);
	        ntcAndR.Add(63, 10064);
	        ntcAndR.Add(64, 9704.4);
	        ntcAndR.Add(65, 9359.9);
	        ntcAndR.Add(66, 9029.3);
	        ntcAndR.Add(67, 8712.1);
	        ntcAndR.Add(68, 8407.6);
	        ntcAndR.Add(69, 8115.3);
	        ntcAndR.Add(70, 7834.6);
	        ntcAndR.Add(71, 7565.1);
	        ntcAndR.Add(72, 7306.1);
	        ntcAndR.Add(73, 7057.3);
	        ntcAndR.Add(74, 6818.2);
	        ntcAndR.Add(75, 6588.4);
	        ntcAndR.Add(76, 6367.4);
	        ntcAndR.Add(77, 6155);
	        ntcAndR.Add(78, 5950.7);
	        ntcAndR.Add(79, 5754.2);
	        ntcAndR.Add(80, 5565.1);
	        ntcAndR.Add(81, 5383.1);
	        ntcAndR.Add(82, 5208.1);
	        ntcAndR.Add(83, 5039.5);
	        ntcAndR.Add(84, 4877.2);
	        ntcAndR.Add(85, 4721);
	        ntcAndR.Add(86, 4570.5);
	        ntcAndR.Add(87, 4425.5);
	        ntcAndR.Add(88, 4285.9);
	        ntcAndR.Add(89, 4151.3);
	        ntcAndR.Add(90, 4021.6);
	        ntcAndR.Add(91, 3896.6);
	        ntcAndR.Add(92, 3776);
	        ntcAndR.Add(93, 3659.8);
	        ntcAndR.Add(94, 3547.7);
	        ntcAndR.Add(95, 3439.6);
	        ntcAndR.Add(96, 3335.3);
	        ntcAndR.Add(97, 3234.6);
	        ntcAndR.Add(98, 3137.5);
	        ntcAndR.Add(99, 3043.8);
	        ntcAndR.Add(100, 2953.3);
	        ntcAndR.Add(101, 2865.9);
	        ntcAndR.Add(102, 2781.5);
	        ntcAndR.Add(103, 2700);
	        ntcAndR.Add(104, 2621.3);
	        ntcAndR.Add(105, 2545.2);
	        ntcAndR.Add(106, 2471.7);
	        ntcAndR.Add(107, 2400.7);
	        ntcAndR.Add(108, 2332);
	        ntcAndR.Add(109, 2265.6);
	        ntcAndR.Add(110, 2201.5);
	        ntcAndR.Add(111, 2139.4);
	        ntcAndR.Add(112, 2079.4);
	        ntcAndR.Add(113, 2021.3);
	        ntcAndR.Add(114, 1965.1);
	        ntcAndR.Add(115, 1910.8);
	        ntcAndR.Add(116, 1858.2);
	        ntcAndR.Add(117, 1807.2);
	        ntcAndR.Add(118, 1757.9);
	        ntcAndR.Add(119, 1710.2);
	        ntcAndR.Add(120, 1664);
	        ntcAndR.Add(121, 1619.3);
	        ntcAndR.Add(122, 1575.9);
	        ntcAndR.Add(123, 1533.9);
	        ntcAndR.Add(124, 1493.2);
	        ntcAndR.Add(125, 1453.8);
	        return ntcAndR;
        }

        public static short GetNtcVMapByT(int t)
        {
            try
            {
                // A key outside 0..125 throws KeyNotFoundException, which the catch below
                // replaces.
                double Rntc = CreateNtcAndRnor()[t];
                // Applies the divider formula with Convert.ToInt16 rounding: key 25 gives
                // 47000*1024/62000 ≈ 776.3 → 776, and key 0 gives about 933.9 → 934.
                short v = Convert.ToInt16((Rntc * _value1024) / (_value15K + Rntc));
                return v;
            }
            catch (Exception)
            {
                
                // Any exception in the try block ends here, not only a missing key, and the new
                // exception does not carry the original as its inner exception.
                throw new Exception("t:" + t.ToString() + " is error");
            }
        }

        public static int GetNtcTMapByV(int v)
        {
            // Reverses the divider formula in integer arithmetic and returns an R value, not a
            // key: 776 gives 15000*776/248 = 46935 (truncated from 46935.48), and v = 1024 divides
            // by zero.
            int R_ntc = _value15K * v / (_value1024 - v);
            return R_ntc;
        }

        /// <summary>
        /// This overload is chosen for a UInt16 argument. A plain int argument, such as a literal,
        /// binds to the int overload above, which returns an R value instead of a T.
        /// </summary>
        public static UInt16 GetNtcTMapByV(UInt16 v)
        {
            // Builds NtcMapTrv on first use; later calls reuse it as it stands.
            if (NtcMapTrv == null)
            {
                CreateNtcMaps();
            }

            if (NtcMapTrv !=null)
            {
                // Matches V exactly and takes the first matching row. A reading between rows, such
                // as 700, finds nothing and reaches the exception below.
                foreach (var ntcMap in NtcMapTrv)
                {
                    if (ntcMap.V == v)
                    {
                        return ntcMap.T;
                    }
                }
            }
           throw new Exception("v is error");
        }

        //Get map
        public static Dictionary<string,int> GetIsOutput()
        {
            // Builds a new dictionary on each call, mapping display labels to the codes 0 and 1.
            Dictionary<string, int> isOutput = new Dictionary<string, int>();
            isOutput["No"] = 0;
            isOutput["Yes"] = 1;
            return isOutput;
        }
        //Get map
        public static Dictionary<string, int> GetOutResponseTimeSource()
        {
            // Codes 0 to 31 follow list order: 50 ms steps up to 700 ms at code 14, then wider
            // steps ending at 90000 ms. A new dictionary is built on each call.
            Dictionary<string, int> outResponseTime=new Dictionary<string,int>();
            outResponseTime["0ms"] = 0;
            outResponseTime["50ms"] = 1;
            outResponseTime["100ms"] = 2;
            outResponseTime["150ms"] = 3;
            outResponseTime["200ms"] = 4;
            outResponseTime["250ms"] = 5;
            outResponseTime["300ms"] = 6;
            outResponseTime["350ms"] = 7;
            outResponseTime["400ms"] = 8;
            outResponseTime["450ms"] = 9;
            outResponseTime["500ms"] = 10;
            outResponseTime["550ms"] = 11;
            outResponseTime["600ms"] = 12;
            outResponseTime["650ms"] = 13;
            outResponseTime["700ms"] = 14;
            outResponseTime["800ms"] = 15;
            outResponseTime["900ms"] = 16;
            outResponseTime["1000ms"] = 17;
            outResponseTime["1200ms"] = 18;
            outResponseTime["1500ms"] = 19;
            outResponseTime["2000ms"] = 20;
            outResponseTime["2800ms"] = 21;
            outResponseTime["4000ms"] = 22;
            outResponseTime["5750ms"] = 23;
            outResponseTime["8000ms"] = 24;
            outResponseTime["11250ms"] = 25;
            outResponseTime["16000ms"] = 26;
            outResponseTime["22750ms"] = 27;
            outResponseTime["32000ms"] = 28;
            outResponseTime["45250ms"] = 29;
            outResponseTime["64000ms"] = 30;
            outResponseTime["90000ms"] = 31;
            return outResponseTime;
        }
    }
}
