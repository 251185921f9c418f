namespace myFPGA.BaseClass.BaseIR
{
    /// <summary>
    /// 浮点范围 (色标、同温区的温度上下限)
    /// </summary>
    public struct floatRect
    {
        public float MinValue;
        public float MaxValue;
    }
}
