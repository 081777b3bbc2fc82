/*
 * xUnit tests drive Form1 through its menu items and check the matches, lists and renders. 開く
 * loads the sample file or a temporary file built from the given lines. 押す sets 位置 and clicks an
 * item, and 答える fills in and accepts the modal box that the click opens. 組 turns the bracket into
 * comparable strings, and 頁 and 絵 turn renders into Base64 PNG text, so any pixel change shows as
 * inequality.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TnmtPro.exe;
using Xunit;

public class Form1Tests
{
    static readonly string 見本 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tnmt.txt");

    // 行を渡せばその内容のデータファイルを、渡さなければ見本を読み込んだ Form1
    static Form1 開く(params string[] 行)
    {
        // Without lines, the sample file beside the test binary is used; with lines, they are
        // written to a new temporary file.
        string ファイル = 見本;
        if (行.Length > 0)
        {
            ファイル = Path.GetTempFileName();
            File.WriteAllLines(ファイル, 行);
        }

        var f = new Form1();
        f.読込(ファイル);
        return f;
    }

    // 次に開く InputBox か OpenFileDialog に文字を入れて OK を押す
    static void 答える(string 文字)
    {
        // A WinForms timer ticks on the UI thread while the modal box runs its message loop, so it
        // must be started before the click that opens the box.
        var 時計 = new Timer { Interval = 50 };
        時計.Tick += (s, e) =>
        {
            // The open forms are copied with ToList because accepting closes a form. Only a window
            // with an AcceptButton is answered.
            foreach (Form 窓 in Application.OpenForms.Cast<Form>().ToList().Where(窓 => 窓.AcceptButton != null))
            {
                // Stopping first means each call answers one box.
                時計.Stop();
                // Fills the first TextBox, or the first ComboBox whose text can be edited.
                窓.Controls.Cast<Control>().First(c => c is TextBox || c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = 文字;
                ((Button)窓.AcceptButton).PerformClick();
            }
        };
        時計.Start();
    }

    static void 押す(Form1 f, ToolStripMenuItem 項目, int y, string 答 = null)
    {
        // Row commands use only Y; X 300 becomes the left edge of any inserted item.
        f.位置 = new Point(300, y);
        if (答 != null)
        {
            // The answerer must be armed first, because the click blocks until its box is
            // answered.
            答える(答);
        }

        項目.PerformClick();
    }

    static string 絵(Bitmap 画像)
    {
        using (var 流れ = new MemoryStream())
        {
            画像.Save(流れ, System.Drawing.Imaging.ImageFormat.Png);
            // Base64 of the PNG bytes gives a string, so whole renders can be compared with
            // Assert.Equal.
            return Convert.ToBase64String(流れ.ToArray());
        }
    }

    static string 頁(Form1 f)
    {
        // Renders only the area of the first page.
        var 画像 = new Bitmap(794, 1123);
        using (Graphics g = Graphics.FromImage(画像))
        {
            f.描画(g);
        }

        return 絵(画像);
    }

    /// <summary>
    /// Formats each match as number:upper-lower&gt;winner. A leaf child is named by its entry and a
    /// match child as #number; an undecided winner leaves the end empty.
    /// </summary>
    static string[] 組(Form1 f) => f.試合一覧.Select(s => s.番号 + ":" + (s.上.枠?.名前 ?? "#" + s.上.番号) + "-" + (s.下.枠?.名前 ?? "#" + s.下.番号) + ">" + s.勝者?.名前).ToArray();

    [Fact]
    public void 見本の組合せ()
    {
        var f = 開く();
        Assert.Equal(new[] { "1:山田太郎-佐藤次郎>山田太郎", "2:鈴木三郎-高橋四郎>鈴木三郎", "3:田中五郎-伊藤六郎>伊藤六郎", "4:渡辺七郎-中村八郎>中村八郎", "5:#1-#2>山田太郎", "6:#3-#4>伊藤六郎", "7:#5-#6>山田太郎" }, 組(f));
        Assert.Equal(7, f.残り.Single().番号);
        Assert.Equal(new[] { 320, 380, 440 }, f.試合一覧.Select(s => s.X).Distinct());
        // Match 2 joins rows 2 and 3, whose centres are at 115 and 145.
        Assert.Equal((115 + 145) / 2, f.試合一覧[1].Y);
    }

    [Fact]
    public void シードと奇数は次の回戦へ()
    {
        var f = 開く("A,a", "B,b", "C,c", "D,d", "E,e", "F,f");
        f.枠一覧[0].シード = true;
        f.更新();
        // Seeded A passes round one with B paired after it, and the odd F also passes.
        Assert.Equal(new[] { "1:B-C>", "2:D-E>", "3:A-#1>", "4:#2-F>", "5:#3-#4>" }, 組(f));
    }

    [Fact]
    public void 勝者は棄権_得点の順に決まる()
    {
        var f = 開く("A,a,キ", "B,b", "C,c", "D,d", "E,e", "F,f", "", "1,5,0", "2,1,3", "3,2,2", "4,0,1");
        // A withdrew, so B wins despite the scores. The 2 against 2 tie leaves match 3 open, the
        // odd #3 meets #4 last, and the final stays undecided.
        Assert.Equal(new[] { "1:A-B>B", "2:C-D>D", "3:E-F>", "4:#1-#2>D", "5:#4-#3>" }, 組(f));
    }

    [Fact]
    public void ベストを送るでその数まで()
    {
        var f = 開く();
        // Stopping at 4 nodes leaves only the four first-round matches.
        f._ベストを送る_4.PerformClick();
        Assert.Equal(4, f.試合一覧.Count);
        Assert.Equal(4, f.残り.Count);
        Assert.Equal(new[] { false, false, true, false }, new[] { f._ベストを送る_1, f._ベストを送る_2, f._ベストを送る_4, f._ベストを送る_8 }.Select(m => m.Checked));
    }

    [Theory]
    [InlineData("所属に括弧をつける")]
    [InlineData("勝者ラインを表示")]
    [InlineData("得点を表示")]
    [InlineData("詳細を表示")]
    [InlineData("詳細の勝を丸で囲む")]
    [InlineData("勝ち上りチーム表示")]
    [InlineData("全て表示")]
    [InlineData("試合番号を表示")]
    [InlineData("試合進行予定を表示")]
    [InlineData("棄権者の字消")]
    [InlineData("キ表示")]
    [InlineData("コメントを表示")]
    [InlineData("単語を表示")]
    [InlineData("ページ表示")]
    [InlineData("余白枠を表示")]
    [InlineData("ヘルプナビを表示")]
    [InlineData("優勝者表示")]
    public void 表示項目で描くものが変わる(string 名前)
    {
        var f = 開く();
        f.Show();
        f.単語一覧.Add((new Point(500, 500), "単語"));
        f.コメント一覧.Add((new Point(500, 600), "コメント"));
        // The circle is drawn only while details are shown, so details are switched on only for
        // that case.
        f.詳細を表示.Checked = 名前 == "詳細の勝を丸で囲む";
        var 項目 = (ToolStripMenuItem)typeof(Form1).GetProperty(名前).GetValue(f);
        // Counting visible controls makes ヘルプナビを表示 observable, since it changes no pixels.
        Func<string> 見た目 = () => 頁(f) + f.Controls.Cast<Control>().Count(c => c.Visible);
        string 前 = 見た目();
        // Two clicks must first change and then restore the appearance.
        項目.PerformClick();
        Assert.NotEqual(前, 見た目());
        項目.PerformClick();
        Assert.Equal(前, 見た目());
        f.Close();
    }

    [Fact]
    public void 全て表示は四つを合わせる()
    {
        var f = 開く();
        f.全て表示.PerformClick();
        Assert.True(f.勝者ラインを表示.Checked && f.得点を表示.Checked && f.詳細を表示.Checked && f.勝ち上りチーム表示.Checked);
        f.全て表示.PerformClick();
        Assert.False(f.勝者ラインを表示.Checked || f.得点を表示.Checked || f.詳細を表示.Checked || f.勝ち上りチーム表示.Checked);
    }

    [Fact]
    public void 決勝が未定なら優勝者は描かない()
    {
        // Dropping result 7 leaves the final undecided.
        var f = 開く(File.ReadAllLines(見本).Where(行 => !行.StartsWith("7,")).ToArray());
        string 前 = 頁(f);
        f.優勝者表示.PerformClick();
        Assert.Equal(前, 頁(f));
    }

    [Fact]
    public void 枠挿入は位置の前に入れる()
    {
        var f = 開く();
        // Y 100 is row 2, so the new entry lands third. Nine entries give 8 matches.
        押す(f, f.枠挿入, 100, "新人,新高");
        Assert.Equal("新人", f.枠一覧[2].名前);
        Assert.Equal("新高", f.枠一覧[2].所属);
        Assert.Equal(8, f.試合一覧.Count);
        // Y 900 is below the last row, so the entry is appended.
        押す(f, f.枠挿入, 900, "最後,x");
        Assert.Equal("最後", f.枠一覧.Last().名前);
    }

    [Fact]
    public void 枠削除と切取と貼付()
    {
        var f = 開く();
        押す(f, f.枠削除, 45);
        Assert.Equal("佐藤次郎", f.枠一覧[0].名前);
        押す(f, f.枠切取, 45);
        // Y 250 is past the end of the 6 remaining entries, so the cut entry is appended. Seven
        // entries give 6 matches.
        押す(f, f.枠貼付, 250);
        Assert.Equal(new[] { "鈴木三郎", "中村八郎", "佐藤次郎" }, new[] { 0, 5, 6 }.Select(i => f.枠一覧[i].名前));
        Assert.Equal(6, f.試合一覧.Count);
    }

    [Fact]
    public void 枠コピーを貼付()
    {
        var f = 開く();
        押す(f, f.枠コピー, 45);
        押す(f, f.枠貼付, 45);
        押す(f, f.枠貼付, 45);
        Assert.Equal(new[] { "山田太郎", "山田太郎", "山田太郎", "佐藤次郎" }, f.枠一覧.Take(4).Select(w => w.名前));
        // Each paste inserts its own clone.
        Assert.NotSame(f.枠一覧[0], f.枠一覧[1]);
    }

    [Fact]
    public void 枠タイプでシードになる()
    {
        var f = 開く();
        押す(f, f.枠タイプ, 45);
        Assert.True(f.枠一覧[0].シード);
        Assert.Equal("1:佐藤次郎-鈴木三郎>佐藤次郎", 組(f)[0]);
        押す(f, f.枠タイプ, 45);
        Assert.Equal(7, f.試合一覧.Count);
    }

    [Fact]
    public void 枠サイズで行の高さが変わる()
    {
        var f = 開く();
        押す(f, f.枠サイズ, 0, "40");
        // At row height 40, the final's upper child's upper child's lower leaf is row 1, centred
        // at 40+40+20.
        Assert.Equal(40 + 40 + 20, f.残り[0].上.上.下.Y);
    }

    [Fact]
    public void 決勝戦と決定戦を位置に描く()
    {
        var f = 開く();
        string 前 = 頁(f);
        押す(f, f.決勝戦挿入, 500, "山田太郎,伊藤六郎");
        押す(f, f._決定戦_3, 600, "鈴木三郎,中村八郎");
        Assert.Equal(new[] { "決勝戦:山田太郎-伊藤六郎@500", "3位決定戦:鈴木三郎-中村八郎@600" }, f.対戦一覧.Select(t => t.見出し + ":" + t.名前[0] + "-" + t.名前[1] + "@" + t.位置.Y));
        Assert.NotEqual(前, 頁(f));
    }

    [Fact]
    public void 空や誤りの入力は何も変えない()
    {
        var f = 開く();
        string 前 = 頁(f);
        押す(f, f.枠挿入, 45, "");
        押す(f, f.枠サイズ, 45, "9");
        押す(f, f.枠サイズ, 45, "2.5");
        押す(f, f.決勝戦挿入, 45, "");
        押す(f, f._決定戦_5, 45, "");
        押す(f, f.単語挿入, 45, "");
        押す(f, f.コメント挿入, 45, "");
        押す(f, f.枠貼付, 45);
        // The line spans Y 500 to 560. At 520, the inputs 5 and 破線 are rejected. Y 570 is outside
        // the hit box, so neither the delete nor the unanswered 線種プロパティ acts.
        押す(f, f.縦線挿入, 500);
        押す(f, f.線種プロパティ, 520, "5");
        押す(f, f.線種プロパティ, 520, "破線");
        押す(f, f.罫線削除, 570);
        押す(f, f.線種プロパティ, 570);
        Assert.Equal(8, f.枠一覧.Count);
        Assert.Equal(30, f.枠の大きさ);
        Assert.Equal(DashStyle.Solid, f.罫線一覧.Single().線種);
        // Removing the only added item must restore the original render.
        押す(f, f.罫線削除, 500);
        Assert.Equal(前, 頁(f));
    }

    [Fact]
    public void 単語とコメントを位置に描く()
    {
        var f = 開く();
        押す(f, f.単語挿入, 500, "会場A");
        押す(f, f.現在時刻挿入, 520);
        押す(f, f.コメント挿入, 540, "雨天順延");
        Clipboard.SetText("貼った");
        押す(f, f.コメント貼付, 560);
        Assert.Equal(new[] { "会場A@500", DateTime.Now.ToString("HH:mm") + "@520" }, f.単語一覧.Select(t => t.文字 + "@" + t.位置.Y));
        Assert.Equal(new[] { "雨天順延@540", "貼った@560" }, f.コメント一覧.Select(t => t.文字 + "@" + t.位置.Y));
        string 描いた = 頁(f);
        f.単語を表示.PerformClick();
        f.コメントを表示.PerformClick();
        // With both lists hidden, the page matches a freshly loaded one.
        Assert.Equal(頁(開く()), 頁(f));
        Assert.NotEqual(描いた, 頁(f));
    }

    [Fact]
    public void 罫線の挿入と線種と削除()
    {
        var f = 開く();
        押す(f, f.縦線挿入, 500);
        押す(f, f.横線挿入, 600);
        Assert.Equal(new[] { new Rectangle(300, 500, 0, 60), new Rectangle(300, 600, 60, 0) }, f.罫線一覧.Select(線 => 線.範囲));
        // (334,603) is within 4 px of the horizontal line at Y 600.
        f.位置 = new Point(334, 603);
        答える("4");
        f.線種プロパティ.PerformClick();
        Assert.Equal(DashStyle.DashDotDot, f.罫線一覧[1].線種);
        // (296,530) is at the 4 px edge of the vertical line at X 300.
        f.位置 = new Point(296, 530);
        f.罫線削除.PerformClick();
        Assert.Equal(600, f.罫線一覧.Single().範囲.Y);
    }

    [Fact]
    public void 画像の挿入と背景削除()
    {
        var f = 開く();
        string ファイル = Path.GetTempFileName() + ".png";
        var 画像 = new Bitmap(20, 20);
        using (Graphics g = Graphics.FromImage(画像))
        {
            g.Clear(Color.Yellow);
            g.FillRectangle(Brushes.Blue, 5, 5, 10, 10);
        }

        画像.Save(ファイル);
        押す(f, f.画像の挿入, 500, ファイル);
        Assert.Equal(new Point(300, 500), f.画像一覧.Single().位置);
        // Y 510 lies inside the 20 px image at (300,500). Its yellow corner colour becomes
        // transparent while the blue square stays.
        押す(f, f.背景削除, 510);
        Assert.Equal(0, f.画像一覧[0].画像.GetPixel(0, 0).A);
        Assert.Equal(Color.Blue.ToArgb(), f.画像一覧[0].画像.GetPixel(10, 10).ToArgb());
    }

    [Fact]
    public void 枠ごととページごとの絵()
    {
        var f = 開く();
        // Y 10 selects the first page, so the copy must equal a direct render.
        f.位置 = new Point(0, 10);
        f.ページごとコピー.PerformClick();
        Assert.Equal(頁(f), 絵(f.複写した絵));
        f.枠ごとコピー.PerformClick();
        // The rightmost node at X 440 and 8 rows of 30 give 580 by 260.
        Assert.Equal(new Size(440 + 160 - 20, 290 - 30), f.複写した絵.Size);
        // Bitmap point (270,25) is page point (290,55), on the first leaf's line from X 260 to
        // 320.
        Assert.Equal(Color.Black.ToArgb(), f.複写した絵.GetPixel(290 - 20, 55 - 30).ToArgb());
    }
}
