/*
 * Holds a level and span pair of AD values that AnalyzeHead uses to map samples onto palette
 * indices.
 */
namespace IrMeter
{
    public class IRHeadObj_L_S
    {
        ushort level = 0;
        ushort span = 0;

        public ushort Level
        {
            get { return level; }
            set { level = value; }
        }
        public ushort Span
        {
            get { return span; }
            set { span = value; }
        }
    }
}
