// Stand-in for DevExpress.XtraBars (DevExpress WinForms, not to be had here): the ribbon shows
// its pages, groups and bar items as real buttons that raise ItemClick and honour Enabled; the
// navigation pane switches its pages.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment { Default, Right }

    /// <summary>
    /// This stub's event arguments carry no Item or Link, unlike the DevExpress ItemClickEventArgs,
    /// which names the clicked item and its link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class BarItem : Component
    {
        // The controls that show this item; Caption and Enabled reach each of them.
        private readonly List<Control> _links = new List<Control>();
        private string _caption = "";
        private bool _enabled = true;

        public string Name { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// The tooltip is stored but never shown in this stub, whereas DevExpress shows it when the
        /// pointer hovers over the item.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get => _caption;
            set { _caption = value; _links.ForEach(link => link.Text = value); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; _links.ForEach(link => link.Enabled = value); }
        }

        internal Control CreateLink()
        {
            var link = CreateLinkControl();
            link.Text = Caption;
            link.Enabled = Enabled;
            _links.Add(link);
            return link;
        }

        protected virtual Control CreateLinkControl()
        {
            var button = new Button
            {
                Size = new Size(90, 70),
                Image = ImageOptions.LargeImage ?? ImageOptions.Image,
                TextImageRelation = TextImageRelation.ImageAboveText
            };
            button.Click += (sender, e) => { if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs()); };
            return button;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        protected override Control CreateLinkControl() => new Label { AutoSize = true, Margin = new Padding(6, 4, 6, 4) };
    }

    public class BarEditItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        public int EditWidth { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles { Default, All }

    public class RibbonPageGroup
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ItemCollection<BarItem> ItemLinks { get; } = new ItemCollection<BarItem>();
    }

    public class RibbonPage
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public ItemCollection<RibbonPageGroup> Groups { get; } = new ItemCollection<RibbonPageGroup>();
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    /// <summary>Shows one tab per page and, on it, one box of buttons per group; built at EndInit,
    /// once the designer has filled the pages.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        public RibbonControl() { Dock = DockStyle.Top; Height = 130; }

        public BarItemImageOptions ApplicationButtonImageOptions { get; } = new BarItemImageOptions();
        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public ItemCollection<BarItem> Items { get; } = new ItemCollection<BarItem>();
        public ItemCollection<RibbonPage> Pages { get; } = new ItemCollection<RibbonPage>();
        public int MaxItemId { get; set; }

        public void BeginInit() { }

        /// <summary>
        /// The tabs are built only here from the current pages, so in this stub pages, groups or
        /// links added after EndInit stay hidden until it runs again, unlike a DevExpress ribbon,
        /// which shows pages added at any time.
        /// </summary>
        public void EndInit()
        {
            Controls.Clear();
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var page in Pages)
            {
                var tab = new TabPage(page.Text);
                var left = 4;
                foreach (var group in page.Groups)
                {
                    var box = new GroupBox { Text = group.Text, Location = new Point(left, 2), Size = new Size(group.ItemLinks.Count * 94 + 10, 92) };
                    var x = 6;
                    foreach (var link in group.ItemLinks.Select(item => item.CreateLink()))
                    {
                        link.Location = new Point(x, 16);
                        box.Controls.Add(link);
                        x += 94;
                    }
                    tab.Controls.Add(box);
                    left += box.Width + 4;
                }
                tabs.TabPages.Add(tab);
            }
            Controls.Add(tabs);
        }
    }

    public class RibbonStatusBar : FlowLayoutPanel
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            BorderStyle = BorderStyle.FixedSingle;
            ItemLinks = new ItemCollection<BarItem>(item => Controls.Add(item.CreateLink()));
        }

        public ItemCollection<BarItem> ItemLinks { get; }
    }

    public class FormIconOptions
    {
        private readonly Form _form;
        internal FormIconOptions(Form form) { _form = form; }
        public Icon Icon { get => _form.Icon; set { if (value != null) _form.Icon = value; } }
    }

    public class RibbonForm : Form
    {
        public RibbonForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class NavigationPage : NavigationPageBase { }

    /// <summary>A strip of page buttons on the left and the selected page beside it.</summary>
    public class NavigationPane : Control, ISupportInitialize
    {
        private const int StripWidth = 64;
        private readonly FlowLayoutPanel _strip = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown };
        private NavigationPageBase _selectedPage;

        public NavigationPane() { Controls.Add(_strip); }

        public ItemCollection<NavigationPageBase> Pages { get; } = new ItemCollection<NavigationPageBase>();
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get => _selectedPage;
            set
            {
                _selectedPage = value;
                foreach (var page in Pages) page.Visible = page == value;
            }
        }

        public int SelectedPageIndex
        {
            get => Pages.IndexOf(_selectedPage);
            set => SelectedPage = Pages[value];
        }

        public void BeginInit() { }

        /// <summary>Builds the page buttons once the designer has named the pages.</summary>
        public void EndInit()
        {
            _strip.Controls.Clear();
            foreach (var page in Pages)
            {
                var button = new Button { Text = page.Caption, Width = StripWidth - 8, Height = 40 };
                button.Click += (sender, e) => SelectedPage = page;
                _strip.Controls.Add(button);
            }
            SelectedPage = _selectedPage;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            _strip.Bounds = new Rectangle(0, 0, StripWidth, Height);
            foreach (var page in Pages) page.Bounds = new Rectangle(StripWidth, 0, Width - StripWidth, Height);
        }
    }
}
