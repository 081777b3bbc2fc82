/*
 * Holds a knockout bracket and paints it onto the 用紙 control as pages of 794 by 1123 pixels, with
 * extra headed pairings, words, boxed comments, ruled lines and images placed freely on top. 読込
 * fills 枠一覧 and 結果 from a text file, then 更新 rebuilds 試合一覧 and 残り by pairing neighbouring nodes
 * round by round and resizes the page area. 描画 reads those lists and the menu check states on
 * every paint. Menu handlers that place, pick or delete items act at 位置, the last mouse-down point
 * on 用紙. The handlers that change entries, row size or 送る call 更新; the others only repaint.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TnmtPro.exe
{
    public partial class Form1
    {
        /// <summary>
        /// Entries in bracket order; entry i is drawn on row i. 読込 fills it from the lines before
        /// the first blank line of the data file.
        /// </summary>
        public List<枠> 枠一覧 = new List<枠>();
        /// <summary>
        /// Result rows keyed by match number. 読込 pads each line, so every array has at least five
        /// fields: number, upper score, lower score, detail and schedule.
        /// </summary>
        public Dictionary<int, string[]> 結果 = new Dictionary<int, string[]>();
        /// <summary>
        /// Matches built by 更新, numbered from 1 in creation order, so each round's matches come
        /// before the next round's.
        /// </summary>
        public List<節> 試合一覧 = new List<節>();
        /// <summary>
        /// Nodes left unpaired when 更新 stops: normally the single final, or up to 送る nodes. Each
        /// gets a stub line when drawn.
        /// </summary>
        public List<節> 残り = new List<節>();
        /// <summary>
        /// 更新 stops pairing once 残り has this many nodes or fewer.
        /// </summary>
        public int 送る = 1;
        /// <summary>
        /// Row height in pixels. 枠サイズ keeps it at 10 or more, and row centres, page count and row
        /// hit tests are all derived from it.
        /// </summary>
        public int 枠の大きさ = 30;
        /// <summary>
        /// Insert, delete and hit-test commands read this point rather than the mouse position at
        /// the moment they run.
        /// </summary>
        public Point 位置;
        /// <summary>
        /// Entry held for pasting. A copy or cut that finds no row leaves the previous value in
        /// place.
        /// </summary>
        public 枠 控え;
        /// <summary>
        /// Last bitmap made by 画像複写; it is kept after being put on the clipboard.
        /// </summary>
        public Bitmap 複写した絵;
        private Font 小字;
        /// <summary>
        /// Page size in pixels, used for the page frames, the page count and page copies.
        /// </summary>
        private const int 頁幅 = 794, 頁高 = 1123;
        /// <summary>
        /// Free text placed at 位置, drawn only while 単語を表示 is checked.
        /// </summary>
        public List<(Point 位置, string 文字)> 単語一覧 = new List<(Point, string)>();
        /// <summary>
        /// Same shape as 単語一覧, but each item is drawn inside a box sized to its text.
        /// </summary>
        public List<(Point 位置, string 文字)> コメント一覧 = new List<(Point, string)>();
        public List<罫線> 罫線一覧 = new List<罫線>();
        /// <summary>
        /// Images are copied when inserted, so every bitmap in this list is a separate copy made by
        /// 画像を入れる.
        /// </summary>
        public List<(Point 位置, Bitmap 画像)> 画像一覧 = new List<(Point, Bitmap)>();
        /// <summary>
        /// Extra pairings, each with a heading and two names, drawn apart from the bracket.
        /// </summary>
        public List<(Point 位置, string 見出し, string[] 名前)> 対戦一覧 = new List<(Point, string, string[])>();

        public Form1()
        {
            InitializeComponent();
            // Smaller font for scores, details, match numbers, schedules and advancing names.
            小字 = new Font(Font.FontFamily, 7);
        }

        public void 読込(string ファイル)
        {
            bool 枠の行 = true;
            foreach (string 行 in File.ReadAllLines(ファイル, Encoding.UTF8))
            {
                if (Strings.Trim(行) == "")
                {
                    枠の行 = false;
                }
                else if (枠の行)
                {
                    枠一覧.Add(枠作成(行));
                }
                else
                {
                    // Appending four commas guarantees that indices 0 to 4 exist. For example,
                    // "3,2,2" becomes 3, 2, 2 plus four empty fields.
                    string[] 欄 = Strings.Split(行 + ",,,,", ",");
                    // A first field that is not a number throws here. A later line with the same
                    // number replaces the earlier one.
                    結果[Conversions.ToInteger(欄[0])] = 欄;
                }
            }

            // The bracket is built only after every entry and result has been read.
            更新();
        }

        private 枠 枠作成(string 行)
        {
            // Two extra commas guarantee that three fields exist. Only an exact "キ" marks a
            // withdrawal, and シード is never set from the file.
            string[] 欄 = Strings.Split(行 + ",,", ",");
            return new 枠 { 名前 = 欄[0], 所属 = 欄[1], 棄権 = 欄[2] == "キ" };
        }

        // 組合せを作り直して描き直す
        public void 更新()
        {
            // The bracket is rebuilt from scratch, so match numbers follow the current entry order
            // and results are looked up again by number.
            試合一覧 = new List<節>();
            // Each leaf is its own winner, placed at X 260 on the centre of its row.
            残り = 枠一覧.Select((w, i) => new 節 { 枠 = w, 勝者 = w, X = 260, Y = 枠の中央(i) }).ToList();
            bool 一回戦 = true;
            // Each pass pairs neighbours into the next round. For example, 8 entries with 送る 1
            // give 4, then 2, then 1 node and 7 matches; with 送る 4 it stops after the first round.
            while (残り.Count > 送る)
            {
                List<節> 次 = new List<節>();
                for (int i = 0; i < 残り.Count; i++)
                {
                    // The last node of an odd round goes up unpaired. The index test comes first,
                    // so 残り[i + 1] is never read past the end. In the first round only, a node
                    // also passes when it or the next node is seeded. For example, with A seeded
                    // ahead of B to F, the matches are B-C and D-E, then A-#1 and #2-F.
                    if (i == 残り.Count - 1 || 一回戦 && (残り[i].枠.シード || 残り[i + 1].枠.シード))
                    {
                        次.Add(残り[i]);
                        continue;
                    }

                    // ++i consumes the lower node, so the loop resumes after the pair. Numbering
                    // continues across rounds.
                    節 試合 = new 節 { 上 = 残り[i], 下 = 残り[++i], 番号 = 試合一覧.Count + 1 };
                    // A match sits 60 px right of its furthest child and halfway between the two
                    // child rows. For example, rows at Y 115 and 145 give Y 130.
                    試合.X = Math.Max(試合.上.X, 試合.下.X) + 60;
                    試合.Y = (試合.上.Y + 試合.下.Y) / 2;
                    // A match with no result row gets five nulls, which fail the numeric check in
                    // 勝者判定, so it has no winner.
                    試合.結果 = 結果.ContainsKey(試合.番号) ? 結果[試合.番号] : new string[5];
                    試合.勝者 = 勝者判定(試合);
                    試合一覧.Add(試合);
                    次.Add(試合);
                }

                残り = 次;
                一回戦 = false;
            }

            // The page area grows in whole pages as entries or row height increase.
            用紙.Size = new Size(頁幅, 頁高 * ページ数());
            用紙.Invalidate();
        }

        /// <summary>
        /// Returns null while the match is undecided. If either child's winner is unknown, the
        /// result is null. A withdrawal decides before scores; if both withdrew, the lower entry
        /// goes through. Otherwise both score fields must be numeric and unequal, and the higher
        /// one wins. For example, 0 against 1 gives the lower entry, and 2 against 2 gives null.
        /// </summary>
        private 枠 勝者判定(節 試合)
        {
            枠 上 = 試合.上.勝者;
            枠 下 = 試合.下.勝者;
            if (上 == null || 下 == null)
            {
                return null;
            }

            if (上.棄権 || 下.棄権)
            {
                return 上.棄権 ? 下 : 上;
            }

            if (!Versioned.IsNumeric(試合.結果[1]) || !Versioned.IsNumeric(試合.結果[2]) || Conversion.Val(試合.結果[1]) == Conversion.Val(試合.結果[2]))
            {
                return null;
            }

            return Conversion.Val(試合.結果[1]) > Conversion.Val(試合.結果[2]) ? 上 : 下;
        }

        private int ページ数()
        {
            // Rounded-up page count for 80 plus all row heights. For example, 8 rows of 30 give
            // (80+240-1)/1123+1 = 1, and 40 rows give 1279/1123+1 = 2.
            return (80 + 枠一覧.Count * 枠の大きさ - 1) / 頁高 + 1;
        }

        // i 番目の枠の行の中央の Y
        private int 枠の中央(int i)
        {
            // Rows start at Y 40. For example, size 30 and i 0 give 55.
            return 40 + i * 枠の大きさ + 枠の大きさ / 2;
        }

        private void 用紙_Paint(object sender, PaintEventArgs e)
        {
            描画(e.Graphics);
        }

        private void 用紙_MouseDown(object sender, MouseEventArgs e)
        {
            // Only records the point; the commands run afterwards read it.
            位置 = e.Location;
        }

        /// <summary>
        /// Paints onto any Graphics, so the screen, test renders and clipboard copies share one
        /// path. Later items are drawn over earlier ones, so images lie beneath the bracket and the
        /// text.
        /// </summary>
        public void 描画(Graphics g)
        {
            g.Clear(Color.White);
            Font 字 = Font;
            int 頁数 = ページ数();
            // The frame and the "n / total" footer repeat at every multiple of 頁高.
            for (int p = 0; p < 頁数; p++)
            {
                if (ページ表示.Checked)
                {
                    g.DrawRectangle(Pens.Gray, 0, p * 頁高, 頁幅 - 1, 頁高 - 1);
                    g.DrawString((p + 1) + " / " + 頁数, 字, Brushes.Gray, 380, p * 頁高 + 1100);
                }

                if (余白枠を表示.Checked)
                {
                    g.DrawRectangle(Pens.LightGray, 38, p * 頁高 + 38, 頁幅 - 76, 頁高 - 76);
                }
            }

            foreach (var 画像 in 画像一覧)
            {
                g.DrawImage(画像.画像, 画像.位置);
            }

            for (int i = 0; i < 枠一覧.Count; i++)
            {
                枠 w = 枠一覧[i];
                // Text starts 7 px above the row centre, the Y where the bracket lines run.
                int y = 枠の中央(i) - 7;
                string 文字 = w.名前 + " " + (所属に括弧をつける.Checked ? "（" + w.所属 + "）" : w.所属);
                g.DrawString(文字, 字, Brushes.Black, 40, y);
                if (キ表示.Checked && w.棄権)
                {
                    g.DrawString("キ", 字, Brushes.Red, 24, y);
                }

                if (棄権者の字消.Checked && w.棄権)
                {
                    // The strike line runs along the row centre, across the measured width of the
                    // whole name-and-affiliation text.
                    g.DrawLine(Pens.Black, 40, y + 7, 40 + g.MeasureString(文字, 字).Width, y + 7);
                }
            }

            foreach (節 試合 in 試合一覧)
            {
                // Bracket shape: along the upper child's row to the match X, down to the lower
                // child's row, then back to the lower child.
                g.DrawLines(Pens.Black, new Point[] { new Point(試合.上.X, 試合.上.Y), new Point(試合.X, 試合.上.Y), new Point(試合.X, 試合.下.Y), new Point(試合.下.X, 試合.下.Y) });
                if (勝者ラインを表示.Checked && 試合.勝者 != null)
                {
                    // The child whose winner is the same entry object as the match winner gets a
                    // red line up to the match centre.
                    節 勝 = 試合.勝者 == 試合.上.勝者 ? 試合.上 : 試合.下;
                    using (Pen 赤 = new Pen(Color.Red, 3))
                    {
                        g.DrawLines(赤, new Point[] { new Point(勝.X, 勝.Y), new Point(試合.X, 勝.Y), new Point(試合.X, 試合.Y) });
                    }
                }

                if (得点を表示.Checked)
                {
                    // Scores sit 18 px left of the junction, just above each child's line.
                    g.DrawString(試合.結果[1], 小字, Brushes.Blue, 試合.X - 18, 試合.上.Y - 13);
                    g.DrawString(試合.結果[2], 小字, Brushes.Blue, 試合.X - 18, 試合.下.Y - 13);
                }

                if (詳細を表示.Checked)
                {
                    g.DrawString(試合.結果[3], 小字, Brushes.Black, 試合.X + 3, 試合.Y + 1);
                    // InStr is 1-based and returns 0 when 勝 is absent.
                    int 勝の位置 = Strings.InStr(試合.結果[3], "勝");
                    if (詳細の勝を丸で囲む.Checked && 勝の位置 > 0)
                    {
                        // The offset is the measured width of the text before 勝 less 4 px, or 0
                        // when 勝 comes first, so the 14 px circle lands on that character.
                        float 左 = 勝の位置 > 1 ? g.MeasureString(Strings.Left(試合.結果[3], 勝の位置 - 1), 小字).Width - 4 : 0;
                        g.DrawEllipse(Pens.Red, 試合.X + 3 + 左, 試合.Y, 14, 14);
                    }
                }

                if (試合番号を表示.Checked)
                {
                    g.DrawString(Conversions.ToString(試合.番号), 小字, Brushes.Green, 試合.X - 30, 試合.Y - 6);
                }

                if (試合進行予定を表示.Checked)
                {
                    g.DrawString(試合.結果[4], 小字, Brushes.Gray, 試合.X + 3, 試合.Y + 13);
                }

                if (勝ち上りチーム表示.Checked && 試合.勝者 != null)
                {
                    g.DrawString(試合.勝者.名前, 小字, Brushes.Red, 試合.X + 3, 試合.Y - 13);
                }
            }

            // Unpaired nodes get a 30 px stub, so a bracket stopped early by 送る still shows where
            // each branch ends.
            foreach (節 節 in 残り)
            {
                g.DrawLine(Pens.Black, 節.X, 節.Y, 節.X + 30, 節.Y);
            }

            // The champion is drawn only when exactly one node remains and its winner is known.
            if (優勝者表示.Checked && 残り.Count == 1 && 残り[0].勝者 != null)
            {
                g.DrawString("優勝 " + 残り[0].勝者.名前, 字, Brushes.Red, 残り[0].X + 64, 残り[0].Y - 7);
            }

            foreach (var 対戦 in 対戦一覧)
            {
                int x = 対戦.位置.X;
                int y = 対戦.位置.Y + 20;
                g.DrawString(対戦.見出し, 字, Brushes.Black, 対戦.位置);
                g.DrawString(対戦.名前[0], 字, Brushes.Black, x, y);
                g.DrawString(対戦.名前[1], 字, Brushes.Black, x, y + 枠の大きさ);
                // A fixed bracket from x+100 to x+160 joins the two name rows, which are one row
                // height apart.
                g.DrawLines(Pens.Black, new Point[] { new Point(x + 100, y + 7), new Point(x + 160, y + 7), new Point(x + 160, y + 7 + 枠の大きさ), new Point(x + 100, y + 7 + 枠の大きさ) });
            }

            foreach (罫線 線 in 罫線一覧)
            {
                using (Pen 筆 = new Pen(Color.Black) { DashStyle = 線.線種 })
                {
                    // Lines made by 罫線を入れる have zero width or height, so this corner-to-corner
                    // line is always vertical or horizontal.
                    g.DrawLine(筆, 線.範囲.Left, 線.範囲.Top, 線.範囲.Right, 線.範囲.Bottom);
                }
            }

            if (単語を表示.Checked)
            {
                foreach (var 単語 in 単語一覧)
                {
                    g.DrawString(単語.文字, 字, Brushes.Black, 単語.位置);
                }
            }

            if (コメントを表示.Checked)
            {
                foreach (var コメント in コメント一覧)
                {
                    SizeF 大きさ = g.MeasureString(コメント.文字, 字);
                    // The box uses the measured text size, so it fits the comment exactly.
                    g.DrawRectangle(Pens.Black, コメント.位置.X, コメント.位置.Y, 大きさ.Width, 大きさ.Height);
                    g.DrawString(コメント.文字, 字, Brushes.Black, コメント.位置);
                }
            }
        }

        /// <summary>
        /// Each display toggle only repaints; 描画 reads the checked states itself.
        /// </summary>
        private void 所属に括弧をつける_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 詳細の勝を丸で囲む_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 勝者ラインを表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 得点を表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 詳細を表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 勝ち上りチーム表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void コメントを表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 単語を表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 試合進行予定を表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 試合番号を表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 棄権者の字消_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void キ表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void ページ表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 余白枠を表示_Click(object sender, EventArgs e) => 用紙.Invalidate();
        private void 優勝者表示_Click(object sender, EventArgs e) => 用紙.Invalidate();

        private void 全て表示_Click(object sender, EventArgs e)
        {
            // Only these four options follow 全て表示; the other display options keep their own state.
            勝者ラインを表示.Checked = 全て表示.Checked;
            得点を表示.Checked = 全て表示.Checked;
            詳細を表示.Checked = 全て表示.Checked;
            勝ち上りチーム表示.Checked = 全て表示.Checked;
            用紙.Invalidate();
        }

        private void ヘルプナビを表示_Click(object sender, EventArgs e)
        {
            // This option toggles a control's visibility instead of repainting the page.
            ヘルプナビ.Visible = ヘルプナビを表示.Checked;
        }

        // 位置の行の枠 (なければ Nothing)
        private 枠 位置の枠()
        {
            // The row comes from Y alone. For example, with size 30, Y 45 gives row 0 and Y 100
            // gives row 2. A row outside the list gives null.
            int i = (位置.Y - 40) / 枠の大きさ;
            return i >= 0 && i < 枠一覧.Count ? 枠一覧[i] : null;
        }

        private void 枠を入れる(枠 w)
        {
            // Inserts before the row at 位置, clamped to 0..Count, so a point below the last row
            // appends. For example, Y 900 with 8 entries gives 28, which is clamped to 8.
            枠一覧.Insert(Math.Max(0, Math.Min((位置.Y - 40) / 枠の大きさ, 枠一覧.Count)), w);
            更新();
        }

        private void 枠挿入_Click(object sender, EventArgs e)
        {
            string 入力 = Interaction.InputBox("名前,所属", "枠挿入");
            if (入力 != "")
            {
                枠を入れる(枠作成(入力));
            }
        }

        private void 枠削除_Click(object sender, EventArgs e)
        {
            // With no row at 位置, Remove(null) finds nothing and the list is unchanged; 更新 still
            // runs.
            枠一覧.Remove(位置の枠());
            更新();
        }

        private void 枠コピー_Click(object sender, EventArgs e)
        {
            // Stores a clone, so later edits to the row do not change what gets pasted.
            控え = 位置の枠()?.複製() ?? 控え;
        }

        private void 枠切取_Click(object sender, EventArgs e)
        {
            // Holds the removed object itself. 枠削除_Click then finds the same row at 位置 and removes
            // it from the list.
            控え = 位置の枠() ?? 控え;
            枠削除_Click(sender, e);
        }

        private void 枠貼付_Click(object sender, EventArgs e)
        {
            if (控え != null)
            {
                // Each paste inserts a fresh clone, so repeated pastes give distinct entries.
                枠を入れる(控え.複製());
            }
        }

        private void 枠サイズ_Click(object sender, EventArgs e)
        {
            // Accepts only whole numbers of 10 or more; cancel, 2.5 or 9 leave the size unchanged.
            if (int.TryParse(Interaction.InputBox("枠の大きさ (10以上)", "枠サイズ", Conversions.ToString(枠の大きさ)), out int 大きさ) && 大きさ >= 10)
            {
                枠の大きさ = 大きさ;
                更新();
            }
        }

        private void 枠タイプ_Click(object sender, EventArgs e)
        {
            枠 w = 位置の枠();
            if (w != null)
            {
                // Seeds take effect only in the first round built by 更新.
                w.シード = !w.シード;
                更新();
            }
        }

        private void ベストを送る_Click(object sender, EventArgs e)
        {
            foreach (ToolStripMenuItem 項目 in ベストを送る.DropDownItems)
            {
                // Works like a radio group: only the clicked item stays checked.
                項目.Checked = 項目 == sender;
            }

            // The number is parsed from the item text starting at its fourth character; text that
            // is not numeric throws.
            送る = Conversions.ToInteger(Strings.Mid(((ToolStripMenuItem)sender).Text, 4));
            更新();
        }

        private void 決勝戦挿入_Click(object sender, EventArgs e)
        {
            対戦を入れる("決勝戦");
        }

        private void 決定戦_Click(object sender, EventArgs e)
        {
            // The clicked item's text becomes the heading.
            対戦を入れる(((ToolStripMenuItem)sender).Text);
        }

        private void 対戦を入れる(string 見出し)
        {
            string 入力 = Interaction.InputBox("名前,名前", 見出し);
            if (入力 != "")
            {
                // The extra comma guarantees two names, so a single name leaves the second one
                // empty.
                対戦一覧.Add((位置, 見出し, Strings.Split(入力 + ",", ",")));
                用紙.Invalidate();
            }
        }

        private void 文字を入れる(List<(Point 位置, string 文字)> 一覧, string 文字)
        {
            // Empty input, including a cancelled InputBox, adds nothing.
            if (!string.IsNullOrEmpty(文字))
            {
                一覧.Add((位置, 文字));
                用紙.Invalidate();
            }
        }

        private void 単語挿入_Click(object sender, EventArgs e)
        {
            文字を入れる(単語一覧, Interaction.InputBox("単語", "単語挿入"));
        }

        private void 現在時刻挿入_Click(object sender, EventArgs e)
        {
            文字を入れる(単語一覧, Strings.Format(DateAndTime.Now, "HH:mm"));
        }

        private void コメント挿入_Click(object sender, EventArgs e)
        {
            文字を入れる(コメント一覧, Interaction.InputBox("コメント", "コメント挿入"));
        }

        private void コメント貼付_Click(object sender, EventArgs e)
        {
            文字を入れる(コメント一覧, Clipboard.GetText());
        }

        private void 罫線を入れる(Size 長さ)
        {
            // The rectangle holds the start point and the extent, with one side zero.
            罫線一覧.Add(new 罫線 { 範囲 = new Rectangle(位置, 長さ) });
            用紙.Invalidate();
        }

        private void 縦線挿入_Click(object sender, EventArgs e)
        {
            // Vertical lines span two rows, for example 60 px at size 30. Horizontal lines are
            // always 60 px.
            罫線を入れる(new Size(0, 2 * 枠の大きさ));
        }

        private void 横線挿入_Click(object sender, EventArgs e)
        {
            罫線を入れる(new Size(60, 0));
        }

        // 位置から 4 px 以内の罫線 (なければ Nothing)
        private 罫線 位置の罫線()
        {
            // The hit box reaches 4 px beyond the line on every side; right and bottom use +5
            // because Contains excludes those edges. For example, a vertical line at X 300 is hit
            // for X 296 to 304. The first line in insertion order wins.
            return 罫線一覧.Find(線 => Rectangle.FromLTRB(線.範囲.Left - 4, 線.範囲.Top - 4, 線.範囲.Right + 5, 線.範囲.Bottom + 5).Contains(位置));
        }

        private void 罫線削除_Click(object sender, EventArgs e)
        {
            罫線一覧.Remove(位置の罫線());
            用紙.Invalidate();
        }

        private void 線種プロパティ_Click(object sender, EventArgs e)
        {
            罫線 線 = 位置の罫線();
            // Accepts 0 to 4, the DashStyle values from Solid to DashDotDot. Any other value or a
            // cancel changes nothing, and with no line nearby no box is shown.
            if (線 != null && int.TryParse(Interaction.InputBox("0 実線 / 1 破線 / 2 点線 / 3 一点鎖線 / 4 二点鎖線", "線種プロパティ", Conversions.ToString((int)線.線種)), out int 線種) && 線種 >= 0 && 線種 <= 4)
            {
                線.線種 = (DashStyle)線種;
                用紙.Invalidate();
            }
        }

        private void 画像を入れる(Image 画像)
        {
            // new Bitmap copies the pixels, so the caller may dispose the source image.
            画像一覧.Add((位置, new Bitmap(画像)));
            用紙.Invalidate();
        }

        private void 画像の挿入_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog 選択 = new OpenFileDialog { Filter = "画像|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (選択.ShowDialog() == DialogResult.OK)
                {
                    // Disposing the file image after the copy releases the lock Image.FromFile
                    // holds on the file.
                    using (Image 画像 = Image.FromFile(選択.FileName))
                    {
                        画像を入れる(画像);
                    }
                }
            }
        }

        private void 図貼付_Click(object sender, EventArgs e)
        {
            Image 画像 = Clipboard.GetImage();
            if (画像 != null)
            {
                画像を入れる(画像);
            }
        }

        private void 背景削除_Click(object sender, EventArgs e)
        {
            // Every image covering 位置 is edited. The tuple holds a reference, so the bitmap in the
            // list itself changes.
            foreach (var 画像 in 画像一覧.Where(画像 => new Rectangle(画像.位置, 画像.画像.Size).Contains(位置)))
            {
                // Every pixel matching the top-left pixel's colour becomes transparent.
                画像.画像.MakeTransparent(画像.画像.GetPixel(0, 0));
            }

            用紙.Invalidate();
        }

        // 範囲の絵を用紙と同じ描画で Bitmap に描き、クリップボードへ置く
        private void 画像複写(Rectangle 範囲)
        {
            // The drawing is shifted by the range origin, so the range's top-left maps to the
            // bitmap's (0,0).
            複写した絵 = new Bitmap(範囲.Width, 範囲.Height);
            using (Graphics g = Graphics.FromImage(複写した絵))
            {
                g.TranslateTransform(-範囲.X, -範囲.Y);
                描画(g);
            }

            Clipboard.SetImage(複写した絵);
        }

        private void 枠ごとコピー_Click(object sender, EventArgs e)
        {
            // Spans from (20,30) to 160 px past the rightmost unpaired node, and down to 50 plus
            // all rows; with no nodes, 260 is used as the X. For example, the 8-entry sample gives
            // 20..600 by 30..290, a 580 by 260 image.
            画像複写(Rectangle.FromLTRB(20, 30, 残り.Select(節 => 節.X).DefaultIfEmpty(260).Max() + 160, 50 + 枠一覧.Count * 枠の大きさ));
        }

        private void ページごとコピー_Click(object sender, EventArgs e)
        {
            // Copies the whole page containing 位置. For example, Y 1500 gives a top of 1123.
            画像複写(new Rectangle(0, 位置.Y / 頁高 * 頁高, 頁幅, 頁高));
        }
    }
}
