/*
 * Formats a Celsius reading for display in the chosen temperature unit, and converts a length in
 * metres to the chosen length unit.
 */
namespace LibControls
{
    public class PublicCommand
    {  
        /// <summary>
        /// 温度传递
        /// </summary>
        /// <param name="tempvalue">摄氏度温度值</param>
        /// <param name="temp">温度单位</param>
        /// <returns></returns>
        public static string TempCuv(float tempvalue, TemperatureEnum temp)
        {
            // Starts from the Celsius value and the °C suffix; Fahrenheit and Kelvin replace both.
            // For example, 25 with Fahrenheit gives 25 × 1.8 + 32 = 77, shown as "77.0°F" (one
            // decimal place, in the current culture's number format).
            var tempC = tempvalue;
            var tempUnit = "°C";
            switch (temp)
            {
                case TemperatureEnum.Fahrenheit:
                    tempC = ((tempvalue * 1.8f) + 32);
                    tempUnit = "°F";
                    break;
                case TemperatureEnum.Kelvin:
                    tempC = tempvalue + 273.15f;
                    tempUnit = "K";
                    break;
                case  TemperatureEnum.Celsius:
                    break;
                default:
                    break;
            }
            return tempC.ToString("F1") + tempUnit;
        }

        /// <summary>
        /// 用于转换距离单位，0.3048米=1英尺=12英寸
        /// </summary>
        /// <param name="length"></param>
        /// <param name="lengthUnit"></param>
        /// <returns></returns>
        public static float LengthCuv(float length, LengthEnum lengthUnit)
        {
            // The input is in metres. ft multiplies by 3.28084, so 10 gives 32.8084. m and any
            // other unit return the input unchanged, and the result is a number, not formatted
            // text.
            var strLength = length;
            switch (lengthUnit)
            {
                case LengthEnum.ft:
                    strLength = length * 3.28084f;
                    break;
                case LengthEnum.m:
                    break;
                default:
                    break;
            }
            return strLength;
        }
    }
}
