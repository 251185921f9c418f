namespace ColorPalette
{
    /// <summary>
    /// 色标数据: 每个色标 257 行 R,G,B (0..255), 第 0 行最冷, 第 255 行最热, 第 256 行同第 255 行.
    /// 索引同色标下拉框: 0 铁红, 1 彩虹, 2 灰度, 3 反灰度, 4 棕褐, 5 蓝红, 6 冷热, 7 羽毛; 其他索引用 0.
    /// </summary>
    public class Colordata
    {
        //各色标的关键色 {位置, R, G, B}, 关键色之间线性插值
        private static readonly int[][,] Stops =
        {
            new int[,] { { 0, 0, 0, 0 }, { 40, 30, 0, 110 }, { 90, 140, 0, 155 }, { 140, 220, 50, 60 }, { 190, 250, 140, 0 }, { 230, 255, 220, 40 }, { 255, 255, 255, 255 } },
            new int[,] { { 0, 0, 0, 140 }, { 40, 0, 0, 255 }, { 90, 0, 255, 255 }, { 128, 0, 255, 0 }, { 170, 255, 255, 0 }, { 215, 255, 0, 0 }, { 255, 255, 255, 255 } },
            new int[,] { { 0, 0, 0, 0 }, { 255, 255, 255, 255 } },
            new int[,] { { 0, 255, 255, 255 }, { 255, 0, 0, 0 } },
            new int[,] { { 0, 20, 10, 0 }, { 128, 160, 110, 60 }, { 255, 255, 240, 210 } },
            new int[,] { { 0, 0, 0, 255 }, { 128, 128, 0, 128 }, { 255, 255, 0, 0 } },
            new int[,] { { 0, 0, 255, 255 }, { 64, 0, 0, 255 }, { 128, 0, 0, 0 }, { 192, 255, 0, 0 }, { 255, 255, 255, 0 } },
            new int[,] { { 0, 0, 0, 64 }, { 64, 0, 128, 160 }, { 128, 120, 200, 120 }, { 192, 240, 200, 80 }, { 255, 255, 255, 230 } },
        };

        private static readonly int[][,] Tables = new int[Stops.Length][,];

        static Colordata()
        {
            for (int p = 0; p < Stops.Length; p++)
            {
                int[,] s = Stops[p];
                int[,] table = new int[257, 3];
                int k = 0;
                for (int i = 0; i < 257; i++)
                {
                    // Row 256 reuses position 255, so the last two rows of every table are equal.
                    int row = i > 255 ? 255 : i;
                    // k stops at the second-to-last stop, so k + 1 is always a valid stop. A row
                    // that lands exactly on a stop takes that stop's color from the left segment.
                    while (k < s.GetLength(0) - 2 && row > s[k + 1, 0])
                    {
                        k++;
                    }
                    int x0 = s[k, 0], x1 = s[k + 1, 0];
                    for (int c = 0; c < 3; c++)
                    {
                        // Integer division truncates toward zero. For example, iron row 60 lies
                        // between the stops at 40 and 90, so R = 30 + 110 * 20 / 50 = 74. Stop
                        // positions must rise strictly from 0 to 255, or x1 - x0 is zero.
                        table[i, c] = s[k, c + 1] + (s[k + 1, c + 1] - s[k, c + 1]) * (row - x0) / (x1 - x0);
                    }
                }
                Tables[p] = table;
            }
        }

        public Colordata()
        {
        }

        /// <summary>
        /// 取色标数据
        /// </summary>
        /// <param name="index">色标索引</param>
        /// <returns>257 行 R,G,B</returns>
        public int[,] gettColorData(int index)
        {
            // Any unknown index falls back to palette 0 rather than failing.
            if (index < 0 || index >= Tables.Length)
            {
                index = 0;
            }
            // The same shared array is returned to every caller, so callers must not write into
            // it.
            return Tables[index];
        }
    }
}
