namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsspecialcontrols
{
    /// <summary>
    /// IEC operators as the converted WaitingFlower code calls them: comparisons, subtraction and
    /// the bitwise AND used to keep colours within their low 32 bits.
    /// </summary>
    internal static class Op
    {
        public static bool Equal(int left, int right) { return left == right; }
        public static bool Equal(bool left, bool right) { return left == right; }
        public static bool NotEqual(int left, int right) { return left != right; }
        public static bool GreaterThan(int left, int right) { return left > right; }
        public static int Minus(int left, int right) { return left - right; }
        public static long LAnd(long left, long right) { return left & right; }
    }
}
