/*
 * Data for the bracket: entries, tree nodes built by 更新 (leaf or match), and free lines with a
 * dash style.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TnmtPro.exe
{
    // 枠: 一人の出場者の枠
    public class 枠
    {
        public string 名前;
        public string 所属;
        public bool 棄権;
        public bool シード;

        public 枠 複製()
        {
            // Shallow copy of all four fields; the strings are shared.
            return (枠)MemberwiseClone();
        }
    }

    // 節: 組合せの枠 (枠 が入る) または試合 (上, 下 が入る)
    public class 節
    {
        public 枠 枠;
        public 節 上;
        public 節 下;
        public int 番号;
        public int X;
        public int Y;
        /// <summary>
        /// Null while undecided; a leaf's winner is its own entry.
        /// </summary>
        public 枠 勝者;
        /// <summary>
        /// Index 1 holds the upper score, 2 the lower score, 3 the detail and 4 the schedule.
        /// </summary>
        public string[] 結果;
    }

    public class 罫線
    {
        public Rectangle 範囲;
        public DashStyle 線種;
    }
}
