using System;

namespace SmartKeyTool.ProtocolHandle
{
    /// <summary>
    /// RDM传感器
    /// </summary>
    public class RdmSensor
    {
        /// <summary>
        /// 代表该传感器代表电学上的什么值
        /// </summary>
        public enum TypeEnum
        {
            /// <summary>
            /// 温度
            /// </summary>
            SENS_TEMPERATURE = 0x00,

            /// <summary>
            /// 电压
            /// </summary>
            SENS_VOLTAGE = 0x01,

            /// <summary>
            /// 电流
            /// </summary>
            SENS_CURRENT = 0x02,

            /// <summary>
            /// 频率
            /// </summary>
            SENS_FREQUENCY = 0x03,

            /// <summary>
            /// 电阻
            /// </summary>
            SENS_RESISTANCE = 0x04,

            /// <summary>
            /// 功率
            /// </summary>
            SENS_POWER = 0x05,

            /// <summary>
            /// 质量
            /// </summary>
            SENS_MASS = 0x06,

            /// <summary>
            /// 长度
            /// </summary>
            SENS_LENGTH = 0x07,

            /// <summary>
            /// 面积
            /// </summary>
            SENS_AREA = 0x08,

            /// <summary>
            /// 体积
            /// </summary>
            SENS_VOLUME = 0x09,

            /// <summary>
            /// 密度
            /// </summary>
            SENS_DENSITY = 0x0A,

            /// <summary>
            /// 速率
            /// </summary>
            SENS_VELOCITY = 0x0B,

            /// <summary>
            /// 加速度
            /// </summary>
            SENS_ACCELERATION = 0x0C,

            /// <summary>
            /// 力
            /// </summary>
            SENS_FORCE = 0x0D,

            /// <summary>
            /// 能量
            /// </summary>
            SENS_ENERGY = 0x0E,

            /// <summary>
            /// 压力
            /// </summary>
            SENS_PRESSURE = 0x0F,

            /// <summary>
            /// 时间
            /// </summary>
            SENS_TIME = 0x10,

            /// <summary>
            /// 角度
            /// </summary>
            SENS_ANGLE = 0x11,

            /// <summary>
            /// 球形X xangle
            /// </summary>
            SENS_POSITION_X = 0x12,

            /// <summary>
            /// 球型Y yangle
            /// </summary>
            SENS_POSITION_Y = 0x13,

            /// <summary>
            /// 球型Z zzangle
            /// </summary>
            SENS_POSITION_Z = 0x14,

            /// <summary>
            /// 角速度
            /// </summary>
            SENS_ANGULAR_VELOCITY = 0x15,

            /// <summary>
            /// 发光强度
            /// </summary>
            SENS_LUMINOUS_INTENSITY = 0x16,

            /// <summary>
            /// 光通量
            /// </summary>
            SENS_LUMINOUS_FLUX = 0x17,

            /// <summary>
            /// 照度
            /// </summary>
            SENS_ILLUMINANCE = 0x18,

            /// <summary>
            /// 红色色度
            /// </summary>
            SENS_CHROMINANCE_RED = 0x19,

            /// <summary>
            /// 绿色色度
            /// </summary>
            SENS_CHROMINANCE_GREEN = 0x1A,

            /// <summary>
            /// 蓝色色度
            /// </summary>
            SENS_CHROMINANCE_BLUE = 0x1B,

            /// <summary>
            /// 接触次数
            /// </summary>
            SENS_CONTACTS = 0x1C,

            /// <summary>
            /// 内存
            /// </summary>
            SENS_MEMORY = 0x1D,

            /// <summary>
            /// 项目数量
            /// </summary>
            SENS_ITEMS = 0x1E,

            /// <summary>
            /// 湿度
            /// </summary>
            SENS_HUMIDITY = 0x1F,

            /// <summary>
            /// 16位计数
            /// </summary>
            SENS_COUNTER_16BIT = 0x20,

            /// <summary>
            /// 其他
            /// </summary>
            SENS_OTHER = 0x7F
        }

        /// <summary>
        /// 单位
        /// </summary>
        public enum UnitEnum
        {
            /// <summary>
            /// 未知
            /// </summary>
            UNITS_NONE = 0x00,

            /// <summary>
            /// 摄氏度
            /// </summary>
            UNITS_CENTIGRADE = 0x01,

            /// <summary>
            /// 伏特
            /// </summary>
            UNITS_VOLTS_DC = 0x02,

            /// <summary>
            /// 交流伏特峰值
            /// </summary>
            UNITS_VOLTS_AC_PEAK = 0x03,

            /// <summary>
            /// 交流伏特均方均值
            /// </summary>
            UNITS_VOLTS_AC_RMS = 0x04,

            /// <summary>
            /// 电流
            /// </summary>
            UNITS_AMPERE_DC = 0x05,

            /// <summary>
            /// 峰值电流
            /// </summary>
            UNITS_AMPERE_AC_PEAK = 0x06,

            /// <summary>
            /// 均方均值电流
            /// </summary>
            UNITS_AMPERE_AC_RMS = 0x07,

            /// <summary>
            /// 频率
            /// </summary>
            UNITS_HERTZ = 0x08,

            /// <summary>
            /// 电阻
            /// </summary>
            UNITS_OHM = 0x09,

            /// <summary>
            /// 功率
            /// </summary>
            UNITS_WATT = 0x0A,

            /// <summary>
            /// 公斤
            /// </summary>
            UNITS_KILOGRAM = 0x0B,

            /// <summary>
            /// 米
            /// </summary>
            UNITS_METERS = 0x0C,

            /// <summary>
            /// 平方米
            /// </summary>
            UNITS_METERS_SQUARED = 0x0D,

            /// <summary>
            /// 立方米
            /// </summary>
            UNITS_METERS_CUBED = 0x0E,

            /// <summary>
            /// 密度
            /// </summary>
            UNITS_KILOGRAMMES_PER_METER_CUBED = 0x0F,

            /// <summary>
            /// 米每秒
            /// </summary>
            UNITS_METERS_PER_SECOND = 0x10,

            /// <summary>
            /// 米每平方秒
            /// </summary>
            UNITS_METERS_PER_SECOND_SQUARED = 0x11,

            /// <summary>
            /// 牛顿
            /// </summary>
            UNITS_NEWTON = 0x12,

            /// <summary>
            /// 焦耳
            /// </summary>
            UNITS_JOULE = 0x13,

            /// <summary>
            /// 帕斯卡
            /// </summary>
            UNITS_PASCAL = 0x14,

            /// <summary>
            /// 秒
            /// </summary>
            UNITS_SECOND = 0x15,

            /// <summary>
            /// 度
            /// </summary>
            UNITS_DEGREE = 0x16,

            /// <summary>
            /// 球面度
            /// </summary>
            UNITS_STERADIAN = 0x17,

            /// <summary>
            /// 坎德拉
            /// </summary>
            UNITS_CANDELA = 0x18,

            /// <summary>
            /// 流明
            /// </summary>
            UNITS_LUMEN = 0x19,

            /// <summary>
            /// 勒克斯
            /// </summary>
            UNITS_LUX = 0x1A,

            /// <summary>
            /// IRE
            /// </summary>
            UNITS_IRE = 0x1B,

            /// <summary>
            /// 字节
            /// </summary>
            UNITS_BYTE = 0x1C
        }

        /// <summary>
        /// 传感器的名字
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 代表电学上的单位
        /// </summary>
        public TypeEnum Type { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public UnitEnum Unit { get; set; }

        /// <summary>
        /// 度量前缀
        /// </summary>
        public int Prefix { get; set; }

        /// <summary>
        /// 当前值
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 最低值
        /// </summary>
        public int LowestValue { get; set; }

        /// <summary>
        /// 最高值
        /// </summary>
        public int HighestValue { get; set; }

        /// <summary>
        /// 最小值
        /// </summary>
        public int MinValue { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public int MaxValue { get; set; }

        /// <summary>
        /// 当前值的字符串形式
        /// </summary>
        public string ValueString
        {
            get
            {
                // The text is computed on each read from the current Unit and Prefix, so changing
                // either changes the text at once.
                return CalValueReturnString(Value);
            }
        }

        /// <summary>
        /// 最低值的字符串形式
        /// </summary>
        public string LowestValueString
        {
            get
            {
                return CalValueReturnString(LowestValue);
            }
        }

        /// <summary>
        /// 最高值的字符串形式
        /// </summary>
        public string HighestValueString
        {
            get
            {
                return CalValueReturnString(HighestValue);
            }
        }

        public string MinValueString
        {
            get
            {
                return CalValueReturnString(MinValue);
            }
        }

        public string MaxValueString
        {
            get
            {
                return CalValueReturnString(MaxValue);
            }
        }


        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Scale factor indexed by Prefix. Index 0 is 1, and 1 to 10 run 10^-1, -2, -3, -6 down to
        /// 10^-24. Indexes 11 to 16 are 1, and 17 to 26 run 10^1, 10^2, 10^3, 10^6 up to 10^24. The
        /// table has 27 entries, so valid indexes are 0 to 26.
        /// </summary>
        private double[] multiplyParameter = { Math.Pow(10, 0), Math.Pow(10, -1), Math.Pow(10, -2), Math.Pow(10, -3),
            Math.Pow(10, -6), Math.Pow(10, -9), Math.Pow(10, -12), Math.Pow(10, -15), Math.Pow(10, -18), Math.Pow(10, -21),
            Math.Pow(10, -24),Math.Pow(10, 0),Math.Pow(10, 0),Math.Pow(10, 0),Math.Pow(10, 0),Math.Pow(10, 0),Math.Pow(10, 0),
            Math.Pow(10, 1),Math.Pow(10, 2),Math.Pow(10, 3),Math.Pow(10, 6),Math.Pow(10, 9),Math.Pow(10, 12),Math.Pow(10, 15),
            Math.Pow(10, 18),Math.Pow(10, 21),Math.Pow(10, 24)};

        /// <summary>
        /// The arguments run max before min and highest before lowest. Swapping them labels the
        /// readings under the wrong properties with no error.
        /// </summary>
        public RdmSensor(string description, int type, int unit, int prefix, int value, int maxValue, int minValue, int highestValue, int lowestValue)
        {
            this.Description = description;
            // These casts do not check range, so a type or unit code outside the enums is kept as
            // its raw number.
            this.Type = (TypeEnum)type;
            this.Unit = (UnitEnum)unit;
            this.Value = value;
            this.MinValue = minValue;
            this.MaxValue = maxValue;
            this.HighestValue = highestValue;
            this.LowestValue = lowestValue;
            // Prefix is only read when the strings are built, so its position among these
            // assignments does not matter.
            this.Prefix = prefix;
        }


        /// <summary>
        /// 计算并返回字符串
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        private string CalValueReturnString(int value)
        {
            // Only Celsius, volts, amps and watts get a unit suffix. Every other unit, including
            // UNITS_NONE and codes outside the enum, returns the bare scaled number.
            switch (Unit)
            {
                case UnitEnum.UNITS_CENTIGRADE:
                    return CalCentiGradeValue(value);
                case UnitEnum.UNITS_VOLTS_DC:
                case UnitEnum.UNITS_VOLTS_AC_PEAK:
                case UnitEnum.UNITS_VOLTS_AC_RMS:
                    return CalVoltageValue(value);
                case UnitEnum.UNITS_AMPERE_DC:
                case UnitEnum.UNITS_AMPERE_AC_PEAK:
                case UnitEnum.UNITS_AMPERE_AC_RMS:
                    return CalCurrentValue(value);
                case UnitEnum.UNITS_WATT:
                    return CalPowerValue(value);
                default:
                    string valueString = null;
                    // Only the text is needed here; the returned number is dropped.
                    NormalCalValue(value, out valueString);
                    return valueString;
            }
        }

        /// <summary>
        /// 计算并返回正确的值
        /// </summary>
        /// <param name="value">收到的值</param>
        /// <param name="valueString">字符串</param>
        /// <returns>正确的值</returns>
        private double NormalCalValue(int value, out string valueString)
        {
            double multiply;
            // Codes 27 and above fall back to an unscaled value. Prefix must not be negative,
            // since it indexes the table directly.
            if (Prefix >= 27)
            {
                multiply = 1;
            }
            else
            {
                multiply = multiplyParameter[Prefix];
            }
            // Prefix 2 (10^-2) with value 1234 gives 12.34.
            double calvalue = multiply * value;
            // Only the 10^-1 entry gets a fixed single decimal, so value 250 shows as "25.0"
            // rather than "25". Other scales use default double formatting in the current culture.
            if (multiply == 0.1)
            {
                valueString = calvalue.ToString("0.0");
            }
            else
            {
                valueString = calvalue.ToString();
            }
            return calvalue;
        }

        /// <summary>
        /// 计算电流
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string CalCurrentValue(int value)
        {
            string normalValueString;
            double calvalue = NormalCalValue(value, out normalValueString);
            // This reads the table without the 27 limit used in NormalCalValue, so Prefix must be
            // 0 to 26 here. Factors above 10^-3 (1, 0.1, 0.01, or any multiplier of 10 or more)
            // keep amps; milli and smaller switch to mA.
            if (multiplyParameter[Prefix] > Math.Pow(10, -3))
            {
                return normalValueString + " A";
            }
            else
            {
                // Prefix 4 (10^-6) with value 2500 gives 0.0025 A, shown as 2.5 mA. The mA text
                // uses default double formatting, not the one-decimal rule.
                calvalue *= 1000;
                return calvalue.ToString() + " mA";
            }
        }

        /// <summary>
        /// 计算电压
        /// </summary>
        /// <param name="value">电压</param>
        /// <returns></returns>
        private string CalVoltageValue(int value)
        {
            string normalValueString;
            double calvalue = NormalCalValue(value, out normalValueString);
            // Same threshold and Prefix range as for current: factors above 10^-3 show V, milli
            // and smaller show mV.
            if (multiplyParameter[Prefix] > Math.Pow(10, -3))
            {
                return normalValueString + " V";
            }
            else
            {
                calvalue *= 1000;
                return calvalue.ToString() + " mV";
            }
        }

        /// <summary>
        /// 计算功率
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string CalPowerValue(int value)
        {
            string normalValueString;
            double calvalue = NormalCalValue(value, out normalValueString);
            // Same threshold and Prefix range as for current: factors above 10^-3 show W, milli
            // and smaller show mW.
            if (multiplyParameter[Prefix] > Math.Pow(10, -3))
            {
                return normalValueString + " W";
            }
            else
            {
                calvalue *= 1000;
                return calvalue.ToString() + " mW";
            }
        }

        /// <summary>
        /// 计算摄氏度
        /// </summary>
        /// <param name="value">摄氏度</param>
        /// <returns></returns>
        private string CalCentiGradeValue(int value)
        {
            // Only the exact int 65535 shows as "N/A". Any other value, including -1, is scaled
            // and printed.
            if (value == 0xFFFF)
            {
                return "N/A";
            }
            else
            {
                string valueString = "";
                // Temperature is only scaled by Prefix. There is no switch to a milli unit as for
                // volts, amps and watts.
                NormalCalValue(value, out valueString);
                valueString += " ℃";
                return valueString;
            }
        }

    }
}
