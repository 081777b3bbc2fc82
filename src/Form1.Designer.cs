using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TnmtPro.exe
{
    public partial class Form1 : Form
    {
        private ToolStripMenuItem
            _所属に括弧をつける,
            _詳細の勝を丸で囲む,
            _全て表示,
            _勝者ラインを表示,
            _得点を表示,
            _詳細を表示,
            _勝ち上りチーム表示,
            _結果表示,
            _コメントを表示,
            _単語を表示,
            _試合進行予定を表示,
            _試合番号を表示,
            _棄権者の字消,
            _キ表示,
            _棄権,
            _ページ表示,
            _余白枠を表示,
            _ヘルプナビを表示,
            _表示,
            _線種プロパティ,
            _優勝者表示,
            _罫線削除,
            _枠挿入,
            _決勝戦挿入,
            __決定戦_3,
            __決定戦_5,
            __決定戦_7,
            __決定戦_12,
            _決定戦挿入,
            _枠削除,
            _単語挿入,
            _コメント挿入,
            _現在時刻挿入,
            _枠切取,
            _枠貼付,
            _枠コピー,
            _枠サイズ,
            _枠タイプ,
            _枠ごとコピー,
            _ページごとコピー,
            _画像をクリップボードへ,
            _画像の挿入,
            _図貼付,
            _縦線挿入,
            _横線挿入,
            _罫線挿入,
            _コメント貼付,
            _背景削除,
            __ベストを送る_1,
            __ベストを送る_2,
            __ベストを送る_4,
            __ベストを送る_8;

        private MenuStrip メニュー;
        private ContextMenuStrip 右クリックメニュー;
        private ToolStripMenuItem ベストを送る;
        private Panel 表示域;
        private PictureBox 用紙;
        private Label ヘルプナビ;

        private void InitializeComponent()
        {
            所属に括弧をつける = new ToolStripMenuItem("所属に括弧をつける");
            詳細の勝を丸で囲む = new ToolStripMenuItem("詳細の勝を丸で囲む");
            全て表示 = new ToolStripMenuItem("全て表示");
            勝者ラインを表示 = new ToolStripMenuItem("勝者ラインを表示");
            得点を表示 = new ToolStripMenuItem("得点を表示");
            詳細を表示 = new ToolStripMenuItem("詳細を表示");
            勝ち上りチーム表示 = new ToolStripMenuItem("勝ち上りチーム表示");
            結果表示 = new ToolStripMenuItem("結果表示");
            コメントを表示 = new ToolStripMenuItem("コメントを表示");
            単語を表示 = new ToolStripMenuItem("単語を表示");
            試合進行予定を表示 = new ToolStripMenuItem("試合進行予定を表示");
            試合番号を表示 = new ToolStripMenuItem("試合番号を表示");
            棄権者の字消 = new ToolStripMenuItem("棄権者の字消");
            キ表示 = new ToolStripMenuItem("キ表示");
            棄権 = new ToolStripMenuItem("棄権");
            ページ表示 = new ToolStripMenuItem("ページ表示");
            余白枠を表示 = new ToolStripMenuItem("余白枠を表示");
            ヘルプナビを表示 = new ToolStripMenuItem("ヘルプナビを表示");
            表示 = new ToolStripMenuItem("表示");
            線種プロパティ = new ToolStripMenuItem("線種プロパティ");
            優勝者表示 = new ToolStripMenuItem("優勝者表示");
            罫線削除 = new ToolStripMenuItem("罫線削除");
            枠挿入 = new ToolStripMenuItem("枠挿入");
            決勝戦挿入 = new ToolStripMenuItem("決勝戦挿入");
            _決定戦_3 = new ToolStripMenuItem("3位決定戦");
            _決定戦_5 = new ToolStripMenuItem("5位決定戦");
            _決定戦_7 = new ToolStripMenuItem("7位決定戦");
            _決定戦_12 = new ToolStripMenuItem("12位決定戦");
            決定戦挿入 = new ToolStripMenuItem("決定戦挿入");
            枠削除 = new ToolStripMenuItem("枠削除");
            単語挿入 = new ToolStripMenuItem("単語挿入");
            コメント挿入 = new ToolStripMenuItem("コメント挿入");
            現在時刻挿入 = new ToolStripMenuItem("現在時刻挿入");
            枠切取 = new ToolStripMenuItem("枠切取");
            枠貼付 = new ToolStripMenuItem("枠貼付");
            枠コピー = new ToolStripMenuItem("枠コピー");
            枠サイズ = new ToolStripMenuItem("枠サイズ");
            枠タイプ = new ToolStripMenuItem("枠タイプ");
            枠ごとコピー = new ToolStripMenuItem("枠ごとコピー");
            ページごとコピー = new ToolStripMenuItem("ページごとコピー");
            画像をクリップボードへ = new ToolStripMenuItem("画像をクリップボードへ");
            画像の挿入 = new ToolStripMenuItem("画像の挿入");
            図貼付 = new ToolStripMenuItem("図貼付");
            縦線挿入 = new ToolStripMenuItem("縦線挿入");
            横線挿入 = new ToolStripMenuItem("横線挿入");
            罫線挿入 = new ToolStripMenuItem("罫線挿入");
            コメント貼付 = new ToolStripMenuItem("コメント貼付");
            背景削除 = new ToolStripMenuItem("背景削除");
            _ベストを送る_1 = new ToolStripMenuItem("ベスト1");
            _ベストを送る_2 = new ToolStripMenuItem("ベスト2");
            _ベストを送る_4 = new ToolStripMenuItem("ベスト4");
            _ベストを送る_8 = new ToolStripMenuItem("ベスト8");
            ベストを送る = new ToolStripMenuItem("ベストを送る");
            結果表示.DropDownItems.AddRange(new ToolStripItem[] { 全て表示, 勝者ラインを表示, 得点を表示, 詳細を表示, 勝ち上りチーム表示, 詳細の勝を丸で囲む });
            棄権.DropDownItems.AddRange(new ToolStripItem[] { 棄権者の字消, キ表示 });
            表示.DropDownItems.AddRange(new ToolStripItem[] { 所属に括弧をつける, 結果表示, コメントを表示, 単語を表示, 試合進行予定を表示, 試合番号を表示, 棄権, ページ表示, 余白枠を表示, ヘルプナビを表示 });
            決定戦挿入.DropDownItems.AddRange(new ToolStripItem[] { _決定戦_3, _決定戦_5, _決定戦_7, _決定戦_12 });
            画像をクリップボードへ.DropDownItems.AddRange(new ToolStripItem[] { 枠ごとコピー, ページごとコピー });
            罫線挿入.DropDownItems.AddRange(new ToolStripItem[] { 縦線挿入, 横線挿入 });
            ベストを送る.DropDownItems.AddRange(new ToolStripItem[] { _ベストを送る_1, _ベストを送る_2, _ベストを送る_4, _ベストを送る_8 });
            foreach (ToolStripMenuItem 項目 in new ToolStripMenuItem[] { 所属に括弧をつける, 全て表示, 勝者ラインを表示, 得点を表示, 詳細を表示, 勝ち上りチーム表示, 詳細の勝を丸で囲む, コメントを表示, 単語を表示, 試合進行予定を表示, 試合番号を表示, 棄権者の字消, キ表示, ページ表示, 余白枠を表示, ヘルプナビを表示, 優勝者表示 })
            {
                項目.CheckOnClick = true;
            }

            コメントを表示.Checked = true;
            単語を表示.Checked = true;
            foreach (ToolStripMenuItem 項目 in 決定戦挿入.DropDownItems)
            {
                項目.Click += 決定戦_Click;
            }

            foreach (ToolStripMenuItem 項目 in ベストを送る.DropDownItems)
            {
                項目.Click += ベストを送る_Click;
            }

            メニュー = new MenuStrip();
            メニュー.Items.Add(表示);
            右クリックメニュー = new ContextMenuStrip();
            右クリックメニュー.Items.AddRange(new ToolStripItem[] { 線種プロパティ, 優勝者表示, 罫線削除, 枠挿入, 決勝戦挿入, 決定戦挿入, 枠削除, 単語挿入, コメント挿入, 現在時刻挿入, 枠切取, 枠貼付, 枠コピー, 枠サイズ, 枠タイプ, 画像をクリップボードへ, 画像の挿入, 図貼付, 罫線挿入, コメント貼付, 背景削除, ベストを送る });
            用紙 = new PictureBox { BackColor = Color.White, ContextMenuStrip = 右クリックメニュー };
            用紙.Paint += 用紙_Paint;
            用紙.MouseDown += 用紙_MouseDown;
            表示域 = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            表示域.Controls.Add(用紙);
            ヘルプナビ = new Label { Dock = DockStyle.Bottom, Visible = false, Text = "右クリック: 位置に枠・試合・単語・コメント・罫線・画像を挿入、削除、コピー　表示メニュー: 描く項目を切り替える" };
            Controls.Add(表示域);
            Controls.Add(ヘルプナビ);
            Controls.Add(メニュー);
            MainMenuStrip = メニュー;
            ClientSize = new Size(840, 700);
            Text = "トーナメント表";
        }

        public virtual ToolStripMenuItem 所属に括弧をつける
        {
            get
            {
                return _所属に括弧をつける;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 所属に括弧をつける_Click;
                if (_所属に括弧をつける != null)
                {
                    _所属に括弧をつける.Click -= value2;
                }

                _所属に括弧をつける = value;
                if (_所属に括弧をつける != null)
                {
                    _所属に括弧をつける.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 詳細の勝を丸で囲む
        {
            get
            {
                return _詳細の勝を丸で囲む;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 詳細の勝を丸で囲む_Click;
                if (_詳細の勝を丸で囲む != null)
                {
                    _詳細の勝を丸で囲む.Click -= value2;
                }

                _詳細の勝を丸で囲む = value;
                if (_詳細の勝を丸で囲む != null)
                {
                    _詳細の勝を丸で囲む.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 全て表示
        {
            get
            {
                return _全て表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 全て表示_Click;
                if (_全て表示 != null)
                {
                    _全て表示.Click -= value2;
                }

                _全て表示 = value;
                if (_全て表示 != null)
                {
                    _全て表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 勝者ラインを表示
        {
            get
            {
                return _勝者ラインを表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 勝者ラインを表示_Click;
                if (_勝者ラインを表示 != null)
                {
                    _勝者ラインを表示.Click -= value2;
                }

                _勝者ラインを表示 = value;
                if (_勝者ラインを表示 != null)
                {
                    _勝者ラインを表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 得点を表示
        {
            get
            {
                return _得点を表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 得点を表示_Click;
                if (_得点を表示 != null)
                {
                    _得点を表示.Click -= value2;
                }

                _得点を表示 = value;
                if (_得点を表示 != null)
                {
                    _得点を表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 詳細を表示
        {
            get
            {
                return _詳細を表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 詳細を表示_Click;
                if (_詳細を表示 != null)
                {
                    _詳細を表示.Click -= value2;
                }

                _詳細を表示 = value;
                if (_詳細を表示 != null)
                {
                    _詳細を表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 勝ち上りチーム表示
        {
            get
            {
                return _勝ち上りチーム表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 勝ち上りチーム表示_Click;
                if (_勝ち上りチーム表示 != null)
                {
                    _勝ち上りチーム表示.Click -= value2;
                }

                _勝ち上りチーム表示 = value;
                if (_勝ち上りチーム表示 != null)
                {
                    _勝ち上りチーム表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 結果表示
        {
            get
            {
                return _結果表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _結果表示 = value;
            }
        }

        public virtual ToolStripMenuItem コメントを表示
        {
            get
            {
                return _コメントを表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = コメントを表示_Click;
                if (_コメントを表示 != null)
                {
                    _コメントを表示.Click -= value2;
                }

                _コメントを表示 = value;
                if (_コメントを表示 != null)
                {
                    _コメントを表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 単語を表示
        {
            get
            {
                return _単語を表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 単語を表示_Click;
                if (_単語を表示 != null)
                {
                    _単語を表示.Click -= value2;
                }

                _単語を表示 = value;
                if (_単語を表示 != null)
                {
                    _単語を表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 試合進行予定を表示
        {
            get
            {
                return _試合進行予定を表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 試合進行予定を表示_Click;
                if (_試合進行予定を表示 != null)
                {
                    _試合進行予定を表示.Click -= value2;
                }

                _試合進行予定を表示 = value;
                if (_試合進行予定を表示 != null)
                {
                    _試合進行予定を表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 試合番号を表示
        {
            get
            {

                return _試合番号を表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 試合番号を表示_Click;
                if (_試合番号を表示 != null)
                {
                    _試合番号を表示.Click -= value2;
                }

                _試合番号を表示 = value;
                if (_試合番号を表示 != null)
                {
                    _試合番号を表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 棄権者の字消
        {
            get
            {
                return _棄権者の字消;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 棄権者の字消_Click;
                if (_棄権者の字消 != null)
                {
                    _棄権者の字消.Click -= value2;
                }

                _棄権者の字消 = value;
                if (_棄権者の字消 != null)
                {
                    _棄権者の字消.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem キ表示
        {
            get
            {
                return _キ表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = キ表示_Click;
                if (_キ表示 != null)
                {
                    _キ表示.Click -= value2;
                }

                _キ表示 = value;
                if (_キ表示 != null)
                {
                    _キ表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 棄権
        {
            get
            {
                return _棄権;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _棄権 = value;
            }
        }

        public virtual ToolStripMenuItem ページ表示
        {
            get
            {
                return _ページ表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = ページ表示_Click;
                if (_ページ表示 != null)
                {
                    _ページ表示.Click -= value2;
                }

                _ページ表示 = value;
                if (_ページ表示 != null)
                {
                    _ページ表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 余白枠を表示
        {
            get
            {
                return _余白枠を表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 余白枠を表示_Click;
                if (_余白枠を表示 != null)
                {
                    _余白枠を表示.Click -= value2;
                }

                _余白枠を表示 = value;
                if (_余白枠を表示 != null)
                {
                    _余白枠を表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem ヘルプナビを表示
        {
            get
            {
                return _ヘルプナビを表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = ヘルプナビを表示_Click;
                if (_ヘルプナビを表示 != null)
                {
                    _ヘルプナビを表示.Click -= value2;
                }

                _ヘルプナビを表示 = value;
                if (_ヘルプナビを表示 != null)
                {
                    _ヘルプナビを表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 表示
        {
            get
            {
                return _表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _表示 = value;
            }
        }

        public virtual ToolStripMenuItem 線種プロパティ
        {
            get
            {
                return _線種プロパティ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 線種プロパティ_Click;
                if (_線種プロパティ != null)
                {
                    _線種プロパティ.Click -= value2;
                }

                _線種プロパティ = value;
                if (_線種プロパティ != null)
                {
                    _線種プロパティ.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 優勝者表示
        {
            get
            {
                return _優勝者表示;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 優勝者表示_Click;
                if (_優勝者表示 != null)
                {
                    _優勝者表示.Click -= value2;
                }

                _優勝者表示 = value;
                if (_優勝者表示 != null)
                {
                    _優勝者表示.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 罫線削除
        {
            get
            {
                return _罫線削除;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 罫線削除_Click;
                if (_罫線削除 != null)
                {
                    _罫線削除.Click -= value2;
                }

                _罫線削除 = value;
                if (_罫線削除 != null)
                {
                    _罫線削除.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠挿入
        {
            get
            {
                return _枠挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠挿入_Click;
                if (_枠挿入 != null)
                {
                    _枠挿入.Click -= value2;
                }

                _枠挿入 = value;
                if (_枠挿入 != null)
                {
                    _枠挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 決勝戦挿入
        {
            get
            {
                return _決勝戦挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 決勝戦挿入_Click;
                if (_決勝戦挿入 != null)
                {
                    _決勝戦挿入.Click -= value2;
                }

                _決勝戦挿入 = value;
                if (_決勝戦挿入 != null)
                {
                    _決勝戦挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem _決定戦_3
        {
            get
            {
                return __決定戦_3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __決定戦_3 = value;
            }
        }

        public virtual ToolStripMenuItem _決定戦_5
        {
            get
            {
                return __決定戦_5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __決定戦_5 = value;
            }
        }

        public virtual ToolStripMenuItem _決定戦_7
        {
            get
            {
                return __決定戦_7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __決定戦_7 = value;
            }
        }

        public virtual ToolStripMenuItem _決定戦_12
        {
            get
            {
                return __決定戦_12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __決定戦_12 = value;
            }
        }

        public virtual ToolStripMenuItem 決定戦挿入
        {
            get
            {
                return _決定戦挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _決定戦挿入 = value;
            }
        }

        public virtual ToolStripMenuItem 枠削除
        {
            get
            {
                return _枠削除;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠削除_Click;
                if (_枠削除 != null)
                {
                    _枠削除.Click -= value2;
                }

                _枠削除 = value;
                if (_枠削除 != null)
                {
                    _枠削除.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 単語挿入
        {
            get
            {
                return _単語挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 単語挿入_Click;
                if (_単語挿入 != null)
                {
                    _単語挿入.Click -= value2;
                }

                _単語挿入 = value;
                if (_単語挿入 != null)
                {
                    _単語挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem コメント挿入
        {
            get
            {
                return _コメント挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = コメント挿入_Click;
                if (_コメント挿入 != null)
                {
                    _コメント挿入.Click -= value2;
                }

                _コメント挿入 = value;
                if (_コメント挿入 != null)
                {
                    _コメント挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 現在時刻挿入
        {
            get
            {
                return _現在時刻挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 現在時刻挿入_Click;
                if (_現在時刻挿入 != null)
                {
                    _現在時刻挿入.Click -= value2;
                }

                _現在時刻挿入 = value;
                if (_現在時刻挿入 != null)
                {
                    _現在時刻挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠切取
        {
            get
            {
                return _枠切取;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠切取_Click;
                if (_枠切取 != null)
                {
                    _枠切取.Click -= value2;
                }

                _枠切取 = value;
                if (_枠切取 != null)
                {
                    _枠切取.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠貼付
        {
            get
            {
                return _枠貼付;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠貼付_Click;
                if (_枠貼付 != null)
                {
                    _枠貼付.Click -= value2;
                }

                _枠貼付 = value;
                if (_枠貼付 != null)
                {
                    _枠貼付.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠コピー
        {
            get
            {
                return _枠コピー;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠コピー_Click;
                if (_枠コピー != null)
                {
                    _枠コピー.Click -= value2;
                }

                _枠コピー = value;
                if (_枠コピー != null)
                {
                    _枠コピー.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠サイズ
        {
            get
            {
                return _枠サイズ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠サイズ_Click;
                if (_枠サイズ != null)
                {
                    _枠サイズ.Click -= value2;
                }

                _枠サイズ = value;
                if (_枠サイズ != null)
                {
                    _枠サイズ.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠タイプ
        {
            get
            {
                return _枠タイプ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠タイプ_Click;
                if (_枠タイプ != null)
                {
                    _枠タイプ.Click -= value2;
                }

                _枠タイプ = value;
                if (_枠タイプ != null)
                {
                    _枠タイプ.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 枠ごとコピー
        {
            get
            {
                return _枠ごとコピー;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 枠ごとコピー_Click;
                if (_枠ごとコピー != null)
                {
                    _枠ごとコピー.Click -= value2;
                }

                _枠ごとコピー = value;
                if (_枠ごとコピー != null)
                {
                    _枠ごとコピー.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem ページごとコピー
        {
            get
            {
                return _ページごとコピー;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = ページごとコピー_Click;
                if (_ページごとコピー != null)
                {
                    _ページごとコピー.Click -= value2;
                }

                _ページごとコピー = value;
                if (_ページごとコピー != null)
                {
                    _ページごとコピー.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 画像をクリップボードへ
        {
            get
            {
                return _画像をクリップボードへ;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _画像をクリップボードへ = value;
            }
        }

        public virtual ToolStripMenuItem 画像の挿入
        {
            get
            {
                return _画像の挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 画像の挿入_Click;
                if (_画像の挿入 != null)
                {
                    _画像の挿入.Click -= value2;
                }

                _画像の挿入 = value;
                if (_画像の挿入 != null)
                {
                    _画像の挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 図貼付
        {
            get
            {
                return _図貼付;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 図貼付_Click;
                if (_図貼付 != null)
                {
                    _図貼付.Click -= value2;
                }

                _図貼付 = value;
                if (_図貼付 != null)
                {
                    _図貼付.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 縦線挿入
        {
            get
            {
                return _縦線挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 縦線挿入_Click;
                if (_縦線挿入 != null)
                {
                    _縦線挿入.Click -= value2;
                }

                _縦線挿入 = value;
                if (_縦線挿入 != null)
                {
                    _縦線挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 横線挿入
        {
            get
            {
                return _横線挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 横線挿入_Click;
                if (_横線挿入 != null)
                {
                    _横線挿入.Click -= value2;
                }

                _横線挿入 = value;
                if (_横線挿入 != null)
                {
                    _横線挿入.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 罫線挿入
        {
            get
            {
                return _罫線挿入;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _罫線挿入 = value;
            }
        }

        public virtual ToolStripMenuItem コメント貼付
        {
            get
            {
                return _コメント貼付;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = コメント貼付_Click;
                if (_コメント貼付 != null)
                {
                    _コメント貼付.Click -= value2;
                }

                _コメント貼付 = value;
                if (_コメント貼付 != null)
                {
                    _コメント貼付.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem 背景削除
        {
            get
            {
                return _背景削除;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = 背景削除_Click;
                if (_背景削除 != null)
                {
                    _背景削除.Click -= value2;
                }

                _背景削除 = value;
                if (_背景削除 != null)
                {
                    _背景削除.Click += value2;
                }
            }
        }

        public virtual ToolStripMenuItem _ベストを送る_1
        {
            get
            {
                return __ベストを送る_1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ベストを送る_1 = value;
            }
        }

        public virtual ToolStripMenuItem _ベストを送る_2
        {
            get
            {
                return __ベストを送る_2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ベストを送る_2 = value;
            }
        }

        public virtual ToolStripMenuItem _ベストを送る_4
        {
            get
            {
                return __ベストを送る_4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ベストを送る_4 = value;
            }
        }

        public virtual ToolStripMenuItem _ベストを送る_8
        {
            get
            {
                return __ベストを送る_8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ベストを送る_8 = value;
            }
        }
    }
}
