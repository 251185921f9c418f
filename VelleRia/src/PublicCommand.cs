/*
 * Converts a Celsius temperature or a metre length into a chosen display unit. TempCuv returns the
 * converted value as text with one decimal and a unit suffix, while LengthCuv returns the bare
 * converted number.
 */
using System;

namespace VelleRia
{
    public class PublicCommand
    {
        /// <summary>
        /// 溫度單位換算
        /// </summary>
        /// <param name="tempvalue">溫度值</param> 
        /// <param name="temp">溫度單位</param> 
        public static string TempCuv(float tempvalue, TemperatureEnum temp)
        {
            float value = tempvalue;
            string tempUnit = "°C";
            switch (temp)
            {
                case TemperatureEnum.F:
                    // Celsius to Fahrenheit, e.g. 25 becomes 25 × 1.8 + 32 = 77, returned as
                    // "77.0°F".
                    value = tempvalue * Convert.ToSingle(1.8f) + 32;
                    tempUnit = "°F";
                    break;
                case TemperatureEnum.K:
                    value = tempvalue + 273.15f;
                    tempUnit = "K";
                    break;
                // Any other unit keeps the value unchanged with the "°C" suffix, and "F1" rounds
                // to one decimal, so 36.66 gives "36.7°C".
                default:
                    break;
            } return value.ToString("F1") + tempUnit;
        }
        /// <summary>
        /// (長度)單位換算
        /// </summary>
        /// <param name="length">長度</param> 
        /// <param name="lengthUnit">(長度)單位</param> 
        public static float LengthCuv(float length, LengthEnum lengthUnit)
        {
            float result = length;
            switch (lengthUnit)
            {
                case LengthEnum.FT:
                    // Metres to feet, e.g. 10 becomes 32.8084.
                    result = length * 3.28084f;
                    break;
                // Any other unit returns the length unchanged.
                default:
                    break;
            } return result;
        }
    }
}
