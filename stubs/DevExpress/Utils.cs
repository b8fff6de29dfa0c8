// Stand-in for DevExpress.Utils (DevExpress WinForms, not to be had here): tooltips, appearances
// and image collections are kept so the designers compile and otherwise ignored.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default }
    public enum ToolTipAnchor { Default }

    public class BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub, whereas a DevExpress KeyShortcut keeps it as its
        /// shortcut key.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        /// <summary>
        /// ImageStream is stored but never read here, so no images load, unlike DevExpress, where
        /// it carries the designer's images.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageKeys Images { get; } = new ImageKeys();
        public void BeginInit() { }
        public void EndInit() { }

        public class ImageKeys
        {
            private readonly Dictionary<int, string> _keys = new Dictionary<int, string>();
            public void SetKeyName(int index, string name) { _keys[index] = name; }
        }
    }

    /// <summary>A collection that tells its owner of each item added (the stand-in's controls
    /// build their WinForms children from it).</summary>
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Action<T> _added;
        public ItemCollection(Action<T> added = null) { _added = added; }
        public void AddRange(T[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _added?.Invoke(item);
        }
    }
}
